using System.Globalization;
using System.Resources;
using Stimulsoft.Report;

namespace Brarovo.Front.Stimulsoft
{
    /// <summary>
    /// Gives a report the localized strings of a resource class in the given culture. Without a
    /// resource class every lookup returns null, so the report keeps its own texts.
    /// </summary>
    public class GlobalizationManager : IStiGlobalizationManager
    {
        private readonly ResourceManager resourceManager;
        private readonly CultureInfo culture;

        public GlobalizationManager()
        {
        }

        public GlobalizationManager(ResourceManager resourceManager, CultureInfo culture)
        {
            this.resourceManager = resourceManager;
            this.culture = culture;
        }

        public string GetString(string propertyName)
        {
            return resourceManager?.GetString(propertyName, culture);
        }

        public object GetObject(string propertyName)
        {
            return resourceManager?.GetObject(propertyName, culture);
        }
    }
}
