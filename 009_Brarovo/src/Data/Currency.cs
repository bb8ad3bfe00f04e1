using System.Collections.Generic;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The company's main currency (kept with the corporation, not as an entity of its own): its
    /// names, how sums are shown, and its notes and coins.
    /// </summary>
    [DataClass("Currency")]
    public class Currency : ICurrency
    {
        private List<int> denominations = new List<int>();

        public string IsoName { get; set; }

        public string ShortNameForGui { get; set; }

        public string ShortName { get; set; }

        public string CentName { get; set; }

        public bool ShowFractionalPart { get; set; }

        public bool ShowCurrency { get; set; }

        public bool ShowCurrencyAfterSum { get; set; }

        public List<int> Denominations
        {
            get { return denominations; }
            set { denominations = value ?? new List<int>(); }
        }

        public decimal MinimumDenomination { get; set; }

        public string Code { get; set; }
    }
}
