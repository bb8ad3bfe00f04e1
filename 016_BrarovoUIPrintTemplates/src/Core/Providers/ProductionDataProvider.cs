using System.Collections.Generic;
using Brarovo.Common.Models;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of production documents for custom templates.</summary>
    public class ProductionDataProvider : DocumentDataProvider<IncomingDocumentRecord, ProductionProperties>
    {
        public ProductionDataProvider()
        {
        }

        public ProductionDataProvider(IEnumerable<IncomingDocumentRecord> items, ProductionProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
