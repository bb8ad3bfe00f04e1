using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The VAT invoices the server made (or found) for printing.</summary>
    [DataClass("VatInvoicePrintData")]
    public class VatInvoicePrintData
    {
        private List<VatInvoiceReportItem> invoices = new List<VatInvoiceReportItem>();

        public VatInvoicePrintData()
        {
        }

        public List<VatInvoiceReportItem> Invoices
        {
            get { return invoices; }
            set { invoices = value; }
        }
    }
}
