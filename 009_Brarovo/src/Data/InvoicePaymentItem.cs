using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoicePaymentItem")]
    public class InvoicePaymentItem : AbstractDocumentPaymentItem
    {
        public InvoicePaymentItem()
        {
        }

        public InvoicePaymentItem(AbstractInvoiceDocument document, decimal sum, DateTime? date, Account account, CashFlowCategory cashFlowCategory)
            : base(document, sum, date, account, cashFlowCategory)
        {
        }
    }
}
