using Brarovo.Framework.Common.Currency;

namespace Brarovo.Common
{
    /// <summary>
    /// Number formats of the screens (for ToString, composite formats and grid columns).
    /// </summary>
    public static class GuiSettings
    {
        /// <summary>
        /// Sums: grouped digits and the main currency's decimals.
        /// </summary>
        public static string MoneyFormatString
        {
            get { return CurrencyHelper.GetFormat(); }
        }

        /// <summary>
        /// Quantities: grouped digits and up to three decimals, as they are entered.
        /// </summary>
        public static string AmountsFormatString
        {
            get { return "#,##0.###"; }
        }

        /// <summary>
        /// Quantities where small parts matter (per-unit norms): up to six decimals.
        /// </summary>
        public static string PreciseAmountsFormatString
        {
            get { return "#,##0.######"; }
        }

        public static string PercentFormatString
        {
            get { return "N2"; }
        }
    }
}
