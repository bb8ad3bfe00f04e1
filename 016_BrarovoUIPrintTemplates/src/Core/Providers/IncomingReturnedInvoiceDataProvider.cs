using System.Collections.Generic;
using Brarovo.Common.Models;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of an incoming return (goods a buyer sends back) for custom templates.</summary>
    public class IncomingReturnedInvoiceDataProvider : DocumentDataProvider<AbstractInvoiceRecord, IncomingReturnedInvoiceProperties>
    {
        public IncomingReturnedInvoiceDataProvider()
        {
        }

        public IncomingReturnedInvoiceDataProvider(IEnumerable<AbstractInvoiceRecord> items, IncomingReturnedInvoiceProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
