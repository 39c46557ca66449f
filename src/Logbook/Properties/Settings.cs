using System.Configuration;

namespace Logbook.Properties
{
    /// <summary>
    /// User settings. GlobalUnit: 0 forced metric, 1 forced imperial, 2 as on the dive computer.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int GlobalUnit
        {
            get { return (int)this["GlobalUnit"]; }
            set { this["GlobalUnit"] = value; }
        }
    }
}
