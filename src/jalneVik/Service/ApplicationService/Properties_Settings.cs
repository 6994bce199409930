using System.Configuration;

namespace jalneVik.Service.ApplicationService
{
    /// <summary>
    /// The application's settings; each setter saves at once, so a value survives a restart.
    /// </summary>
    public static class Properties_Settings
    {
        public static int HASEXPERIENCED_SETTING
        {
            get { return Settings.Default.HASEXPERIENCED_SETTING; }
            set { Settings.Default.HASEXPERIENCED_SETTING = value; Settings.Default.Save(); }
        }

        public static bool HASRATED_SETTING
        {
            get { return Settings.Default.HASRATED_SETTING; }
            set { Settings.Default.HASRATED_SETTING = value; Settings.Default.Save(); }
        }
    }

    /// <summary>
    /// User-scoped store behind Properties_Settings, in the form of a WPF app's Properties.Settings.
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
        public int HASEXPERIENCED_SETTING
        {
            get { return (int)this["HASEXPERIENCED_SETTING"]; }
            set { this["HASEXPERIENCED_SETTING"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool HASRATED_SETTING
        {
            get { return (bool)this["HASRATED_SETTING"]; }
            set { this["HASRATED_SETTING"] = value; }
        }
    }
}
