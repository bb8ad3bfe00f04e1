using System.Globalization;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// The language print templates are filled in (dates, numbers, captions).
    /// </summary>
    public static class TemplateLocalization
    {
        /// <summary>
        /// The culture set at start-up; the current culture until then.
        /// </summary>
        public static CultureInfo Culture { get; private set; } = CultureInfo.CurrentCulture;

        public static void SetCulture(CultureInfo culture)
        {
            Culture = culture ?? CultureInfo.CurrentCulture;
        }
    }
}
