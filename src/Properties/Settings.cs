/*
 * Holds the user-scoped AutoGNColumns setting, which is read and written through the shared
 * Settings.Default instance.
 */
namespace TaskManagerAdmin.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// A single instance wrapped by Synchronized, so access from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        // false: the grids keep the columns their designers define
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoGNColumns
        {
            // Reads the stored value, or the declared default of false if none has been saved.
            get { return ((bool)(this["AutoGNColumns"])); }
            set { this["AutoGNColumns"] = value; }
        }
    }
}
