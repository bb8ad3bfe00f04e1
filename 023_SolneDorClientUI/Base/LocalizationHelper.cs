namespace SolneDor.Base
{
    using System;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// The client has texts in these languages.
    /// </summary>
    public static class LocalizationHelper
    {
        private static readonly string[] Languages = { "en", "de", "fr" };

        public static bool IsValidCulture(CultureInfo culture)
        {
            return culture != null && Languages.Contains(culture.TwoLetterISOLanguageName);
        }
    }
}
