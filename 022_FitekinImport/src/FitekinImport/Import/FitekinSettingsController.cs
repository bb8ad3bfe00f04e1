using System;
using System.IO;
using log4net;
using Newtonsoft.Json;
using Brarovo.BackApi.Core;

namespace FitekinImport.Import
{
    /// <summary>
    /// Reads and writes the plug-in's settings file (FitekinPlugin.json beside the plug-in).
    /// </summary>
    public class FitekinSettingsController
    {
        private static readonly ILog logger = LogAccessor.GetLogger<FitekinSettingsController>();

        /// <summary>
        /// The file FitekinPlugin.ConfigName names, beside the plug-in's assembly.
        /// </summary>
        public static string ConfigPath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(FitekinSettingsController).Assembly.Location), "FitekinPlugin.json"); }
        }

        /// <summary>
        /// A missing or unreadable file gives the default settings.
        /// </summary>
        public static ReportConfig Load()
        {
            try
            {
                if (File.Exists(ConfigPath))
                {
                    return JsonConvert.DeserializeObject<ReportConfig>(File.ReadAllText(ConfigPath)) ?? new ReportConfig();
                }
            }
            catch (Exception e)
            {
                logger.Error("Cannot read " + ConfigPath, e);
            }
            return new ReportConfig();
        }

        public static void Save(ReportConfig config)
        {
            File.WriteAllText(ConfigPath, JsonConvert.SerializeObject(config, Formatting.Indented));
        }
    }
}
