using System;
using Brarovo.Data;

namespace TelteBex.Core
{
    /// <summary>A stored document of the back office found for the 1C export, with its list record.</summary>
    public class RmsExportDocumentRecord : ExportDocumentRecord
    {
        public RmsExportDocumentRecord(AbstractDocumentListRecord record, ExternalDocument externalDocument)
            : base(externalDocument)
        {
            Record = record;
        }

        public AbstractDocumentListRecord Record { get; private set; }

        public override Guid Id
        {
            get { return Record.DocumentID ?? Guid.Empty; }
        }
    }
}
