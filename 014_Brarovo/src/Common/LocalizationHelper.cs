using System;
using System.Collections.Generic;
using System.Globalization;
using Brarovo.Framework.Localization;

namespace Brarovo.Common
{
    /// <summary>
    /// The client's language: the languages it offers and the one chosen in the settings.
    /// </summary>
    public static class LocalizationHelper
    {
        private static readonly Dictionary<string, BrarovoLocale> cultures = new Dictionary<string, BrarovoLocale>(StringComparer.OrdinalIgnoreCase)
        {
            { BrarovoLocale.RU_RU.CultureName, BrarovoLocale.RU_RU },
            { BrarovoLocale.EN_US.CultureName, BrarovoLocale.EN_US },
            { BrarovoLocale.IT_IT.CultureName, BrarovoLocale.IT_IT }
        };

        /// <summary>
        /// The languages offered, by culture name.
        /// </summary>
        public static IDictionary<string, BrarovoLocale> GetCultures()
        {
            return cultures;
        }

        public static bool IsValidCulture(string cultureName)
        {
            return cultureName != null && cultures.ContainsKey(cultureName);
        }

        /// <summary>
        /// The name of the client's culture ("ru-RU").
        /// </summary>
        public static string CultureName
        {
            get { return Localizer.Culture.Name; }
        }

        public static bool IsCurrentCulture(BrarovoLocale locale)
        {
            return string.Equals(locale.CultureName, CultureName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Makes the language chosen in the settings the client's culture; a name that is not
        /// one of the offered languages leaves the culture as it is.
        /// </summary>
        public static void AssignConfigBasedCulture()
        {
            var cultureName = Config.UICultureName;
            if (IsValidCulture(cultureName))
            {
                Localizer.Culture = new CultureInfo(cultureName);
            }
        }

        /// <summary>
        /// The address of the online documentation in the client's language; the client's
        /// settings name none, so there is none.
        /// </summary>
        public static string UrlToDocumentation
        {
            get { return null; }
        }

        public static bool HasUrlToDocumentation
        {
            get { return !string.IsNullOrEmpty(UrlToDocumentation); }
        }

        /// <summary>
        /// The release notes are offered in the help group in every language.
        /// </summary>
        public static bool ShowReleaseNotes
        {
            get { return true; }
        }
    }
}
