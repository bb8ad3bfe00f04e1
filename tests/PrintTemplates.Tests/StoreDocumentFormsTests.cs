using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brarovo.Data;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Server.Tests;
using Xunit;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// Store documents printed through their forms as the document lists' print menu builds them:
    /// the rows carry the document's products and the costs the server gave for its items.
    /// </summary>
    [Collection("Server stand-in")]
    public class StoreDocumentFormsTests
    {
        private static readonly MeasureUnit Kg = new MeasureUnit(Guid.NewGuid()) { Name = "kg" };

        private static IncomingDocumentItem Item(string product, decimal amount)
        {
            return new IncomingDocumentItem(Guid.NewGuid(), 1, new Product(Guid.NewGuid()) { Name = product, Num = "0001", MainUnit = Kg }, null, 1m, amount, Kg, null, null);
        }

        private static string Printed(AbstractDocumentPrinterFactory factory, AbstractDocument document, Dictionary<Guid, decimal> costs)
        {
            // The forms look for a version of their template kept on the server first.
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    factory.InitializeDocumentCosts(costs);
                    return TestContainer.ToHtml(factory.CreateReportPrinter(document));
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }

        [Fact]
        public void AnInternalTransferPrintsEachProductWithItsUnitCost()
        {
            var flour = Item("Flour", 3m);
            var transfer = new InternalTransfer(Guid.NewGuid(), new DateTime(2026, 12, 1), "IT-5", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, new Store(Guid.NewGuid()) { NameLocal = "Kitchen" }) { DocItems = new[] { flour } };

            var html = Printed(new InternalTransferReportFactory(), transfer, new Dictionary<Guid, decimal> { { flour.Id, 100m } });

            Assert.Contains("<td>Flour</td>", html);
            Assert.Contains("Kitchen", html);
            // 100 for 3 kg: 33.33 a kg, the whole cost stays 100.
            Assert.Contains("<td>33.33</td><td>100</td>", html);
        }

        [Fact]
        public void AWriteOffPrintsAsM11WithTheServersCostsAndAnInventoryIsRefused()
        {
            var sugar = Item("Sugar", 4m);
            var writeOff = new WriteoffDocument(Guid.NewGuid(), new DateTime(2026, 12, 2), "WO-3", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, new Account(Guid.NewGuid()) { NameLocal = "Spoilage" }) { DocItems = new[] { sugar } };

            var html = Printed(new M11ReportFactory(), writeOff, new Dictionary<Guid, decimal> { { sugar.Id, 90m } });

            Assert.Contains("<td>Sugar</td>", html);
            // 90 for 4 kg: 22.50 a kg.
            Assert.Contains("22.5", html);
            Assert.Throws<NotSupportedException>(() => new M11ReportFactory().CreateReportPrinter(new IncomingInventory(Guid.NewGuid())));
        }

        [Fact]
        public void AnInternalTransferPrintsAsTorg13WithTheTotalOfItsRows()
        {
            var flour = Item("Flour", 2m);
            var salt = Item("Salt", 1m);
            var transfer = new InternalTransfer(Guid.NewGuid(), new DateTime(2026, 12, 3), "IT-6", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, new Store(Guid.NewGuid()) { NameLocal = "Bar" }) { DocItems = new[] { flour, salt } };

            var html = Printed(new Torg13ReportFactory(), transfer, new Dictionary<Guid, decimal> { { flour.Id, 50m }, { salt.Id, 7m } });

            Assert.Contains("<td>Flour</td>", html);
            Assert.Contains("<td>Salt</td>", html);
            Assert.Contains("57", html);
        }

        [Fact]
        public void ADisassemblyPrintsItsSourceAtTheCostOfItsResults()
        {
            var cream = Item("Cream", 1m);
            var sponge = Item("Sponge", 2m);
            var cake = new Product(Guid.NewGuid()) { Name = "Cake", Num = "0009", MainUnit = Kg };
            var disassembly = new DisassembleDocument(Guid.NewGuid(), new DateTime(2026, 12, 4), "DA-1", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, null, cake, null, 4m, Kg) { DocItems = new[] { cream, sponge } };

            var html = Printed(new DisassembleReportFactory(), disassembly, new Dictionary<Guid, decimal> { { cream.Id, 40m }, { sponge.Id, 60m } });

            Assert.Contains("<td>Cream</td>", html);
            Assert.Contains("<td>Sponge</td>", html);
            // 40 + 60 for the 4 kg of cake taken apart: 25 a kg.
            var source = html.Substring(html.IndexOf("<td>Cake</td>", StringComparison.Ordinal));
            Assert.Contains("<td>25</td>", source.Substring(0, source.IndexOf("</tr>", StringComparison.Ordinal)));
        }

        [Fact]
        public void AWriteOffPrintsAsOP8AndAsTorg15WithItsRows()
        {
            var milk = Item("Milk", 5m);
            var writeOff = new WriteoffDocument(Guid.NewGuid(), new DateTime(2026, 12, 5), "WO-4", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, new Account(Guid.NewGuid()) { NameLocal = "Spoilage" }) { DocItems = new[] { milk } };
            var costs = new Dictionary<Guid, decimal> { { milk.Id, 45m } };

            var op8 = Printed(new OP8ReportFactory(), writeOff, costs);
            var torg15 = Printed(new Torg15ReportFactory(), writeOff, costs);

            Assert.Contains("<td>Milk</td>", op8);
            Assert.Contains("<td>Milk</td>", torg15);
            // 45 for 5 kg: 9 a kg.
            Assert.Contains("<td>9</td>", op8);
            Assert.Contains("<td>9</td>", torg15);
        }

        [Fact]
        public void AnInternalTransferPrintsAsM15WithThePriceOfEachRow()
        {
            var rice = Item("Rice", 4m);
            var transfer = new InternalTransfer(Guid.NewGuid(), new DateTime(2026, 12, 6), "IT-7", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, new Store(Guid.NewGuid()) { NameLocal = "Cafe" }) { DocItems = new[] { rice } };

            var html = Printed(new M15ReportReportFactory(), transfer, new Dictionary<Guid, decimal> { { rice.Id, 30m } });

            // 30 for 4 kg: 7.50 a kg, no VAT.
            Assert.Contains("<td>Rice</td>", html);
            Assert.Contains("<td>7.5</td><td>30</td><td>0</td><td>30</td>", html);
        }

        [Fact]
        public void AWriteOffPrintsAsOP21AndAnInternalTransferAsTheStockmansRequestOP3()
        {
            var cheese = Item("Cheese", 2m);
            var writeOff = new WriteoffDocument(Guid.NewGuid(), new DateTime(2026, 12, 7), "WO-5", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, new Account(Guid.NewGuid()) { NameLocal = "Spoilage" }) { DocItems = new[] { cheese } };
            var op21 = Printed(new Op21ReportFactory(), writeOff, new Dictionary<Guid, decimal> { { cheese.Id, 16m } });
            Assert.Contains("<td>Cheese</td>", op21);
            // 16 for 2 kg: 8 a kg.
            Assert.Contains("<td>8</td>", op21);

            var oil = Item("Oil", 6m);
            var transfer = new InternalTransfer(Guid.NewGuid(), new DateTime(2026, 12, 8), "IT-8", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, new Store(Guid.NewGuid()) { NameLocal = "Grill" }) { DocItems = new[] { oil } };
            var op3 = Printed(new StockmanRequestReportFactory(), transfer, new Dictionary<Guid, decimal>());
            Assert.Contains("<td>Oil</td>", op3);
            Assert.Contains("Grill", op3);
            Assert.Contains("IT-8", op3);
        }

        private static T WithItem<T>(T invoice, string product, decimal amount, decimal sum) where T : AbstractInvoiceDocument
        {
            invoice.DocumentNumber = "OUT-9";
            invoice.DateIncoming = new DateTime(2026, 12, 9);
            invoice.Supplier = new User(Guid.NewGuid()) { Name = new LocalizableValue("Buyer Ltd") };
            invoice.Items = new List<AbstractInvoiceItem>();
            invoice.Items.Add(new OutgoingInvoiceItem
            {
                Num = "1",
                Product = new Product(Guid.NewGuid()) { Name = product, Num = "0001", MainUnit = Kg },
                Amount = amount,
                Store = new Store(Guid.NewGuid()) { NameLocal = "Main store" },
                Sum = sum,
                SumWithoutNds = sum
            });
            return invoice;
        }

        [Fact]
        public void AnOutgoingInvoicePrintsAsAnInvoiceBillAndAsAUtdWithItsRows()
        {
            var invoice = WithItem(new OutgoingInvoice(Guid.NewGuid()), "Honey", 3m, 45m);

            var bill = Printed(new Brarovo.UI.InvoiceReportInvoiceFactory(), invoice, new Dictionary<Guid, decimal>());
            var utd = Printed(new Brarovo.UI.UtdReportFactory(), invoice, new Dictionary<Guid, decimal>());

            Assert.Contains("<td>Honey</td>", bill);
            Assert.Contains("45", bill);
            Assert.Contains("OUT-9", bill);
            Assert.Contains("<td>Honey</td>", utd);
            Assert.Contains("45", utd);
        }

        [Fact]
        public void AProductionDocumentPrintsAsOP2AndAsAnIntakeFormWithItsRows()
        {
            var bread = Item("Bread", 10m);
            var bakery = new Store(Guid.NewGuid()) { NameLocal = "Bakery" };
            var production = new ProductionDocument(Guid.NewGuid(), new DateTime(2026, 12, 12), "PR-7", DocumentStatus.NEW, bakery, null)
            {
                DocItems = new[] { bread },
                StoreFrom = bakery
            };
            var costs = new Dictionary<Guid, decimal> { { bread.Id, 50m } };

            var op2 = Printed(new Op2ReportFactory(), production, costs);
            var intake = Printed(new IntakeReportFactory(), production, costs);

            Assert.Contains("<td>Bread</td>", op2);
            Assert.Contains("PR-7", op2);
            Assert.Contains("<td>Bread</td>", intake);
            // 50 for 10 kg: 5 a kg.
            Assert.Contains("<td>5</td>", intake);
        }

        [Fact]
        public void ASalesDocumentPrintsAsOP12AndAsOP21WithTheServersCostOfEachRow()
        {
            var honey = new SalesDocumentItem
            {
                Id = Guid.NewGuid(),
                Num = "1",
                Product = new Product(Guid.NewGuid()) { Name = "Honey", Num = "0001", MainUnit = Kg },
                Amount = 4m,
                Sum = 60m
            };
            var sale = new SalesDocument(Guid.NewGuid())
            {
                DocumentNumber = "SD-2",
                DateIncoming = new DateTime(2026, 12, 10),
                DocStore = new Store(Guid.NewGuid()) { NameLocal = "Bar" },
                Items = new List<AbstractInvoiceItem> { honey }
            };
            var costs = new Dictionary<Guid, decimal> { { honey.Id, 50m } };

            var op12 = Printed(new Op12ReportFactory(), sale, costs);
            var op21 = Printed(new Op21ReportFactory(), sale, costs);

            // 50 for 4 kg: 12.50 a kg; sold for 60.
            Assert.Contains("<td>Honey</td>", op12);
            Assert.Contains("12.5", op12);
            Assert.Contains("60", op12);
            Assert.Contains("<td>Honey</td>", op21);
            Assert.Contains("12.5", op21);
        }

        [Fact]
        public void AnIncomingInvoicePrintsAsM4WithItsRowsAndSupplier()
        {
            var invoice = WithItem(new IncomingInvoice(Guid.NewGuid()), "Butter", 2m, 30m);
            invoice.Supplier.Company = "Dairy Ltd";

            var html = Printed(new M4ReportFactory(), invoice, new Dictionary<Guid, decimal>());

            Assert.Contains("<td>Butter</td>", html);
            Assert.Contains("30", html);
            Assert.Contains("Dairy Ltd", html);
        }

        [Fact]
        public void TheConsolidatedOutgoingInvoiceSumsEachProductPerRecipient()
        {
            var main = new Store(Guid.NewGuid()) { NameLocal = "Main store" };
            var bar = new Store(Guid.NewGuid()) { NameLocal = "Bar" };
            var grill = new Store(Guid.NewGuid()) { NameLocal = "Grill" };
            var lime = new Product(Guid.NewGuid()) { Name = "Lime", Num = "0002", MainUnit = Kg };
            var day = new DateTime(2026, 12, 11);
            Func<Store, decimal, Brarovo.UI.ConsolidatedOutgoingInvoiceReportItem> row = (to, amount) =>
                new Brarovo.UI.ConsolidatedOutgoingInvoiceReportItem(new OutgoingInvoiceItem { Product = lime, Amount = amount }, null, to, main, day);
            var report = new Brarovo.UI.ConsolidateOutgoingInvoiceReport(main, day, new[] { row(bar, 2m), row(bar, 3m), row(grill, 4m) });

            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    var html = TestContainer.ToHtml(new Brarovo.UI.ConsolidatedOutgoingInvoiceReportFactory().CreateReportPrinter(report));
                    // The three rows of lime become one line: bar 2 + 3, grill 4, in all 9.
                    Assert.Single(System.Text.RegularExpressions.Regex.Matches(html, "<td>Lime</td>").Cast<object>());
                    Assert.Contains("<td>9</td><td>0</td>", html);
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }
    }
}
