using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using Brarovo.Common.Csv;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Server.Tests;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The data terminal's CSV exchange: a document written for the terminal and read back finds
    /// the stored products by barcode; the nomenclature lists the barcodes and reports containers
    /// without one.
    /// </summary>
    public class CsvProductConverterTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "terminal-" + Guid.NewGuid().ToString("N"));

        /// <summary>A terminal document of the given lines, as the invoice converters make one.</summary>
        private class TerminalDocument : CsvProductConverter
        {
            public TerminalDocument(string fileName, IEnumerable<ICsvProductRecord> lines)
            {
                fileNameDocument = fileName;
                documentList = lines;
            }

            protected override ICsvProductRecord CreateRecord()
            {
                return new CsvProductRecord();
            }
        }

        public CsvProductConverterTests()
        {
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        private static Product SaveProduct(string num, string name, string barcode, params Container[] containers)
        {
            var product = new Product(Guid.NewGuid())
            {
                Num = num,
                Name = name,
                Containers = containers.ToList(),
                Barcodes = new Dictionary<string, BarcodeContainer>
                {
                    { barcode, new BarcodeContainer(barcode, BarcodeKind.Gtin) { Container = containers.FirstOrDefault() } }
                }
            };
            var update = new RemoteMethodCaller("nomenclatureTest", "updateProduct");
            update.AddArg("entity", typeof(Product));
            update.CreateCall<object>(product).CallSync();
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<Product>(product.Id) == null)
            {
                Assert.True(DateTime.UtcNow < deadline, "the product did not reach the entity cache");
                Thread.Sleep(100);
            }
            return EntityManager.INSTANCE.Get<Product>(product.Id);
        }

        [Fact]
        public void DocumentWrittenForTheTerminalReadsBackAsTheSameLines()
        {
            var box = new Container { Id = Guid.NewGuid(), Name = "Коробка", Count = 12 };
            var milk = SaveProduct("0042", "Молоко", "4600000000017", box);
            var line = new CsvProductRecord { CsvProduct = milk, CsvContainer = box, CsvPlanAmount = 3, CsvCurrentAmount = 2.5m };

            var document = new TerminalDocument("invoice-7.csv", new[] { line });
            document.ToCsv(folder, false);
            var read = document.FromCsv(Path.Combine(folder, "invoice-7.csv")).Cast<CsvProductRecord>().Single();

            Assert.Equal(milk.Id, read.CsvProduct.Id);
            Assert.Equal(box.Id, read.CsvContainer.Id);
            Assert.Equal(3m, read.CsvPlanAmount);
            Assert.Equal(2.5m, read.CsvCurrentAmount);
            Assert.Empty(document.NotSupportedItems);

            document.RemoveDocumentFile(folder);
            Assert.False(File.Exists(Path.Combine(folder, "invoice-7.csv")));
        }

        [Fact]
        public void BlankDocumentLeavesTheCountToTheTerminalAndUnknownLinesAreKeptApart()
        {
            var pack = new Container { Id = Guid.NewGuid(), Name = "Пачка", Count = 10 };
            var tea = SaveProduct("0077", "Чай", "4600000000024", pack);
            var document = new TerminalDocument(null, new[] { new CsvProductRecord { CsvProduct = tea, CsvContainer = pack, CsvPlanAmount = 4, CsvCurrentAmount = 9 } });

            document.ToCsv(folder, true);
            var file = Path.Combine(folder, document.FileNameDocument);
            Assert.Equal(0m, document.FromCsv(file).Single().CsvCurrentAmount);

            // The terminal counted a product the back office does not know.
            File.AppendAllText(file, "999;X-1;Неизвестный;;;5\n");
            var read = document.FromCsv(file);

            Assert.Single(read);
            var unknown = Assert.Single(document.NotSupportedItems);
            Assert.Equal("5", unknown.CurrentAmount);
            Assert.Contains("Неизвестный", unknown.ItemAsDocumentList);
        }

        [Fact]
        public void NomenclatureListsTheBarcodesAndReportsContainersWithoutOne()
        {
            var bottle = new Container { Id = Guid.NewGuid(), Name = "Бутылка", Count = 1 };
            var crate = new Container { Id = Guid.NewGuid(), Name = "Ящик", Count = 20 };
            var water = SaveProduct("0101", "Вода", "4600000000031", bottle, crate);

            var document = new TerminalDocument(null, new ICsvProductRecord[0]);
            document.ToNomenclature(folder);

            var lines = File.ReadAllLines(Path.Combine(folder, CsvProductConverter.NomenclatureFileName));
            Assert.Contains("4600000000031;0101;Вода;Бутылка;1", lines);
            Assert.Equal(new[] { crate.Id }, document.WrongContainers.Single(p => p.Key.Id == water.Id).Value.Select(c => c.Id));
        }
    }
}
