using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.Data;
using Brarovo.UI.PurchasingReport;
using DevExpress.XtraPivotGrid;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The purchasing report of the menu shows the lines of the stored incoming invoices of the period.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class PurchasingReportScreenTests
    {
        [Fact]
        public void TheReportShowsTheReceivedLinesOfTheSuppliersInvoices()
        {
            var product = new Product(Guid.NewGuid()) { Name = "Rye flour", Num = "PR1", Type = ProductType.GOODS };
            var control = Report(product, "PUR-1", out var supplier);

            var records = ScreenSetup.Field<IList<PurchasingReportRecord>>(control, "allRecords");
            var line = Assert.Single(records, r => r.DocumentNumber == "PUR-1");
            Assert.Equal(product.Id, line.Product.Id);
            Assert.Equal(supplier.Id, line.Supplier.Id);
            Assert.Equal(12.5m, line.CurrentPrice);
            Assert.Equal(4m, line.Amount);
            Assert.Equal("Dry store", line.StoreNameWithoutDepartment);
        }

        [Fact]
        public void TheProductNumberColumnShowsTheProductsNumber()
        {
            var product = new Product(Guid.NewGuid()) { Name = "Oat milk", Num = "PR2", Type = ProductType.GOODS };
            var control = Report(product, "PUR-2", out _);

            var pivot = ScreenSetup.Field<PivotGridControl>(control, "pivotGrid");
            var table = pivot.Controls.OfType<System.Windows.Forms.DataGridView>().Single();
            var column = table.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(c => c.HeaderText == ScreenSetup.Field<PivotGridField>(control, "fieldProductNum").ToString()).Index;
            var row = table.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((Product)r.Cells[column].Value).Id == product.Id);
            Assert.Equal("PR2", row.Cells[column].FormattedValue);
        }

        /// <summary>The report opened on a supplier's stored invoice of the product (4 x 12.5 into a store).</summary>
        private static PurchasingReportControl Report(Product product, string documentNumber, out User supplier)
        {
            ScreenSetup.Ensure();
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            // The corporation's VAT mode, which the server's corporation holds.
            var corporation = Brarovo.Common.CompanySetup.Corporation;
            corporation.VatAccounting = corporation.VatAccounting ?? VatAccounting.VAT_INCLUDED_IN_PRICE;
            supplier = new User(Guid.NewGuid()) { Name = "Mill", Supplier = true };
            var warehouse = new Store(Guid.NewGuid()) { NameLocal = "Dry store" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { supplier, warehouse });
            var invoice = new IncomingInvoice(Guid.NewGuid())
            {
                DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = documentNumber, DateIncoming = DateTime.Today, Supplier = supplier, DefaultStore = warehouse,
                Items = new List<AbstractInvoiceItem>()
            };
            invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, Amount = 4m, Price = 12.5m, Sum = 50m });
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(invoice, null).CallSync();

            var control = (PurchasingReportControl)new PurchasingReportTab("Purchasing").CreateControl();
            // The user checks every store and the supplier in the suppliers list.
            var stores = ScreenSetup.Field<Brarovo.UI.StoreSelectionControl>(control, "storeSelectionControl");
            stores.SelectedItems = stores.Items.ToList();
            var suppliers = ScreenSetup.Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(control, "comboSuppliers");
            var selected = supplier;
            suppliers.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Single(i => Equals(i.Value, selected)).CheckState = System.Windows.Forms.CheckState.Checked;
            control.LoadData();
            return control;
        }
    }
}
