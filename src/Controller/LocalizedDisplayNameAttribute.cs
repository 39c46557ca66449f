/*
 * Turns a property's display name into a resource lookup: the key is resolved through
 * Program.Language on every DisplayName read, so the current language applies.
 */
using System.ComponentModel;

namespace Logbook.Code.Controller
{
    class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {

        readonly string resourceString;

        public LocalizedDisplayNameAttribute(string resourceString)
        {
            this.resourceString = resourceString;
        }

        public override string DisplayName
        {
            get
            {
                return Program.Language.GetValue(resourceString);
            }
        }
    }
}
