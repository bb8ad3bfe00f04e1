using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashPaymentType")]
    public class CashPaymentType : PaymentType
    {
        private decimal? currencyRate;

        public CashPaymentType()
        {
        }

        public CashPaymentType(Guid id)
            : base(id)
        {
        }

        public CashPaymentType(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7)
        {
        }

        public decimal? CurrencyRate
        {
            get { return currencyRate; }
            set { currencyRate = value; }
        }
    }
}
