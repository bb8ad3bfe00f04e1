using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Rate of a currency valid from DateFrom up to DateTo (open end when null).
    /// </summary>
    [RootEntity, DataClass("CurrencyRate")]
    public class CurrencyRate : PersistedEntity
    {
        private DateTime dateFrom;

        private DateTime? dateTo;

        private CurrencyEntity currency;

        private decimal rate;

        public CurrencyRate()
            : base(Guid.NewGuid())
        {
        }

        public CurrencyRate(Guid id)
            : base(id)
        {
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime? DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public CurrencyEntity Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        public decimal Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        /// <summary>
        /// A copy of all values under the given id.
        /// </summary>
        public CurrencyRate DeepClone(Guid id)
        {
            return new CurrencyRate(id)
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
                Currency = Currency,
                Rate = Rate,
                Deleted = Deleted
            };
        }
    }
}
