using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of an incoming invoice for custom templates.</summary>
    public class IncomingInvoiceDataProvider : DocumentDataProvider<InvoiceRecord, IncomingInvoiceProperties>
    {
        public IncomingInvoiceDataProvider()
        {
        }

        public IncomingInvoiceDataProvider(IEnumerable<InvoiceRecord> items, IncomingInvoiceProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
