using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Brarovo.Data;
using TelteBex.Core;
using Xunit;

namespace Exchange.Tests
{
    public class Export1CTests : IDisposable
    {
        public class Row
        {
            public string Number { get; set; }
            public DateTime Date { get; set; }
            public decimal Sum { get; set; }
            public bool Processed { get; set; }
        }

        private sealed class Worker : Brarovo.UI.Common.BackgroundTask.IWorkerState
        {
            public bool CancellationPending { get; set; }
        }

        private readonly string folder = Path.Combine(Path.GetTempPath(), "export1c-" + Guid.NewGuid().ToString("N"));

        public Export1CTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static Csv1CData Invoices(params Row[] rows)
        {
            var data = new Csv1CData(new List<DocumentPreviewItemInfo>
            {
                new DocumentPreviewItemInfo("Number", "Номер", GridType.String),
                new DocumentPreviewItemInfo("Date", "Дата", GridType.Date),
                new DocumentPreviewItemInfo("Sum", "Сумма", GridType.Money, true, true),
                new DocumentPreviewItemInfo("Processed", "Проведен", GridType.Flag)
            });
            data.Records = new List<Row>(rows);
            data.DocsInfo = new List<ExternalDocInfo> { new ExternalDocInfo { Guid = Guid.NewGuid() } };
            return data;
        }

        [Fact]
        public void ExportWritesOneCsvFilePerDocumentTypeAndLogsIt()
        {
            var saver = new Csv1CDataSaver(folder, "{type}_{from}-{to}", "windows-1251");
            var interval = new DateInterval(new DateTime(2026, 12, 1), new DateTime(2026, 12, 14));
            var docs = new List<Tuple<ExternalDocumentType, Csv1CData>>
            {
                Tuple.Create(ExternalDocumentType.INCOMING_INVOICE, Invoices(
                    new Row { Number = "12", Date = new DateTime(2026, 12, 3), Sum = 1500.5m, Processed = true },
                    new Row { Number = "A;13", Date = new DateTime(2026, 12, 4), Sum = 20m })),
                Tuple.Create(ExternalDocumentType.OUTGOING_INVOICE, Invoices())
            };

            var result = saver.ExportData(docs, interval, new Worker());

            var file = Path.Combine(folder, "INCOMING_INVOICE_20261201-20261214.csv");
            Assert.Equal(new[] { "Номер;Дата;Сумма;Проведен", "12;03.12.2026;1500.50;1", "\"A;13\";04.12.2026;20.00;0" },
                File.ReadAllLines(file, Encoding.GetEncoding(1251)));
            // A type without rows writes no file and gets no history entry.
            Assert.Equal(new[] { ExternalDocumentType.INCOMING_INVOICE }, result.Keys);
            Assert.Single(Directory.GetFiles(folder, "*.csv"));
            Assert.Contains("INCOMING_INVOICE_20261201-20261214.csv", Csv1CDataSaver.GetLog(folder, "windows-1251"));
            Assert.Equal(saver.Log, Csv1CDataSaver.GetLog(folder, "windows-1251"));
        }

        [Fact]
        public void CancelledExportWritesNothing()
        {
            var saver = new Csv1CDataSaver(folder, null, null);
            var docs = new List<Tuple<ExternalDocumentType, Csv1CData>>
            {
                Tuple.Create(ExternalDocumentType.INCOMING_INVOICE, Invoices(new Row { Number = "1" }))
            };

            Assert.Empty(saver.ExportData(docs, null, new Worker { CancellationPending = true }));
            Assert.Empty(Directory.GetFiles(folder));
            Assert.Equal(string.Empty, Csv1CDataSaver.GetLog(folder, null));
        }

        [Fact]
        public void ValuesAreWrittenByTheirColumnKind()
        {
            Assert.Equal("03.12.2026 14:05", Csv1CDataSaver.FormatValue(new DateTime(2026, 12, 3, 14, 5, 30), GridType.DateTimeWithoutSeconds));
            Assert.Equal("26:30", Csv1CDataSaver.FormatValue(new TimeSpan(1, 2, 30, 0), GridType.TimeSpan));
            Assert.Equal("2.5", Csv1CDataSaver.FormatValue(2.500m, GridType.Amount));
            Assert.Equal(string.Empty, Csv1CDataSaver.FormatValue(null, GridType.Money));
        }

        [Fact]
        public void MaskWithoutExtensionGetsCsvAndEmptyMaskNamesTheType()
        {
            var now = new DateTime(2026, 12, 14, 9, 8, 7);
            Assert.Equal("exp_20261214_090807.csv", new Csv1CDataSaver(folder, "exp_{now}", null).GetFileName(ExternalDocumentType.WRITEOFF_DOCUMENT, null, now));
            Assert.Equal("WRITEOFF_DOCUMENT.csv", new Csv1CDataSaver(folder, "", null).GetFileName(ExternalDocumentType.WRITEOFF_DOCUMENT, null, now));
        }
    }
}
