using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Brarovo.Framework.Localization
{
    /// <summary>
    /// Reads localized strings of one resource set in the client's culture.
    /// </summary>
    public class Localizer
    {
        private static CultureInfo culture = CultureInfo.CurrentUICulture;

        private readonly string resxName;
        private readonly ResourceManager resourceManager;

        private Localizer(string resxName, ResourceManager resourceManager)
        {
            this.resxName = resxName;
            this.resourceManager = resourceManager;
        }

        /// <summary>
        /// The culture of the client's texts and formats: the one chosen in the settings, set at
        /// start-up before any window is built.
        /// </summary>
        public static CultureInfo Culture
        {
            get { return culture; }
            set { culture = value ?? CultureInfo.CurrentUICulture; }
        }

        /// <param name="resxName">The .resx file the strings come from (for messages).</param>
        /// <param name="baseName">The resource set's name in the assembly (namespace and file name).</param>
        /// <param name="assembly">The assembly that holds the resources.</param>
        public static Localizer Create(string resxName, string baseName, Assembly assembly)
        {
            return new Localizer(resxName, new ResourceManager(baseName, assembly));
        }

        /// <summary>
        /// The string of that name in <see cref="Culture"/> (or the nearest culture that has it).
        /// A name that the resources lack is an error.
        /// </summary>
        public string GetStringFromResources(string key)
        {
            var value = resourceManager.GetString(key, Culture);
            if (value == null)
            {
                throw new MissingManifestResourceException(string.Format("No string '{0}' in {1}", key, resxName));
            }

            return value;
        }

        /// <summary>
        /// The string of that name, or null when there is none (or the resources are missing).
        /// </summary>
        public string TryGetStringFromResources(string key)
        {
            try
            {
                return resourceManager.GetString(key, Culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}
