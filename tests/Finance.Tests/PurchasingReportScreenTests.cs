using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.Data;
using Brarovo.UI.PurchasingReport;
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
            ScreenSetup.Ensure();
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            // The corporation's VAT mode, which the server's corporation holds.
            var corporation = Brarovo.Common.CompanySetup.Corporation;
            corporation.VatAccounting = corporation.VatAccounting ?? VatAccounting.VAT_INCLUDED_IN_PRICE;
            var supplier = new User(Guid.NewGuid()) { Name = "Mill", Supplier = true };
            var warehouse = new Store(Guid.NewGuid()) { NameLocal = "Dry store" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { supplier, warehouse });
            var product = new Product(Guid.NewGuid()) { Name = "Rye flour", Num = "PR1", Type = ProductType.GOODS };
            var invoice = new IncomingInvoice(Guid.NewGuid())
            {
                DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "PUR-1", DateIncoming = DateTime.Today, Supplier = supplier, DefaultStore = warehouse,
                Items = new List<AbstractInvoiceItem>()
            };
            invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, Amount = 4m, Price = 12.5m, Sum = 50m });
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(invoice, null).CallSync();

            var control = (PurchasingReportControl)new PurchasingReportTab("Purchasing").CreateControl();
            // The user checks every store and the supplier in the suppliers list.
            var stores = ScreenSetup.Field<Brarovo.UI.StoreSelectionControl>(control, "storeSelectionControl");
            stores.SelectedItems = stores.Items.ToList();
            var suppliers = ScreenSetup.Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(control, "comboSuppliers");
            suppliers.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Single(i => Equals(i.Value, supplier)).CheckState = System.Windows.Forms.CheckState.Checked;
            control.LoadData();

            var records = ScreenSetup.Field<IList<PurchasingReportRecord>>(control, "allRecords");
            var line = Assert.Single(records, r => r.DocumentNumber == "PUR-1");
            Assert.Equal(product.Id, line.Product.Id);
            Assert.Equal(supplier.Id, line.Supplier.Id);
            Assert.Equal(12.5m, line.CurrentPrice);
            Assert.Equal(4m, line.Amount);
            Assert.Equal("Dry store", line.StoreNameWithoutDepartment);
        }
    }
}
