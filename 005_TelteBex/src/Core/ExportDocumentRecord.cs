using System;
using Brarovo.Data;

namespace TelteBex.Core
{
    /// <summary>A document found for the 1C export: the external document that goes to 1C.</summary>
    public abstract class ExportDocumentRecord
    {
        protected ExportDocumentRecord(ExternalDocument externalDocument)
        {
            ExternalDocument = externalDocument;
        }

        public ExternalDocument ExternalDocument { get; private set; }

        /// <summary>The id of the document it was made from; empty when there is none.</summary>
        public abstract Guid Id { get; }
    }
}
