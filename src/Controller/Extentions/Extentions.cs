using System;

namespace Logbook.Code.Controller.Extentions
{
    public static class Extentions
    {
        /// <summary>
        /// Copies each readable property of source onto the writable property of target that has
        /// the same name, converting the value to the target property's type. Properties that
        /// target lacks are left out.
        /// </summary>
        public static void DuckCopyShallow(this object target, object source)
        {
            foreach (var sourceProperty in source.GetType().GetProperties())
            {
                var targetProperty = target.GetType().GetProperty(sourceProperty.Name);
                if (targetProperty == null || !targetProperty.CanWrite || !sourceProperty.CanRead)
                    continue;

                var value = sourceProperty.GetValue(source, null);
                if (value != null && !targetProperty.PropertyType.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, targetProperty.PropertyType);
                targetProperty.SetValue(target, value, null);
            }
        }
    }
}
