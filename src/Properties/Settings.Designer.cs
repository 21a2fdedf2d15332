namespace BelveTec.Properties
{
    /// <summary>
    /// The user's settings: the settings window's mute, auto-play and position.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AdvSetting_Mute {
            get {
                return ((bool)(this["AdvSetting_Mute"]));
            }
            set {
                this["AdvSetting_Mute"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MediaAutoToPlay {
            get {
                return ((bool)(this["MediaAutoToPlay"]));
            }
            set {
                this["MediaAutoToPlay"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point WndPos_AdvSetting {
            get {
                return ((global::System.Drawing.Point)(this["WndPos_AdvSetting"]));
            }
            set {
                this["WndPos_AdvSetting"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size WndSize_AdvSetting {
            get {
                return ((global::System.Drawing.Size)(this["WndSize_AdvSetting"]));
            }
            set {
                this["WndSize_AdvSetting"] = value;
            }
        }
    }
}
