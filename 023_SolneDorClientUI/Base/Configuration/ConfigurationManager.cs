namespace SolneDor.Base.Configuration
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// Loads and saves the client configuration in the user's folder.
    /// </summary>
    public static class ConfigurationManager
    {
        private static readonly ILogger Log = LoggerFactory.GetLogger(typeof(ConfigurationManager));

        /// <summary>
        /// The configuration in use.
        /// </summary>
        public static Configuration Conf { get; set; } = new Configuration();

        public static string GetDefaultFolderName()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SolneDor", "VMS_Client");
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Reads the file from the default folder. When it is missing or unreadable, conf is a new
        /// default configuration and the result is false.
        /// </summary>
        public static bool TryLoadLoadFromDefaultFolder(string fileName, out Configuration conf)
        {
            string path = Path.Combine(GetDefaultFolderName(), fileName);
            conf = new Configuration();
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    conf = (Configuration)new XmlSerializer(typeof(Configuration)).Deserialize(stream);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Warn("TryLoadLoadFromDefaultFolder", "Cannot read " + path + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies the default file shipped beside the program into the default folder.
        /// </summary>
        public static bool CopyDefaultFile(string fileName, out string copiedFileName)
        {
            copiedFileName = Path.Combine(GetDefaultFolderName(), fileName);
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            try
            {
                File.Copy(source, copiedFileName, true);
                return true;
            }
            catch (Exception ex)
            {
                Log.Warn("CopyDefaultFile", "Cannot copy " + source + ": " + ex.Message);
                return false;
            }
        }

        public static void SaveToDefaultFolder(string fileName, Configuration conf)
        {
            string path = Path.Combine(GetDefaultFolderName(), fileName);
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(Configuration)).Serialize(stream, conf);
            }
        }
    }
}
