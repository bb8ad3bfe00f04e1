using System.Collections.Generic;
using Brarovo.Common.Models;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of write-off acts for custom templates.</summary>
    public class WriteoffDataProvider : DocumentDataProvider<IncomingDocumentRecord, WriteoffProperties>
    {
        public WriteoffDataProvider()
        {
        }

        public WriteoffDataProvider(IEnumerable<IncomingDocumentRecord> items, WriteoffProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
