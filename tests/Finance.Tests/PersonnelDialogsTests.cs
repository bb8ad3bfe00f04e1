using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.BankStatements;
using Brarovo.UI.Common;
using DevExpress.XtraEditors;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The user, role, attendance and account dialogs the personal report and the cash book
    /// open, filled as their callers fill them, over the server stand-in.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class PersonnelDialogsTests
    {
        public PersonnelDialogsTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        /// <summary>The dialog's OK button pressed (its click handler, as the button runs it).</summary>
        private static void Ok(Form dialog)
        {
            dialog.GetType().GetMethod("buttonOk_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void TheUserCardSavesTheEditedUserOnTheServer()
        {
            var user = new User(Guid.NewGuid()) { Name = "Anna", Employee = true };
            using (var dialog = new UserCardDialog())
            {
                dialog.UserCardView.SetData(UserType.NONE, user);
                ScreenSetup.Field<TextEdit>(dialog.UserCardView, "textName").Text = "Anna Cook";
                ScreenSetup.Field<TextEdit>(dialog.UserCardView, "textPhone").Text = "555-01";

                Ok(dialog);

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            var saved = FinanceServer.WaitFor<User>(user.Id);
            Assert.Equal("Anna Cook", saved.Name);
            Assert.Equal("555-01", saved.Phone);
        }

        [Fact]
        public void ASupplierPaidFromTheCashBookGetsItsBankDetailsForTheExportFromItsCard()
        {
            var supplier = new User(Guid.NewGuid()) { Name = "Bakery", Supplier = true };
            using (var dialog = new UserCardDialog())
            {
                dialog.UserCardView.SetData(UserType.PARTNER, supplier);
                ScreenSetup.Field<TextEdit>(dialog.UserCardView, "textTaxpayerId").Text = "7702000022";
                ScreenSetup.Field<TextEdit>(dialog.UserCardView, "textSettlementAccount").Text = "40702810000000000002";
                ScreenSetup.Field<TextEdit>(dialog.UserCardView, "textBank").Text = "Sea bank";
                ScreenSetup.Field<TextEdit>(dialog.UserCardView, "textBik").Text = "044525001";
                ScreenSetup.Field<TextEdit>(dialog.UserCardView, "textCorrespondentAccount").Text = "30101810400000000226";
                Ok(dialog);
            }
            // The bank book's payment to the supplier, numbered as the user typed it, is opened for export.
            var payment = new AccountRegisterRecord(Guid.NewGuid(), DateTime.Today, "17", TransactionType.CUSTOM, CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount, -40m) { CounterAgent = FinanceServer.WaitFor<User>(supplier.Id) };
            FinanceServer.Store(new AccountRecordList { Account = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets, StartBalance = 0, Records = new List<AccountRegisterRecord> { payment } });
            ExportBankStatementsHelper.OpenByAccountRegisterRecords(null, new[] { payment });
            try
            {
                var form = (ExportBankStatementsForm)TabManager.INSTANCE.GetControlById(ExportBankStatementsTab.Id);
                var record = ScreenSetup.Field<System.Collections.IEnumerable>(form, "records").Cast<ExportBankStatementsRecord>().Single();
                Assert.Equal("17", record.Num);
                Assert.Equal("Sea bank", record.Recipient.Bank);
                Assert.True(record.CheckRecipient().NotFailed);
            }
            finally
            {
                TabManager.INSTANCE.DeleteTab(ExportBankStatementsTab.Id);
            }
        }

        [Fact]
        public void TheUserCardKeepsAUserWithoutANameUnsaved()
        {
            var user = new User(Guid.NewGuid()) { Name = "Boris" };
            using (var dialog = new UserCardDialog())
            {
                dialog.UserCardView.SetData(UserType.NONE, user);
                ScreenSetup.Field<TextEdit>(dialog.UserCardView, "textName").Text = "  ";

                Ok(dialog);

                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Null(EntityManager.INSTANCE.Get<User>(user.Id));
        }

        [Fact]
        public void TheRoleCardShowsTheRole()
        {
            using (var dialog = new RoleCardDialog())
            {
                dialog.SetData(new Role(Guid.NewGuid()) { NameLocal = "Waiter", Code = "WTR" });

                Assert.Equal("Waiter", dialog.Text);
                Assert.Equal("WTR", ScreenSetup.Field<TextEdit>(dialog, "textCode").Text);
            }
        }

        [Fact]
        public void TheAttendanceFormWritesTheTimesBackOnlyWhenTheEndFollowsTheStart()
        {
            var day = new DateTime(2026, 12, 1);
            var department = EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
            var entry = new EmployeeAttendanceEntry(Guid.NewGuid(), day, day, new User(Guid.NewGuid()) { Name = "Anna" }, department);
            using (var form = new AttendanceForm())
            {
                form.SetData(entry);
                ScreenSetup.Field<BrarovoDateEdit>(form, "dateFrom").EditValue = day.AddHours(9);
                ScreenSetup.Field<BrarovoDateEdit>(form, "dateTo").EditValue = day.AddHours(8);
                Ok(form);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal(day, entry.DateFrom);

                ScreenSetup.Field<BrarovoDateEdit>(form, "dateTo").EditValue = day.AddHours(17);
                Ok(form);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(day.AddHours(9), entry.DateFrom);
                Assert.Equal(day.AddHours(17), entry.DateTo);
            }
        }

        [Fact]
        public void TheAccountDialogKeepsTheCounteragentOnlyForAnAccountWithCounteragents()
        {
            var debts = new Account(Guid.NewGuid(), new LocalizableValue("Debts"), AccountType.CASH) { CounteragentType = CounteragentType.EMPLOYEE };
            var till = new Account(Guid.NewGuid(), new LocalizableValue("Till"), AccountType.CASH) { CounteragentType = CounteragentType.NONE };
            var employee = new User(Guid.NewGuid()) { Name = "Anna", Employee = true };
            using (var dialog = new AccountDialog { ShowNewTabCE = true, AccountFor = debts, UserFor = employee })
            {
                Assert.True(ScreenSetup.Field<SimpleButton>(dialog, "sbOk").Enabled);
                Assert.Same(employee, dialog.UserFor);

                dialog.AccountFor = till;

                Assert.Null(dialog.UserFor);
            }
        }
    }
}
