namespace VelbeFen.Properties {
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The program's user settings: the row colours of the sample kinds, the institution the
    /// program runs for, the main window's last state and bounds and the skin the editor saved.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase {

        static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Sets each setting to its own value first: Mono's provider saves a setting that was
        /// neither read nor set with an empty value.
        /// </summary>
        public override void Save() {
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("LightSkyBlue")]
        public Color KarotColor {
            get { return (Color)this["KarotColor"]; }
            set { this["KarotColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Gainsboro")]
        public Color BetonColor {
            get { return (Color)this["BetonColor"]; }
            set { this["BetonColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Khaki")]
        public Color CelikColor {
            get { return (Color)this["CelikColor"]; }
            set { this["CelikColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Classic")]
        public string SkinName {
            get { return (string)this["SkinName"]; }
            set { this["SkinName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long KurumID {
            get { return (long)this["KurumID"]; }
            set { this["KurumID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Normal")]
        public FormWindowState MainWindowState {
            get { return (FormWindowState)this["MainWindowState"]; }
            set { this["MainWindowState"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0, 0, 0")]
        public Rectangle MainWindowBounds {
            get { return (Rectangle)this["MainWindowBounds"]; }
            set { this["MainWindowBounds"] = value; }
        }
    }
}
