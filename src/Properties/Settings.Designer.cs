namespace BibliographicLint.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.4.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("１２３４５６７８９")]
        public string agentRegisterNumber {
            get {
                return ((string)(this["agentRegisterNumber"]));
            }
            set {
                this["agentRegisterNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("サンプルオフィス")]
        public string agentName {
            get {
                return ((string)(this["agentName"]));
            }
            set {
                this["agentName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("山田　太郎")]
        public string agentRepresentative {
            get {
                return ((string)(this["agentRepresentative"]));
            }
            set {
                this["agentRepresentative"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("０００－００００－００００")]
        public string agentPhone {
            get {
                return ((string)(this["agentPhone"]));
            }
            set {
                this["agentPhone"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("０００－００００－０００１")]
        public string agentFax {
            get {
                return ((string)(this["agentFax"]));
            }
            set {
                this["agentFax"] = value;
            }
        }
    }
}
