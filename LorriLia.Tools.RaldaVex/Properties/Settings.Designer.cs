namespace LorriLia.Tools.RaldaVex.Properties {
    
    /// <summary>The wizard's saved choices, which the unattended backup reads; kept by PortableSettingsProvider beside the program.</summary>
    [global::System.Configuration.SettingsProvider(typeof(LorriLia.Tools.RaldaVex.PortableSettingsProvider))]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackupLocation {
            get { return ((string)(this["BackupLocation"])); }
            set { this["BackupLocation"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int PreserveQuantity {
            get { return ((int)(this["PreserveQuantity"])); }
            set { this["PreserveQuantity"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public global::System.Collections.ArrayList SelectedBackups {
            get { return ((global::System.Collections.ArrayList)(this["SelectedBackups"])); }
            set { this["SelectedBackups"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowEntryScreen {
            get { return ((bool)(this["ShowEntryScreen"])); }
            set { this["ShowEntryScreen"] = value; }
        }
    }
}
