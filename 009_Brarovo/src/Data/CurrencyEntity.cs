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

        public List<int> Denominations { get; set; } = new List<int>();

        public decimal MinimumDenomination { get; set; }

        public string Code { get; set; }

        // A new currency, made in the currency editor, under a new id (the ORM sets the stored one).
        public CurrencyEntity()
            : base(Guid.NewGuid())
        {
        }

        public CurrencyEntity(Guid id)
            : base(id)
        {
        }
    }
}
