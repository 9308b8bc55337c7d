namespace EvaluatorRJ45Demo.Properties
{
    /// <summary>
    /// The user settings that FrmMain binds to its controls; FrmMain_FormClosed saves them.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SerialPort
        {
            get { return ((string)(this["SerialPort"])); }
            set { this["SerialPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal EvlAddress
        {
            get { return ((decimal)(this["EvlAddress"])); }
            set { this["EvlAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal Interval
        {
            get { return ((decimal)(this["Interval"])); }
            set { this["Interval"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal RespondDelay
        {
            get { return ((decimal)(this["RespondDelay"])); }
            set { this["RespondDelay"] = value; }
        }
    }
}
