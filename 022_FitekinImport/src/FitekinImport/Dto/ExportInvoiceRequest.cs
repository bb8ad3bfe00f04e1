using System;
using System.Collections.Generic;

namespace FitekinImport.Dto
{
    /// <summary>
    /// A request to the e-invoice service: the invoices of a day, or, with ids, the acknowledgement
    /// that these invoices were imported.
    /// </summary>
    public class ExportInvoiceRequest
    {
        public ExportInvoiceRequest()
        {
            QueryParams = new QueryParams();
        }

        public ExportInvoiceRequest(DateTime date) : this()
        {
            QueryParams.Date = date;
        }

        public ExportInvoiceRequest(List<long> invoiceIds) : this()
        {
            QueryParams.InvoiceId = invoiceIds;
        }

        public QueryParams QueryParams { get; set; }
    }
}
