using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A payment of one document: the sum paid, the payment date, the money account and the cash
    /// flow category (may be null).
    /// </summary>
    [DataClass("AbstractDocumentPaymentItem")]
    public abstract class AbstractDocumentPaymentItem
    {
        protected AbstractDocumentPaymentItem()
        {
        }

        protected AbstractDocumentPaymentItem(AbstractInvoiceDocument document, decimal sum, DateTime? date, Account account, CashFlowCategory cashFlowCategory)
        {
            Document = document;
            Sum = sum;
            Date = date;
            Account = account;
            CashFlowCategory = cashFlowCategory;
        }

        public AbstractInvoiceDocument Document { get; set; }

        public decimal? Sum { get; set; }

        public DateTime? Date { get; set; }

        public Account Account { get; set; }

        public CashFlowCategory CashFlowCategory { get; set; }
    }
}
