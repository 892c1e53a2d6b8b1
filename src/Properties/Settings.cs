using System.Configuration;

namespace Supervisorio.Properties
{
    /// <summary>
    /// The program's user settings; each one keeps its default until it is changed and saved.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("562")]
        public int Samples
        {
            get { return (int)this["Samples"]; }
            set { this["Samples"] = value; }
        }
    }
}
