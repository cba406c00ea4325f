using System.Configuration;

namespace WAMS1.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The last created id, as GetID found it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string createID
        {
            get { return (string)this["createID"]; }
            set { this["createID"] = value; }
        }
    }
}
