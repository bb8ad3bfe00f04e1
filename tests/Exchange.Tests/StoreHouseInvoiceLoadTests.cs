using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Bde.Engine;
using Brarovo.Data;
using Brarovo.StoreHouseInterface;
using Xunit;

namespace Exchange.Tests
{
    /// <summary>
    /// Incoming invoices read from the store-house program's document tables (MAINDOCS headers,
    /// MOVES rows) through the BDE wrapper, with the supplier and store codes mapped.
    /// </summary>
    public class StoreHouseInvoiceLoadTests : IDisposable
    {
        private static readonly Encoding Cp866 = Encoding.GetEncoding(866);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "shinvoices-" + Guid.NewGuid().ToString("N"));

        public StoreHouseInvoiceLoadTests()
        {
            WriteTables(folder, "MAINDOCS", "MOVES");
        }

        private static void WriteTables(string folder, string headersTable, string rowsTable)
        {
            Directory.CreateDirectory(folder);
            var headers = BdeTable.Create(folder, headersTable, new[]
            {
                new BdeField("RID", BdeFieldType.Number), new BdeField("ABBR_TEXT", BdeFieldType.Alpha, 10),
                new BdeField("ABBR_NUM", BdeFieldType.Number), new BdeField("DOC_DATE", BdeFieldType.Date),
                new BdeField("CORR_FROM", BdeFieldType.Alpha, 20), new BdeField("CORR_TO", BdeFieldType.Alpha, 20),
                new BdeField("COMMENT", BdeFieldType.Alpha, 60)
            });
            headers.Records.Add(new object[] { 7.0, Text("ПН"), 15.0, new DateTime(2021, 3, 5), Text("SUP1"), Text("ST1"), Text("ship to C17") });
            headers.Records.Add(new object[] { 8.0, Text("ПН"), 16.0, new DateTime(2021, 3, 6), Text("SUP2"), Text("ST2"), null });
            headers.Save();
            var rows = BdeTable.Create(folder, rowsTable, new[]
            {
                new BdeField("MD_REF", BdeFieldType.Number), new BdeField("G_NAME", BdeFieldType.Alpha, 20),
                new BdeField("MU_NAME", BdeFieldType.Alpha, 10), new BdeField("QUANT", BdeFieldType.Money),
                new BdeField("SUM_COST", BdeFieldType.Money), new BdeField("BTAX", BdeFieldType.Money)
            });
            rows.Records.Add(new object[] { 7.0, Text("P1"), Text("kg"), 2.0, 100.0, 20.0 });
            rows.Records.Add(new object[] { 7.0, Text("P2"), Text("pc"), 1.0, 30.0, null });
            rows.Records.Add(new object[] { 99.0, Text("P3"), Text("pc"), 1.0, 10.0, null });
            rows.Save();
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static byte[] Text(string value)
        {
            return Cp866.GetBytes(value);
        }

        [Fact]
        public void InvoicesLoadWithMappedCodesAndRowsWithVat()
        {
            var invoices = InvoiceHelper.LoadInvoices(folder, null, null, new Dictionary<string, string> { { "SUP1", "S-1" } }, null);

            Assert.Equal(2, invoices.Count);
            var invoice = invoices.Single(i => i.Number == "7");
            Assert.Same(ExternalDocumentType.INCOMING_INVOICE, invoice.Type);
            Assert.Equal("S-1", invoice.SupplierCode);
            Assert.Equal("ST1", invoice.DefaultStoreCode);
            Assert.Equal(new DateTime(2021, 3, 5), invoice.Date);
            // The sum gets its VAT added (100 at 20 % gives 120); a row without a rate keeps its sum.
            var items = invoice.Items.Cast<ExternalInvoiceItem>().ToList();
            Assert.Equal(new[] { "P1", "P2" }, items.Select(i => i.ProductCode));
            Assert.Equal(new[] { 120m, 30m }, items.Select(i => i.SumWithNds));
            Assert.Equal(2m, items[0].Amount);
            Assert.Equal("kg", items[0].MeasureUnitCode);
            // Rows of a document not loaded are left out; so is every other document when one id is asked for.
            Assert.Empty(invoices.Single(i => i.Number == "8").Items);
            Assert.Equal("8", Assert.Single(InvoiceHelper.LoadInvoices(folder, null, 8, null, null)).Number);
        }

        [Fact]
        public void HeadersOfEveryFolderLoadAndAnInvoicesRowsFollow()
        {
            var shop = Path.Combine(folder, "shop1");
            WriteTables(shop, "maindocs.dbf", "moves.dbf");

            var headers = InvoiceHelper.LoadHeaders(folder);

            Assert.Equal(new[] { 7, 8 }, headers.Select(h => h.Id).OrderBy(id => id));
            var header = headers.Single(h => h.Id == 7);
            Assert.Equal(shop, header.Directory);
            Assert.Equal("ПН", header.AbbrText);
            Assert.Equal("15", header.AbbrNumber);
            var rows = InvoiceHelper.LoadInvoice(header);
            Assert.Equal(new[] { "P1", "P2" }, rows.Select(r => r.ProductCode));
            Assert.Equal(new decimal?[] { 20m, null }, rows.Select(r => r.Tax));
        }

        [Fact]
        public void TheCustomerCodeIsTheCommentsLastWordForTheListedStoresOnly()
        {
            var invoice = InvoiceHelper.LoadInvoices(folder, null, 7, null, null).Single();

            Assert.Equal("C17", InvoiceHelper.GetCustomerCode(invoice, "ST0,ST1", null));
            Assert.Equal("B-17", InvoiceHelper.GetCustomerCode(invoice, "ST1", "C17=B-17;C18=B-18"));
            Assert.Null(InvoiceHelper.GetCustomerCode(invoice, "ST2", null));
            Assert.Null(InvoiceHelper.GetCustomerCode(invoice, null, null));
        }
    }
}
