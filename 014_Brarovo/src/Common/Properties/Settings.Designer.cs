namespace Brarovo.Common.Properties {
    using System;
    using System.IO;

    /// <summary>
    /// The client's folders. The settings hold paths relative to a system folder; the properties
    /// give the full paths, each ending with a directory separator (SharedConfig appends a file
    /// name to its folder by plain concatenation).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The user's own folder (config, cache, logs), under the user's application data.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Brarovo\\BackOffice")]
        public string HomePath {
            get {
                return FullPath(Environment.SpecialFolder.ApplicationData, (string)(this["HomePath"]));
            }
        }

        /// <summary>
        /// The folder that all users of the machine share.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Brarovo\\BackOffice")]
        public string CommonUsersHomePath {
            get {
                return FullPath(Environment.SpecialFolder.CommonApplicationData, (string)(this["CommonUsersHomePath"]));
            }
        }

        /// <summary>
        /// The program's own folder, which holds the default config shipped with it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SharedHomePath {
            get {
                return WithSeparator(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)(this["SharedHomePath"])));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Brarovo\\CardReaders")]
        public string CardReaderHomePath {
            get {
                return FullPath(Environment.SpecialFolder.ApplicationData, (string)(this["CardReaderHomePath"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Brarovo\\DataTerminals")]
        public string DataTerminalHomePath {
            get {
                return FullPath(Environment.SpecialFolder.ApplicationData, (string)(this["DataTerminalHomePath"]));
            }
        }

        private static string FullPath(Environment.SpecialFolder root, string relative) {
            return WithSeparator(Path.Combine(Environment.GetFolderPath(root), relative.Replace('\\', Path.DirectorySeparatorChar)));
        }

        private static string WithSeparator(string path) {
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }
    }
}
