using System.Collections.Generic;
using Brarovo.Common.Models;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of transformation documents for custom templates.</summary>
    public class TransformationDocumentDataProvider : DocumentDataProvider<IncomingDocumentRecord, TransformationDocumentProperties>
    {
        public TransformationDocumentDataProvider()
        {
        }

        public TransformationDocumentDataProvider(IEnumerable<IncomingDocumentRecord> items, TransformationDocumentProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
