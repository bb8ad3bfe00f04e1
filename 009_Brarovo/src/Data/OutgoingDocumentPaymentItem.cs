using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingDocumentPaymentItem")]
    public class OutgoingDocumentPaymentItem : AbstractDocumentPaymentItem
    {
        public OutgoingDocumentPaymentItem()
        {
        }

        public OutgoingDocumentPaymentItem(AbstractInvoiceDocument document, decimal sum, DateTime? date, Account account, CashFlowCategory cashFlowCategory)
            : base(document, sum, date, account, cashFlowCategory)
        {
        }
    }
}
