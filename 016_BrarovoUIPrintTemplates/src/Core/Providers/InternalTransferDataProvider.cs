using System.Collections.Generic;
using Brarovo.Common.Models;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of internal transfers for custom templates.</summary>
    public class InternalTransferDataProvider : DocumentDataProvider<IncomingDocumentRecord, InternalTransferProperties>
    {
        public InternalTransferDataProvider()
        {
        }

        public InternalTransferDataProvider(IEnumerable<IncomingDocumentRecord> items, InternalTransferProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
