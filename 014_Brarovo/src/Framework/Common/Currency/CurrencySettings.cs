namespace Brarovo.Framework.Common.Currency
{
    /// <summary>
    /// The names of the main currency as printed forms show them, read from the currency set at
    /// start-up (<see cref="CurrencyHelper.CurrencyProvider"/>); empty while none is set.
    /// </summary>
    public class CurrencySettings
    {
        public CurrencySettings()
            : this(CurrencyHelper.CurrencyProvider == null ? null : CurrencyHelper.CurrencyProvider.Currency)
        {
        }

        public CurrencySettings(ICurrency currency)
        {
            GuiShort = CurrencyHelper.GuiCurrencyName;
            if (currency == null)
            {
                MainUnit = AdditionalUnit = CurrencyCombined = Code = Name = string.Empty;
                return;
            }

            MainUnit = currency.ShortName ?? string.Empty;
            AdditionalUnit = currency.CentName ?? string.Empty;
            CurrencyCombined = (MainUnit + " " + AdditionalUnit).Trim();
            Code = currency.Code ?? string.Empty;
            Name = currency.IsoName ?? string.Empty;
        }

        /// <summary>The short name shown beside sums, empty when the currency is not shown.</summary>
        public string GuiShort { get; private set; }

        public string MainUnit { get; private set; }

        public string AdditionalUnit { get; private set; }

        public string CurrencyCombined { get; private set; }

        public string Code { get; private set; }

        public string Name { get; private set; }
    }
}
