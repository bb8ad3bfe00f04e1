using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Keeps the settings of a tab between runs, as a JSON file named after the tab in the
    /// config folder. Settings classes may keep their values in read-only fields: they are
    /// rebuilt through the constructor whose parameters are named after the saved values; a plain
    /// value (a flag) is kept as it is.
    /// </summary>
    public class TabSettingsPersister<T>
    {
        private static readonly LogWrapper logWrapper = new LogWrapper(typeof(TabSettingsPersister<T>));

        private readonly string tabName;
        private readonly T defaultSettings;

        public TabSettingsPersister(string tabName, T defaultSettings)
        {
            this.tabName = tabName;
            this.defaultSettings = defaultSettings;
        }

        private string FilePath
        {
            get
            {
                return Path.Combine(Brarovo.Common.Properties.Settings.Default.HomePath, BaseConfig.ConfigFolder, "tabs", tabName + ".json");
            }
        }

        /// <summary>
        /// The saved settings, or the default ones when none are saved or the file cannot be read.
        /// </summary>
        public T LoadSettings()
        {
            try
            {
                if (!File.Exists(FilePath))
                    return defaultSettings;
                var token = JToken.Parse(File.ReadAllText(FilePath));
                var json = token as JObject;
                if (json == null)
                    return token.ToObject<T>();
                var settings = Create(json);
                return settings == null ? defaultSettings : settings;
            }
            catch (Exception ex)
            {
                logWrapper.Log.Warn("Tab settings " + tabName + " could not be read", ex);
                return defaultSettings;
            }
        }

        public void SaveSettings(T settings)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, Brarovo.Data.ServiceJson.Serialize(settings));
            }
            catch (Exception ex)
            {
                logWrapper.Log.Warn("Tab settings " + tabName + " could not be saved", ex);
            }
        }

        private static T Create(JObject json)
        {
            var names = json.Properties().Select(p => p.Name).ToList();
            var constructor = typeof(T).GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(c => c.GetParameters().Length > 0 &&
                            c.GetParameters().All(p => names.Any(n => string.Equals(n, p.Name, StringComparison.OrdinalIgnoreCase))))
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault();
            if (constructor == null)
                return json.ToObject<T>(JsonSerializer.Create(Brarovo.Data.ServiceJson.Settings));
            var arguments = constructor.GetParameters()
                .Select(p => json.Properties().First(j => string.Equals(j.Name, p.Name, StringComparison.OrdinalIgnoreCase)).Value.ToObject(p.ParameterType))
                .ToArray();
            return (T)constructor.Invoke(arguments);
        }
    }
}
