namespace TalvaFen.View.Properties
{
    // The View's user settings that its view model reads and writes.
    internal sealed partial class Settings
    {
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TrackIndexing
        {
            get { return (bool)this["TrackIndexing"]; }
            set { this["TrackIndexing"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool WorkOffline
        {
            get { return (bool)this["WorkOffline"]; }
            set { this["WorkOffline"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool MarkedImportant
        {
            get { return (bool)this["MarkedImportant"]; }
            set { this["MarkedImportant"] = value; }
        }

        /// <summary>The filter conditions kept between sessions (a JSON object of the filter's settings).</summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string FilterConditions
        {
            get { return (string)this["FilterConditions"]; }
            set { this["FilterConditions"] = value; }
        }
    }
}
