using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The issued VAT invoices of a period, as the report lists them.</summary>
    [DataClass("VatInvoiceReportData")]
    public class VatInvoiceReportData
    {
        private List<VatInvoiceReportItem> items = new List<VatInvoiceReportItem>();

        public VatInvoiceReportData()
        {
        }

        public List<VatInvoiceReportItem> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
