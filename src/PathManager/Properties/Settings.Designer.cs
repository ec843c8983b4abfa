namespace PathManager.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Inactive system PATH directories: "path?order" entries joined by ';'.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InactiveSystemPaths
        {
            get
            {
                return ((string)(this["InactiveSystemPaths"]));
            }
            set
            {
                this["InactiveSystemPaths"] = value;
            }
        }

        /// <summary>
        /// Inactive user PATH directories: "path?order" entries joined by ';'.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InactiveUserPaths
        {
            get
            {
                return ((string)(this["InactiveUserPaths"]));
            }
            set
            {
                this["InactiveUserPaths"] = value;
            }
        }
    }
}
