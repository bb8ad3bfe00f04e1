using System;
using System.Globalization;
using System.Linq;

namespace Brarovo.Framework.Common.Currency
{
    /// <summary>
    /// Formats and rounds money by the settings of the main currency. The currency comes from
    /// the provider set at start-up (the corporation); until one is set, sums have two decimals
    /// and no currency name.
    /// </summary>
    public static class CurrencyHelper
    {
        private const int FractionalPartLength = 2;

        private static Func<ICurrencyProvider> currencyProviderResolver = () => null;

        public static void SetCurrencyProviderResolver(Func<ICurrencyProvider> resolver)
        {
            currencyProviderResolver = resolver ?? (() => null);
        }

        public static ICurrencyProvider CurrencyProvider
        {
            get { return currencyProviderResolver(); }
        }

        private static ICurrency Currency
        {
            get
            {
                var provider = CurrencyProvider;
                return provider == null ? null : provider.Currency;
            }
        }

        /// <summary>
        /// The short currency name shown beside sums ("р."), or an empty string when the
        /// currency is not to be shown.
        /// </summary>
        public static string GuiCurrencyName
        {
            get
            {
                var currency = Currency;
                return currency == null || !currency.ShowCurrency ? string.Empty : currency.ShortNameForGui ?? string.Empty;
            }
        }

        /// <summary>
        /// Number of decimals of a sum: 2, or 0 for a currency shown without its fractional part.
        /// </summary>
        public static int CurrentCurrencyFractionalPartLength
        {
            get
            {
                var currency = Currency;
                return currency == null || currency.ShowFractionalPart ? FractionalPartLength : 0;
            }
        }

        public static int GetMoneyPrecision()
        {
            return CurrentCurrencyFractionalPartLength;
        }

        /// <summary>
        /// The smallest step of a sum: 0.01, or 1 for a currency without fractional part.
        /// </summary>
        public static decimal CurrencyMinPrecision()
        {
            return 1m / (decimal)Math.Pow(10, CurrentCurrencyFractionalPartLength);
        }

        /// <summary>
        /// Numeric format string of a sum ("N2").
        /// </summary>
        public static string GetFormat()
        {
            return "N" + CurrentCurrencyFractionalPartLength.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Composite format of a sum ("{0:N2}"), for string.Format and grid summaries.
        /// </summary>
        public static string GetFormatLayout()
        {
            return "{0:" + GetFormat() + "}";
        }

        /// <summary>
        /// Composite format of a sum with the currency name on the side the currency asks for.
        /// </summary>
        public static string GetCurrencyFormatLayout()
        {
            var name = GuiCurrencyName;
            if (string.IsNullOrEmpty(name))
            {
                return GetFormatLayout();
            }

            var currency = Currency;
            return currency.ShowCurrencyAfterSum ? GetFormatLayout() + " " + name : name + " " + GetFormatLayout();
        }

        public static decimal MoneyPrecisionMoneyRound(this decimal value)
        {
            return Math.Round(value, CurrentCurrencyFractionalPartLength, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Rounds to the currency's smallest note or coin when it has one and
        /// <paramref name="toMinimumDenomination"/> is set; otherwise to money precision.
        /// </summary>
        public static decimal CurrencySpecificMoneyRound(decimal value, bool toMinimumDenomination = true)
        {
            var currency = Currency;
            if (toMinimumDenomination && currency != null && currency.MinimumDenomination > 0)
            {
                return Math.Round(value / currency.MinimumDenomination, MidpointRounding.AwayFromZero) * currency.MinimumDenomination;
            }

            return MoneyPrecisionMoneyRound(value);
        }

        /// <summary>
        /// Splits <paramref name="total"/> over the lines in proportion to their weights, each
        /// share rounded to money precision; the last non-zero line takes what rounding left over,
        /// so the shares add up to the total. Weights 100 and 300 with a total of 40 give 10 and 30.
        /// With all weights zero every share is zero.
        /// </summary>
        public static decimal[] CurrencySpecificDistributeUniformly(decimal[] weights, decimal total)
        {
            var result = new decimal[weights.Length];
            var weightSum = weights.Sum();
            if (weightSum == 0)
            {
                return result;
            }

            var last = Array.FindLastIndex(weights, w => w != 0);
            var distributed = 0m;
            for (var i = 0; i < weights.Length; i++)
            {
                if (i == last)
                {
                    continue;
                }

                result[i] = MoneyPrecisionMoneyRound(total * weights[i] / weightSum);
                distributed += result[i];
            }

            result[last] = total - distributed;
            return result;
        }

        public static string MoneyToString(decimal value)
        {
            return MoneyToString(value, false, true);
        }

        /// <summary>
        /// A sum as text, with the currency name when <paramref name="showCurrency"/> is set,
        /// and without decimals when <paramref name="showFractionalPart"/> is not set.
        /// </summary>
        public static string MoneyToString(decimal value, bool showCurrency, bool showFractionalPart)
        {
            var layout = showCurrency ? GetCurrencyFormatLayout() : GetFormatLayout();
            if (!showFractionalPart)
            {
                layout = layout.Replace(GetFormat(), "N0");
            }

            return string.Format(layout, value);
        }

        /// <summary>
        /// A sum without group separators, in the given culture (the current one when null).
        /// </summary>
        public static string MoneyToShortString(decimal value, IFormatProvider formatProvider)
        {
            return MoneyPrecisionMoneyRound(value).ToString("F" + CurrentCurrencyFractionalPartLength.ToString(CultureInfo.InvariantCulture),
                formatProvider ?? CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The text of a sum for printed documents: the number followed by the currency names of
        /// its whole and fractional parts ("1 234 р. 50 коп.").
        /// </summary>
        public static string CreateCurrencyStr(this decimal sum)
        {
            var currency = Currency;
            var rounded = MoneyPrecisionMoneyRound(sum);
            var whole = decimal.Truncate(rounded);
            var text = whole.ToString("N0", CultureInfo.CurrentCulture);
            if (currency == null)
            {
                return rounded.ToString(GetFormat(), CultureInfo.CurrentCulture);
            }

            text += " " + currency.ShortName;
            if (CurrentCurrencyFractionalPartLength > 0)
            {
                var cents = (int)Math.Abs((rounded - whole) * 100);
                text += " " + cents.ToString("00", CultureInfo.InvariantCulture) + " " + currency.CentName;
            }

            return text;
        }

        /// <summary>
        /// The name of the currency's unit as it stands after a number or "in" ("в рублях"):
        /// the short name of the main currency.
        /// </summary>
        public static string GetGenetiveOne()
        {
            var currency = Currency;
            return currency == null ? string.Empty : currency.ShortName;
        }

        /// <summary>
        /// The name shown in currency lists: the short name with the ISO code.
        /// </summary>
        public static string GetFullName(ICurrency currency)
        {
            if (currency == null)
            {
                return string.Empty;
            }

            return string.IsNullOrEmpty(currency.IsoName) ? currency.ShortName : string.Format("{0} ({1})", currency.ShortName, currency.IsoName);
        }
    }
}
