using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CurrencyEntity")]
    public class CurrencyEntity : PersistedEntity, Brarovo.Framework.Common.Currency.ICurrency
    {
        public string IsoName { get; set; }

        public string ShortNameForGui { get; set; }

        public string ShortName { get; set; }

        public string CentName { get; set; }

        public bool ShowFractionalPart { get; set; }

        public bool ShowCurrency { get; set; }

        public bool ShowCurrencyAfterSum { get; set; }

        public List<int> Denominations { get; set; }

        public decimal MinimumDenomination { get; set; }

        public string Code { get; set; }

        // Without an id: for the ORM and for a new currency made in the currency editor.
        public CurrencyEntity()
        {
        }

        public CurrencyEntity(Guid id)
            : base(id)
        {
        }
    }
}
