using System.Collections.Generic;

namespace Brarovo.Framework.Common.Currency
{
    /// <summary>
    /// A currency's settings: names, how sums are shown, and which notes and coins exist.
    /// The company's main currency and the additional currencies both carry them.
    /// </summary>
    public interface ICurrency
    {
        string IsoName { get; set; }

        string ShortNameForGui { get; set; }

        string ShortName { get; set; }

        string CentName { get; set; }

        bool ShowFractionalPart { get; set; }

        bool ShowCurrency { get; set; }

        bool ShowCurrencyAfterSum { get; set; }

        List<int> Denominations { get; set; }

        decimal MinimumDenomination { get; set; }

        string Code { get; set; }
    }
}
