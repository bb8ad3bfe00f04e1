using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisResendInvoiceSendResult")]
    public class EgaisResendInvoiceSendResult
    {
        private int requestsCount;

        private List<EgaisIncomingInvoice> invoicesToConfirm = new List<EgaisIncomingInvoice>();

        public EgaisResendInvoiceSendResult()
        {
        }

        public List<EgaisIncomingInvoice> InvoicesToConfirm
        {
            get { return invoicesToConfirm; }
            set { invoicesToConfirm = value; }
        }

        public int RequestsCount
        {
            get { return requestsCount; }
            set { requestsCount = value; }
        }
    }
}
