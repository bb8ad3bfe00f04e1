using System.Collections.Generic;
using Brarovo.Common.Models;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of disassembly documents for custom templates.</summary>
    public class DisassembleDocumentDataProvider : DocumentDataProvider<IncomingDocumentRecord, DisassembleDocumentProperties>
    {
        public DisassembleDocumentDataProvider()
        {
        }

        public DisassembleDocumentDataProvider(IEnumerable<IncomingDocumentRecord> items, DisassembleDocumentProperties properties, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
        }
    }
}
