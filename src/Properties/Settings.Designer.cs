namespace BrareVio.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Preset")]
        public string LastProfile {
            get {
                return ((string)(this["LastProfile"]));
            }
            set {
                this["LastProfile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool b1stBoot {
            get {
                return ((bool)(this["b1stBoot"]));
            }
            set {
                this["b1stBoot"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 560")]
        public global::System.Drawing.Size MainWindow_ClientSize {
            get {
                return ((global::System.Drawing.Size)(this["MainWindow_ClientSize"]));
            }
            set {
                this["MainWindow_ClientSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("327")]
        public int PanelSpritSize {
            get {
                return ((int)(this["PanelSpritSize"]));
            }
            set {
                this["PanelSpritSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("266")]
        public int MainPanelSpiritSize {
            get {
                return ((int)(this["MainPanelSpiritSize"]));
            }
            set {
                this["MainPanelSpiritSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("420, 380")]
        public global::System.Drawing.Size ReviewAvoidWindow {
            get {
                return ((global::System.Drawing.Size)(this["ReviewAvoidWindow"]));
            }
            set {
                this["ReviewAvoidWindow"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("764, 522")]
        public global::System.Drawing.Size ProfileWindow {
            get {
                return ((global::System.Drawing.Size)(this["ProfileWindow"]));
            }
            set {
                this["ProfileWindow"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstUpdate {
            get {
                return ((bool)(this["FirstUpdate"]));
            }
            set {
                this["FirstUpdate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SentinelFolder {
            get {
                return ((string)(this["SentinelFolder"]));
            }
            set {
                this["SentinelFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("780, 560")]
        public global::System.Drawing.Size FavoriteEditor_ClientSize {
            get {
                return ((global::System.Drawing.Size)(this["FavoriteEditor_ClientSize"]));
            }
            set {
                this["FavoriteEditor_ClientSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("784, 462")]
        public global::System.Drawing.Size DiscoveryViewer_ClientSize {
            get {
                return ((global::System.Drawing.Size)(this["DiscoveryViewer_ClientSize"]));
            }
            set {
                this["DiscoveryViewer_ClientSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FtpServer {
            get {
                return ((string)(this["FtpServer"]));
            }
            set {
                this["FtpServer"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CardFolder {
            get {
                return ((string)(this["CardFolder"]));
            }
            set {
                this["CardFolder"] = value;
            }
        }
    }
}
