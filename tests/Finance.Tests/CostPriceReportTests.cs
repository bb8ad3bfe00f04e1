using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.UI;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The cost price report of the menu asks the server for the cost price changes of the period
    /// (a dictionary keyed by products) and shows a row per product.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class CostPriceReportTests
    {
        private static void Receive(Product product, DateTime date, decimal amount, decimal sum)
        {
            var invoice = new IncomingInvoice(Guid.NewGuid())
            {
                DocumentType = DocumentType.INCOMING_INVOICE,
                DocumentNumber = "CP-" + date.Ticks,
                DateIncoming = date,
                Items = new List<AbstractInvoiceItem>()
            };
            invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, Amount = amount, Price = sum / amount, Sum = sum });
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(invoice, null).CallSync();
        }

        [Fact]
        public void TheReportShowsTheCostPriceOfTheReceivedGoodsOnBothDates()
        {
            ScreenSetup.Ensure();
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            var product = new Product(Guid.NewGuid()) { Name = "Sugar", Num = "CP1", Type = ProductType.GOODS, SalePrice = 50m };
            FinanceServer.Store(product);
            // 10 a unit before the period, 20 a unit within it: 15 on average at its end.
            Receive(product, DateTime.Today.AddMonths(-2), 2m, 20m);
            Receive(product, DateTime.Today.AddDays(-7), 2m, 40m);

            var control = (CostPriceReportControl)new CostPriceReportTabPage("Cost price").CreateControl();
            ScreenSetup.WaitFor(() => ScreenSetup.Field<List<CostPriceReportRecord>>(control, "dataSource").Any(r => r.Product.Id == product.Id));

            var row = ScreenSetup.Field<List<CostPriceReportRecord>>(control, "dataSource").Single(r => r.Product.Id == product.Id);
            Assert.Equal("Sugar", row.Name);
            Assert.Equal(10m, row.CostPerUnitOnD1);
            Assert.Equal(15m, row.CostPerUnitOnD2);
            Assert.Equal(50m, row.SalePriceOnD2);
        }

        [Fact]
        public void PrintingTheReportShowsItsRowsInThePreview()
        {
            ScreenSetup.Ensure();
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            var product = new Product(Guid.NewGuid()) { Name = "Cinnamon", Num = "CP2", Type = ProductType.GOODS, SalePrice = 9m };
            FinanceServer.Store(product);
            Receive(product, DateTime.Today.AddDays(-3), 1m, 4m);

            using (var window = new Form())
            {
                var control = (CostPriceReportControl)new CostPriceReportTabPage("Cost price").CreateControl();
                control.Dock = DockStyle.Fill;
                window.Controls.Add(control);
                window.Show();
                control.GetType().GetMethod("buttonPrint_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });

                Form preview = null;
                // The report preview of the Stimulsoft stand-in.
                ScreenSetup.WaitFor(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) != null);
                Assert.Contains("Cinnamon", preview.Controls.OfType<TextBox>().Single().Text);
                preview.Dispose();
            }
        }
    }
}
