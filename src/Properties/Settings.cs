using System.Configuration;

namespace ObveVel.Properties
{
    /// <summary>
    /// The one settings store of the connection: every connection holder reads it. Defaults come from
    /// App.config; the start-up (Program.LoadConnection) puts the saved server record in.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string serverName
        {
            get { return (string)this["serverName"]; }
            set { this["serverName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("SalesDB")]
        public string data
        {
            get { return (string)this["data"]; }
            set { this["data"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("ObveVel#2026")]
        public string pass
        {
            get { return (string)this["pass"]; }
            set { this["pass"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ConnectionStringLives
        {
            get { return (string)this["ConnectionStringLives"]; }
            set { this["ConnectionStringLives"] = value; }
        }
    }
}
