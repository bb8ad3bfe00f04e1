using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using DevExpress.XtraEditors;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The payment types tab lists the cached types; the pay-in/out type editor saves a new type on the server.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class TypeManagersJobsTests
    {
        public TypeManagersJobsTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        [Fact]
        public void ThePaymentTypesTabListsTheCachedTypesWithTheirGroup()
        {
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[]
            {
                new PaymentType(Guid.NewGuid()) { Name = "Voucher box", PaymentGroup = PaymentGroup.NON_CASH, PrintCheque = true }
            });

            var manager = (PaymentTypeManager)new PaymentTypeManagerTab("Payment types").CreateControl();
            var records = ScreenSetup.Field<System.Collections.IEnumerable>(manager, "records");
            Func<object, string, object> value = (row, name) => row.GetType().GetProperty(name).GetValue(row);
            ScreenSetup.WaitFor(() => records.Cast<object>().Any(r => (string)value(r, "Name") == "Voucher box"));

            var record = records.Cast<object>().Single(r => (string)value(r, "Name") == "Voucher box");
            Assert.Equal(PaymentGroup.NON_CASH.GetLocalName(), value(record, "PaymentGroupName"));
            Assert.Equal("Voucher box", value(record, "ChequeCaption"));
        }

        [Fact]
        public void ThePaymentTypesDeleteButtonDeletesTheFocusedType()
        {
            var type = new PaymentType(Guid.NewGuid()) { Name = "Gift card", PaymentGroup = PaymentGroup.CARD, PrintCheque = true };
            ServiceClientFactory.AccountingService.CreateOrUpdatePaymentTypes(new List<PaymentType> { type }).CallSync();
            FinanceServer.WaitFor<PaymentType>(type.Id);

            using (var window = new Form())
            {
                var manager = (PaymentTypeManager)new PaymentTypeManagerTab("Payment types").CreateControl();
                window.Controls.Add(manager);
                window.Show();
                manager.LoadData();
                var view = ScreenSetup.Field<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "gridViewPaymentType");
                view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => (string)view.GetRowCellValue(i, "Name") == "Gift card");
                ScreenSetup.Field<SimpleButton>(manager, "buttonDelete").PerformClick();

                ScreenSetup.WaitFor(() => EntityManager.INSTANCE.Get<PaymentType>(type.Id).Deleted);
            }
        }

        [Fact]
        public void ThePayInOutTypeEditorSavesANewTypeOnTheServer()
        {
            var till = new Account(Guid.NewGuid(), new LocalizableValue("Bar till"), AccountType.CASH);
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { till });
            using (var form = new PayInOutTypeForm())
            {
                form.SetData(null);
                ScreenSetup.Field<TextEdit>(form, "textEditName").Text = "Change for the till";
                ScreenSetup.Field<BaseEdit>(form, "completionAccount").EditValue = till;
                form.Show();
                ScreenSetup.Field<SimpleButton>(form, "buttonSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            ScreenSetup.WaitFor(() => EntityManager.INSTANCE.GetAll<PayInOutType>().Any(t => t.NameLocal == "Change for the till"));
            var saved = EntityManager.INSTANCE.GetAll<PayInOutType>().Single(t => t.NameLocal == "Change for the till");
            Assert.Equal(till.Id, saved.Account.Id);
            Assert.Equal(TransactionType.PAYIN, saved.Type);
        }

        [Fact]
        public void APayInOutTypeOnACashAccountIsSavedAndListedWithNoCounteragent()
        {
            var till = new Account(Guid.NewGuid(), new LocalizableValue("Kiosk till"), AccountType.CASH);
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { till });
            using (var form = new PayInOutTypeForm())
            {
                form.SetData(null);
                ScreenSetup.Field<TextEdit>(form, "textEditName").Text = "Kiosk float";
                ScreenSetup.Field<BaseEdit>(form, "completionAccount").EditValue = till;
                form.Show();
                ScreenSetup.Field<SimpleButton>(form, "buttonSave").PerformClick();
            }

            ScreenSetup.WaitFor(() => EntityManager.INSTANCE.GetAll<PayInOutType>().Any(t => t.NameLocal == "Kiosk float"));
            var saved = EntityManager.INSTANCE.GetAll<PayInOutType>().Single(t => t.NameLocal == "Kiosk float");
            Assert.Same(CounteragentType.NONE, saved.CounteragentType);
            var manager = (PayInOutTypeManager)new PayInOutTypeManagerTab("Pay in/out types").CreateControl();
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)ScreenSetup.Field<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid>(manager, "gridPayInOutType").MainView;
            var row = Enumerable.Range(0, view.DataRowCount).Single(i => (string)view.GetRowCellValue(i, "Name") == "Kiosk float");
            Assert.Equal("NONE", view.GetRowCellValue(row, "CounteragentType"));
        }

        [Fact]
        public void ThePayInOutTypeEditorsOptionsShowTheirWholeCaptions()
        {
            using (var form = new PayInOutTypeForm())
            {
                form.SetData(null);
                form.Show();
                Application.DoEvents();
                var options = ScreenSetup.Field<RadioGroup>(form, "radioTransactionType").Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<RadioButton>()).ToList();
                Assert.Equal(3, options.Count);
                // The box and its caption on one line.
                foreach (var option in options)
                    Assert.True(option.Width >= TextRenderer.MeasureText(option.Text, option.Font).Width + 16, option.Text + " " + option.Size);
                var check = ScreenSetup.Field<CheckEdit>(form, "checkDelete");
                Assert.True(check.Width >= TextRenderer.MeasureText(check.Text, check.Font).Width + 16, check.Text + " " + check.Size);
            }
        }
    }
}
