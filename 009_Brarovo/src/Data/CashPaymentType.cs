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

        /// <summary>
        /// A new type as the payment type panels create it: id, name, fiscal cheque, comment,
        /// combinable, group, processing and cheque caption (the order of the flags and texts is a
        /// reading of the callers' values).
        /// </summary>
        public CashPaymentType(Guid id, LocalizableValue name, bool printCheque, string comment, bool combinable, PaymentGroup paymentGroup, PaymentProcessingType paymentProcessingType, string chequeCaption)
            : base(id)
        {
            Name = name;
            PrintCheque = printCheque;
            Comment = comment;
            Combinable = combinable;
            PaymentGroup = paymentGroup;
            PaymentProcessingType = paymentProcessingType;
            ChequeCaption = chequeCaption;
        }

        public decimal? CurrencyRate
        {
            get { return currencyRate; }
            set { currencyRate = value; }
        }
    }
}
