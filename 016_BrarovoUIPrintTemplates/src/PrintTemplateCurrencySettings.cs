/*
 * Read-only set of currency labels handed to print templates, taken from a CurrencySettings
 * instance or given directly. The two format properties are not stored; they are read from
 * CurrencyHelper on every access.
 */
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.PrintTemplates
{
    public class PrintTemplateCurrencySettings
    {
        private readonly string currencyShort;
        private readonly string currencyMainUnit;
        private readonly string currencyAdditionalUnit;
        private readonly string currencyCombined;
        private readonly string currentcyNameAndCode;

        public PrintTemplateCurrencySettings(string guiShort, string mainUnit, string additionalUnit, string combined, string code, string name)
        {
            currencyShort = guiShort;
            currencyMainUnit = mainUnit;
            currencyAdditionalUnit = additionalUnit;
            currencyCombined = combined;
            // The name comes first, then the code: name "Euro" and code "EUR" give "Euro, EUR".
            currentcyNameAndCode = string.Format("{0}, {1}", name, code);
        }

        public PrintTemplateCurrencySettings(CurrencySettings settings)
            : this(settings.GuiShort, settings.MainUnit, settings.AdditionalUnit, settings.CurrencyCombined, settings.Code, settings.Name)
        {}

        /// <summary>
        /// Chains to a new CurrencySettings, so the values are whatever that default instance holds
        /// when the object is created.
        /// </summary>
        public PrintTemplateCurrencySettings()
            : this(new CurrencySettings())
        {}

        public string CurrencyShort
        {
            get { return currencyShort; }
        }

        public string CurrencyMainUnit
        {
            get { return currencyMainUnit; }
        }

        public string CurrencyAdditionalUnit
        {
            get { return currencyAdditionalUnit; }
        }

        public string CurrencyCombined
        {
            get { return currencyCombined; }
        }

        public string CurrentcyNameAndCode
        {
            get { return currentcyNameAndCode; }
        }

        /// <summary>
        /// Computed on each get, so it follows the current CurrencyHelper layout rather than the
        /// one at construction.
        /// </summary>
        public string CurrencyFormat
        {
            get { return CurrencyHelper.GetFormatLayout(); }
        }

        public string CurrencyFormatC
        {
            get { return CurrencyHelper.GetCurrencyFormatLayout(); }
        }
    }
}
