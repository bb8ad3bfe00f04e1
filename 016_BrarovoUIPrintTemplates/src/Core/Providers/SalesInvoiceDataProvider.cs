using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of a sales document for custom templates.</summary>
    public class SalesInvoiceDataProvider : DocumentDataProvider<InvoiceRecord, SalesInvoiceProperties>
    {
        public SalesInvoiceDataProvider()
        {
        }

        public SalesInvoiceDataProvider(IEnumerable<InvoiceRecord> items, SalesInvoiceProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
