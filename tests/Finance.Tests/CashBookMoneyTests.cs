using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using DevExpress.XtraEditors;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Finance.Tests
{
    /// <summary>Receiving and issuing money from the cash book: the operation reaches the server and the cash book reads it back.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class CashBookMoneyTests
    {
        private static readonly Account Till = new Account(Guid.NewGuid(), new LocalizableValue("Front till"), AccountType.CASH);
        private static readonly Account Other = new Account(Guid.NewGuid(), new LocalizableValue("Other income"), AccountType.OTHER_CURRENT_LIABILITY);

        public CashBookMoneyTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
            // The licence client as the program sets it up (the stand-in refuses every module).
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { Till, Other });
        }

        private static T Field<T>(ReceiveIssueMoney form, string name)
        {
            return (T)typeof(ReceiveIssueMoney).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>The dialog as the cash book opens it, filled in and confirmed.</summary>
        private static void Confirm(ReceiveIssueMoney form, PayInOutType type, decimal sum, string comment)
        {
            form.SheffAccount = Till;
            form.Show();
            Field<BaseEdit>(form, "rcType").EditValue = type;
            Field<BaseEdit>(form, "textEditSum").EditValue = sum;
            Field<MemoEdit>(form, "memoComment").Text = comment;
            Field<SimpleButton>(form, "buttonOK").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        private static List<AccountRegisterRecord> CashBookRecords()
        {
            TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", Till, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)));
            var id = CashBookTab.CalcId(Till, (User)null);
            var cashBook = (CashBook)TabManager.INSTANCE.GetControlById(id);
            var records = ScreenSetup.Field<List<AccountRegisterRecord>>(cashBook, "records").ToList();
            TabManager.INSTANCE.DeleteTab(id);
            return records;
        }

        [Fact]
        public void TheIssueMoneyDialogOffersTheEmployeesForAnEmployeesType()
        {
            var waiter = new User(Guid.NewGuid()) { Name = "Waiter " + Guid.NewGuid().ToString("N").Substring(0, 4), Employee = true };
            var farm = new User(Guid.NewGuid()) { Name = "Farm", Supplier = true };
            var advance = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Advance to staff"), Other, CounteragentType.EMPLOYEE, TransactionType.PAYOUT, 0m, false) { ChiefAccount = Till };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { waiter, farm, advance });

            using (var form = new IssueMoneyForm())
            {
                form.SheffAccount = Till;
                form.Show();
                Field<BaseEdit>(form, "rcType").EditValue = advance;

                var employees = Field<Brarovo.UI.Common.BrarovoCompletion>(form, "rcUser");
                var model = employees.Properties.DataModel;
                var offered = model.Data.OfType<User>().Where(user => model.Contains(user)).ToList();
                Assert.True(employees.Enabled);
                Assert.Contains(waiter, offered);
                Assert.DoesNotContain(farm, offered);
            }
        }

        [Fact]
        public void ClearingTheTransactionTypeLeavesTheDialogOpen()
        {
            var tips = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Tips kept"), Other, CounteragentType.NONE, TransactionType.PAYIN, 0m, false) { ChiefAccount = Till };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { tips });

            using (var form = new RecieveMoneyForm())
            {
                form.SheffAccount = Till;
                form.Show();
                Field<BaseEdit>(form, "rcType").EditValue = tips;
                Field<BaseEdit>(form, "rcType").EditValue = null;

                Assert.Same(Other, Field<BaseEdit>(form, "rcAccount").EditValue);
            }
        }

        [Fact]
        public void MoneyReceivedAndIssuedFromTheCashBookIsReadBackWithItsSign()
        {
            FinanceServer.Store(new AccountRecordList { Account = Till, StartBalance = 0, Records = new List<AccountRegisterRecord>() });
            var tips = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Tips in"), Other, CounteragentType.NONE, TransactionType.PAYIN, 0m, false) { ChiefAccount = Till };
            var change = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Change out"), Other, CounteragentType.NONE, TransactionType.PAYOUT, 0m, false) { ChiefAccount = Till };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { tips, change });

            using (var form = new RecieveMoneyForm())
                Confirm(form, tips, 40m, "tips of the day");
            using (var form = new IssueMoneyForm())
                Confirm(form, change, 15m, "change for the bar");

            var records = CashBookRecords();
            Assert.Equal(40m, records.Single(r => r.Comment == "tips of the day").Sum);
            Assert.Equal(-15m, records.Single(r => r.Comment == "change for the bar").Sum);
            Assert.Equal(Other.Id, records.Single(r => r.Comment == "tips of the day").Account.Id);
        }

        [Fact]
        public void MoneyReceivedThroughTheCashBooksActionsMenuShowsInTheBookAtOnce()
        {
            var bar = new Account(Guid.NewGuid(), new LocalizableValue("Bar till"), AccountType.CASH);
            var deposit = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Deposit in"), Other, CounteragentType.NONE, TransactionType.PAYIN, 0m, false) { ChiefAccount = bar };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { bar, deposit });
            FinanceServer.Store(new AccountRecordList { Account = bar, StartBalance = 0, Records = new List<AccountRegisterRecord>() });
            TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", bar, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)));
            var id = CashBookTab.CalcId(bar, (User)null);
            var cashBook = (CashBook)TabManager.INSTANCE.GetControlById(id);
            var actions = ScreenSetup.Field<Brarovo.UI.Common.CashBookActionsControl>(cashBook, "cashBookActionsControl");
            var shown = false;
            try
            {
                Assert.True(actions.ButtonRecieveMoney.Enabled);
                using (var timer = new Timer { Interval = 100 })
                {
                    // The user fills in the dialog the menu item opens and confirms it.
                    timer.Tick += (sender, args) =>
                    {
                        var form = Application.OpenForms.OfType<RecieveMoneyForm>().FirstOrDefault(f => f.Visible);
                        if (form == null)
                            return;
                        timer.Stop();
                        shown = true;
                        Field<BaseEdit>(form, "rcType").EditValue = deposit;
                        Field<BaseEdit>(form, "textEditSum").EditValue = 70m;
                        Field<MemoEdit>(form, "memoComment").Text = "deposit from the menu";
                        Field<SimpleButton>(form, "buttonOK").PerformClick();
                        if (form.Visible && form.DialogResult == DialogResult.None)
                            form.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    actions.ButtonRecieveMoney.PerformClick();
                }

                // The book reloaded from the server shows the new operation.
                Assert.True(shown);
                var records = ScreenSetup.Field<List<AccountRegisterRecord>>(cashBook, "records");
                Assert.Equal(70m, records.Single(r => r.Comment == "deposit from the menu").Sum);
            }
            finally
            {
                TabManager.INSTANCE.DeleteTab(id);
            }
        }

        [Fact]
        public void MoneyPaidInAndOutInTheBankAccountsBookIsSavedOnTheServer()
        {
            // The bank account of the fresh server's chart of accounts.
            var bank = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets;
            FinanceServer.Store(new AccountRecordList { Account = bank, StartBalance = 0, Records = new List<AccountRegisterRecord>() });
            var refund = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Refund in"), Other, CounteragentType.NONE, TransactionType.PAYIN, 0m, false) { Comment = "refund" };
            var fee = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Fee out"), Other, CounteragentType.NONE, TransactionType.PAYOUT, 0m, false) { Comment = "fee" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { refund, fee });
            TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", bank, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)));
            var id = CashBookTab.CalcId(bank, (User)null);
            var cashBook = (CashBook)TabManager.INSTANCE.GetControlById(id);
            try
            {
                // The user picks each type in the book's pay-in and pay-out menus and types its sum, then saves.
                var grid = ScreenSetup.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cashBook, "gvCashBook");
                foreach (var entry in new[] { Tuple.Create(refund, 30m), Tuple.Create(fee, 12m) })
                {
                    typeof(CashBook).GetMethod("AddPayInOutRecord", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(cashBook, new object[] { entry.Item1 });
                    grid.EditingValue = entry.Item2;
                    grid.CloseEditor();
                }
                ScreenSetup.Field<SimpleButton>(cashBook, "sbSave").PerformClick();

                var records = ScreenSetup.Field<List<AccountRegisterRecord>>(cashBook, "records");
                Assert.Equal(30m, records.Single(r => r.Comment == "refund").Sum);
                Assert.Equal(-12m, records.Single(r => r.Comment == "fee").Sum);

                // The fee selected is exported as a bank statement: the export screen lists it.
                grid.ClearSelection();
                grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(row => (grid.GetRow(row) as AccountRegisterRecord)?.Comment == "fee"));
                ScreenSetup.Field<SimpleButton>(cashBook, "buttonExportBankStatements").PerformClick();
                var export = (Brarovo.UI.BankStatements.ExportBankStatementsForm)TabManager.INSTANCE.GetControlById(Brarovo.UI.BankStatements.ExportBankStatementsTab.Id);
                Assert.Equal(new Guid?[] { records.Single(r => r.Comment == "fee").Id }, export.TransactionIds.ToArray());
            }
            finally
            {
                TabManager.INSTANCE.DeleteTab(id);
                TabManager.INSTANCE.DeleteTab(Brarovo.UI.BankStatements.ExportBankStatementsTab.Id);
            }
        }

        [Fact]
        public void MoneyDatedBeforeTheOpenPeriodIsRefusedAndNeverReachesTheServer()
        {
            FinanceServer.Store(new AccountRecordList { Account = Till, StartBalance = 0, Records = new List<AccountRegisterRecord>() });
            // The setup's period starts on 2026-01-01: the period is closed up to it.
            CafeSetup.INSTANCE.PeriodStartDate = new DateTime(2026, 1, 1);
            FinanceServer.Store(CafeSetup.INSTANCE);
            var tips = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Late tips in"), Other, CounteragentType.NONE, TransactionType.PAYIN, 0m, false) { ChiefAccount = Till };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { tips });
            var messages = new List<string>();
            XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            try
            {
                using (var form = new RecieveMoneyForm())
                {
                    form.SheffAccount = Till;
                    form.Show();
                    Field<BaseEdit>(form, "rcType").EditValue = tips;
                    Field<BaseEdit>(form, "textEditSum").EditValue = 25m;
                    Field<MemoEdit>(form, "memoComment").Text = "dated in the closed period";
                    // The day before the setup's period start: the period is closed up to it.
                    Field<BaseEdit>(form, "brarovoDateEdit").EditValue = CafeSetup.INSTANCE.PeriodStartDate.Value.AddDays(-1);
                    Field<SimpleButton>(form, "buttonOK").PerformClick();
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }

            // The user is told why, and the book holds nothing of it.
            Assert.Single(messages);
            Assert.DoesNotContain(CashBookRecords(), r => r.Comment == "dated in the closed period");
        }

        [Fact]
        public void RecomputingSalariesFromTheCashBookTellsTheUserItIsDone()
        {
            FinanceServer.Store(new AccountRecordList { Account = Till, StartBalance = 0, Records = new List<AccountRegisterRecord>() });
            TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", Till, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)));
            var id = CashBookTab.CalcId(Till, (User)null);
            var cashBook = (CashBook)TabManager.INSTANCE.GetControlById(id);
            var messages = new List<string>();
            var recomputed = false;
            XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            try
            {
                using (var timer = new Timer { Interval = 100 })
                {
                    // The user confirms the recomputation date the dialog offers.
                    timer.Tick += (sender, args) =>
                    {
                        var dialog = Application.OpenForms.OfType<RecomputeForm>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        dialog.AcceptButton.PerformClick();
                        recomputed = dialog.DialogResult == DialogResult.OK;
                        if (!recomputed)
                            dialog.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    typeof(CashBook).GetMethod("cashBookActionsControl_Recompute", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(cashBook, null);
                }
            }
            finally
            {
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                TabManager.INSTANCE.DeleteTab(id);
            }

            // The server took the recomputation and the user is told so.
            Assert.True(recomputed);
            Assert.Single(messages);
        }

        [Fact]
        public void ACashOrderNumberTypedInTheExtendedViewIsTheRecordsCashOrderNumber()
        {
            var view = new Brarovo.UI.CashBookViewModes.CashBookExtendedView(null);
            var record = new AccountRegisterRecord(Guid.NewGuid(), DateTime.Today, "7", TransactionType.CUSTOM, Till, 10m);

            view.SetData(record, ScreenSetup.Field<Brarovo.UI.CashBookViewModes.CashBookViewColumn>(view, "cashOrderNumber"), "12");

            Assert.Equal("12", record.CashOrderNumber);
            Assert.Equal("7", record.Number);
        }
    }
}
