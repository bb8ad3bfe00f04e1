using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The removal and payment type editors the manager tabs open: a new type saved on the server stand-in.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class TypeEditorsTests
    {
        public TypeEditorsTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        private static T Field<T>(object owner, string name)
        {
            return ScreenSetup.Field<T>(owner, name);
        }

        private static T WaitForNamed<T>(Func<T, bool> match) where T : PersistedEntity
        {
            ScreenSetup.WaitFor(() => EntityManager.INSTANCE.GetAll<T>().Any(match));
            return EntityManager.INSTANCE.GetAll<T>().First(match);
        }

        [Fact]
        public void TheRemovalTypeEditorSavesANewTypeOnTheServer()
        {
            using (var form = new RemovalTypeForm())
            {
                form.SetData(null);
                // A new type offers the cost of goods sold account of the server's chart of accounts.
                Assert.Equal("Cost of goods sold", ((Account)Field<BaseEdit>(form, "rcAccount").EditValue).NameLocal);
                Field<TextEdit>(form, "textEditName").Text = "Spoiled on delivery";
                Field<MemoEdit>(form, "memoComment").Text = "checked by the chef";
                form.Show();
                Field<SimpleButton>(form, "buttonSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var saved = WaitForNamed<RemovalType>(t => t.NameLocal == "Spoiled on delivery");
            Assert.NotEqual(Guid.Empty, saved.Id);
            Assert.Equal("checked by the chef", saved.Comment);
            Assert.False(saved.Deleted);
        }
    
        [Fact]
        public void TheRemovalTypeEditorsNameStandsBesideItsCaption()
        {
            using (var form = new RemovalTypeForm())
            {
                form.SetData(null);
                form.Show();
                Application.DoEvents();
                var name = Field<Control>(form, "textEditName");
                var caption = Field<Control>(form, "lbName");
                Assert.True(caption.Bottom > name.Top && caption.Top < name.Bottom && caption.Right <= name.Left);
            }
        }

        [Fact]
        public void ThePaymentTypeEditorSavesANewCashTypeOnTheServer()
        {
            using (var form = new PaymentTypeForm())
            {
                form.SetData((PaymentType)null);
                form.SetName("Petty cash");
                form.TextEditCheckName.EditValue = "CASH";
                form.Show();
                Field<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var saved = WaitForNamed<PaymentType>(t => t.Name == "Petty cash");
            Assert.NotEqual(Guid.Empty, saved.Id);
            Assert.Equal("CASH", saved.ChequeCaption);
            Assert.Same(PaymentGroupWrapper.CASH, saved.Wrap());
        }
    
        [Fact]
        public void ThePaymentTypeEditorsFieldsStandBesideTheirCaptions()
        {
            using (var form = new PaymentTypeForm())
            {
                form.SetData((PaymentType)null);
                form.Show();
                Application.DoEvents();
                foreach (var name in new[] { "comboGroup", "textEditName", "textEditCheckName", "textEditComment", "listDepartments" })
                {
                    var field = Field<Control>(form, name);
                    var caption = field.Parent.Controls.OfType<LabelControl>().Single(l => l.Bottom > field.Top && l.Top < field.Bottom);
                    Assert.True(caption.Right <= field.Left && caption.Text.Length > 0, name);
                }
            }
        }

        [Fact]
        public void AConfigurableTypeThatMakesIncomingInvoicesOpensWithItsSupplierAndStore()
        {
            var supplier = new User(Guid.NewGuid()) { Name = "Farm", Supplier = true };
            var store = new Store(Guid.NewGuid()) { NameLocal = "Farm store" };
            var type = new ConfigurablePaymentType(Guid.NewGuid()) { Name = "Paid in produce", DocumentProcessor = new IncomingInvoiceProcessor(true) { StoreTo = store, Supplier = supplier } };

            using (var form = new PaymentTypeForm())
            {
                form.SetData(type);
                form.Show();
                var panel = Field<Panel>(form, "panelHost").Controls.OfType<ConfigurableTypePanel>().Single();
                var settings = Field<Brarovo.UI.src.PaymentTypes.Panels.SubPanels.IncomingInvoiceSettingsPanel>(panel, "incomingInvoiceSettingsSubPanel");

                Assert.Equal(DocumentType.INCOMING_INVOICE, Field<ComboBoxEdit>(panel, "comboBoxEditDocTypes").EditValue);
                Assert.True(settings.Visible);
                Assert.Equal(supplier, settings.Supplier);
                Assert.Equal(store, settings.Store);
                Assert.True(settings.UseSalePrice);
            }
        }

        [Fact]
        public void ANonCashTypeOfTheLoyaltyNetworkShowsAndSavesItsBraratroNetSettings()
        {
            var card = new Product(Guid.NewGuid()) { Name = "Loyalty card", Type = ProductType.GOODS };
            var topUp = new Product(Guid.NewGuid()) { Name = "Loyalty top-up", Type = ProductType.GOODS };
            var system = new PaymentSystem(Guid.NewGuid()) { NameLocal = PaymentSystemNames.BraratroNet, ReplenishProduct = topUp };
            system.ActivationProducts.Add(card);
            var revenue = new Account(Guid.NewGuid()) { NameLocal = "Loyalty revenue" };
            foreach (var entity in new PersistedEntity[] { card, topUp, system, revenue })
            {
                FinanceServer.Store(entity);
                ScreenSetup.WaitFor(() => EntityManager.INSTANCE.Get<PersistedEntity>(entity.Id) != null);
            }
            // As the program sets it at start (every licence answer of the stand-in refuses).
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
            var messages = new System.Collections.Generic.List<string>();
            XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            try
            {
                using (var form = new PaymentTypeForm())
                {
                    form.SetData(PaymentGroup.NON_CASH);
                    form.SetName("Loyalty points");
                    form.Show();
                    var panel = Field<Panel>(form, "panelHost").Controls.OfType<NonCashPaymentPanel>().Single();
                    // The user picks the loyalty network, whose settings show on the extra tab.
                    var authTypes = Field<ComboBoxEdit>(panel, "cbAuthType");
                    authTypes.EditValue = authTypes.Properties.Items.Cast<object>().Single(i => Equals(i.GetType().GetProperty("PaymentSystem").GetValue(i), system));
                    var extraTab = Field<DevExpress.XtraTab.XtraTabPage>(panel, "tabExtraSettings");
                    Assert.True(extraTab.PageVisible);
                    Field<DevExpress.XtraTab.XtraTabControl>(panel, "tabControlSettings").SelectedTabPage = extraTab;
                    var settings = Field<BraratroNetSettingsPanel>(panel, "braratroNetSettingsPanel");
                    Assert.True(settings.Visible);
                    Field<TextEdit>(settings, "textBraratroNetServerAddr").Text = "http://127.0.0.1:9900/loyalty";
                    Field<BaseEdit>(panel, "rcRevenueAccount").EditValue = revenue;
                    Field<BaseEdit>(panel, "rcAdvanceAccount").EditValue = revenue;
                    Field<Button>(form, "buttonOk").PerformClick();
                    Assert.Empty(messages);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }

            var saved = WaitForNamed<BraratroNetSettings>(s => s.RelatedType != null && s.BraratroNetServiceAddress == "http://127.0.0.1:9900/loyalty");
            Assert.Equal("Loyalty points", saved.RelatedType.Name);
        }

        [Fact]
        public void DeleteInTheRemovalTypesTabMarksTheTypeDeletedOnTheServerAndRestoresADeletedOne()
        {
            var type = new RemovalType(Guid.NewGuid(), new LocalizableValue("Dropped on the floor"), null, false);
            ServiceClientFactory.AccountingService.AddRemovalType(new ByValue<RemovalType>(type), null).CallSync();
            WaitForNamed<RemovalType>(t => t.Id == type.Id);

            var manager = (RemovalTypeManager)new RemovalTypeManagerTab("Removal types").CreateControl();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "gridViewRemovalType");
            view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => (string)view.GetRowCellValue(i, "Name") == "Dropped on the floor");
            Action pressDelete = () => typeof(RemovalTypeManager).GetMethod("gridRemovalType_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { null, new KeyEventArgs(Keys.Delete) });
            pressDelete();

            Assert.True(WaitForNamed<RemovalType>(t => t.Id == type.Id && t.Deleted).Deleted);

            // Listed with the deleted types, Delete restores it.
            Field<CheckEdit>(manager, "checkDeleted").Checked = true;
            manager.LoadData();
            view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => (string)view.GetRowCellValue(i, "Name") == "Dropped on the floor");
            pressDelete();
            Assert.False(WaitForNamed<RemovalType>(t => t.Id == type.Id && !t.Deleted).Deleted);
        }
    }
}
