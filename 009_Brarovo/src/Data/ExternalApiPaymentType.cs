using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalApiPaymentType")]
    public class ExternalApiPaymentType : NonCashPaymentType
    {
        private Account cashReceiptAccount;

        // Защищенный конструктор только для ORM.
        protected ExternalApiPaymentType()
        {
        }

        public ExternalApiPaymentType(Guid id, LocalizableValue name, bool printCheque, string comment, bool combinable, PaymentGroup paymentGroup, PaymentProcessingType paymentProcessingType, PaymentSystem paymentSystem, Account cashReceiptAccount)
            : base(id, name, printCheque, comment, combinable, paymentGroup, paymentProcessingType, paymentSystem)
        {
            this.cashReceiptAccount = cashReceiptAccount;
        }

        public Account CashReceiptAccount
        {
            get { return cashReceiptAccount; }
            set { cashReceiptAccount = value; }
        }
    }
}
