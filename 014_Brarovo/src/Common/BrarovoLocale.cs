using System.Globalization;

namespace Brarovo.Common
{
    /// <summary>
    /// A language the client is translated into.
    /// </summary>
    public sealed class BrarovoLocale
    {
        public static readonly BrarovoLocale EN_US = new BrarovoLocale("en-US", "English");
        public static readonly BrarovoLocale RU_RU = new BrarovoLocale("ru-RU", "Русский");
        public static readonly BrarovoLocale IT_IT = new BrarovoLocale("it-IT", "Italiano");

        private BrarovoLocale(string cultureName, string speechName)
        {
            CultureName = cultureName;
            SpeechName = speechName;
            CultureInfo = new CultureInfo(cultureName);
        }

        /// <summary>
        /// The culture's name ("ru-RU").
        /// </summary>
        public string CultureName { get; private set; }

        /// <summary>
        /// The two-letter language code ("ru").
        /// </summary>
        public string Language
        {
            get { return CultureInfo.TwoLetterISOLanguageName; }
        }

        /// <summary>
        /// The language's own name, as offered in the language settings.
        /// </summary>
        public string SpeechName { get; private set; }

        public CultureInfo CultureInfo { get; private set; }
    }
}
