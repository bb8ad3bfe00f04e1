using System.Collections.Generic;
using Brarovo.Common.Models;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of an outgoing return (goods sent back to the supplier) for custom templates.</summary>
    public class ReturnedInvoiceDataProvider : DocumentDataProvider<AbstractInvoiceRecord, ReturnedInvoiceProperties>
    {
        public ReturnedInvoiceDataProvider()
        {
        }

        public ReturnedInvoiceDataProvider(IEnumerable<AbstractInvoiceRecord> items, ReturnedInvoiceProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
