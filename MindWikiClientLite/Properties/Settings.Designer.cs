namespace MindWikiClientLite.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        #region fileds
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        #endregion
        #region construct destruct
        public Settings() {
        }
        #endregion
        #region Settings
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        #endregion
    }
}
