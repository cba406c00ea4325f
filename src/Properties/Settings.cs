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

        /// <summary>
        /// The IP address of the RFID reader that SCAN reads from.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string readerAddress
        {
            get { return (string)this["readerAddress"]; }
        }

        /// <summary>
        /// The TCP port of the RFID reader that SCAN reads from.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("6100")]
        public int readerPort
        {
            get { return (int)this["readerPort"]; }
        }
    }
}
