namespace Brarovo.Common.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// The plug-ins folder, relative to the program's folder.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Plugins")]
        public string PluginsDirectoryRelativePath {
            get {
                return ((string)(this["PluginsDirectoryRelativePath"]));
            }
        }
    }
}
