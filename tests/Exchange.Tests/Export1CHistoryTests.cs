using System;
using System.Collections.Generic;
using System.IO;
using Brarovo.Data;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
    /// <summary>
    /// The 1C export's history: when each document was last exported, kept in the settings folder
    /// and read back at the next start.
    /// </summary>
    public class Export1CHistoryTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "export1c-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void ExportTimeOfADocumentIsReadBackAfterARestart()
        {
            ExportTo1CHistory.InitHistory(folder);
            var invoiceId = Guid.NewGuid();
            var exported = new DateTime(2026, 12, 14, 18, 30, 0);

            ExportTo1CHistory.SaveHistory(ExternalDocumentType.INCOMING_INVOICE, new List<ExternalDocInfo> { new ExternalDocInfo { Guid = invoiceId } }, "invoices", exported);
            ExportTo1CHistory.InitHistory(folder);

            Assert.Equal(exported, ExportTo1CHistory.GetLastExportDate(ExternalDocumentType.INCOMING_INVOICE, invoiceId));
            Assert.Null(ExportTo1CHistory.GetLastExportDate(ExternalDocumentType.OUTGOING_INVOICE, invoiceId));
            // With no saved settings every document type is exported.
            Assert.True(ExportTo1CHistory.ExportTo1CConfig.Export[ExternalDocumentType.WRITEOFF_DOCUMENT]);
        }

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }
    }
}
