using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.BankStatements;
using Brarovo.UI.Common;
using Brarovo.UI.BankStatements.LoadBankStatementModels;
using DevExpress.XtraEditors;
using Unity;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Finance.Tests
{
    /// <summary>
    /// Dialogs and commands of the finance screens (part 003) run from their screen: a new account
    /// from the chart of accounts; the cash book's group editing, penalties and views; the payroll's
    /// employee fetch; the bank statement rows' bulk editor; the payment export settings and group edit.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class FinanceDialogJobsTests
    {
        public FinanceDialogJobsTests()
        {
            ScreenSetup.Ensure();
            // The licence client as the program sets it up (the stand-in refuses every module).
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
        }

        private static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>Runs the command; the modal dialog of the given class it opens is answered by <paramref name="answer"/>.</summary>
        private static void Answering(string dialogClass, Action<Form> answer, Action command)
        {
            var answered = false;
            Exception failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == dialogClass && f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    answered = true;
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    if (dialog.Visible && dialog.DialogResult == DialogResult.None)
                        dialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                command();
            }
            Assert.True(answered, dialogClass + " was not shown");
            Assert.Null(failure);
        }

        [Fact]
        public void ANewAccountAddedFromTheChartOfAccountsIsCreatedOnTheServerWithItsOpeningBalance()
        {
            var chart = (Brarovo.UI.ChartOfAccounts)new ChartOfAccountsTab("Chart of accounts").CreateControl();
            Answering("AccountForm", form =>
            {
                ScreenSetup.Field<Control>(form, "teName").Text = "Night safe";
                ScreenSetup.Field<Control>(form, "teBalance").Text = "100";
                ScreenSetup.Field<SimpleButton>(form, "sbSave").PerformClick();
            }, () => Invoke(chart, "sbAddAccount_Click", null, EventArgs.Empty));
            // Closed before the server's update reaches it: the balance refresh the update starts
            // comes back on a worker thread and races the tree (see README).
            chart.Dispose();

            ScreenSetup.WaitFor(() => EntityManager.INSTANCE.GetAllNotDeleted<Account>().Any(a => a.NameLocal == "Night safe"));
            Assert.Equal(AccountType.CASH, EntityManager.INSTANCE.GetAllNotDeleted<Account>().Single(a => a.NameLocal == "Night safe").Type);

            // The chart opened afterwards shows the opening balance once its balances are refreshed.
            TabManager.INSTANCE.AddOrSelectPage(new ChartOfAccountsTab("Chart of accounts"));
            chart = (Brarovo.UI.ChartOfAccounts)TabManager.INSTANCE.GetControlById(ChartOfAccountsTab.Id);
            var node = chart.TreeOfAccounts.GetNodeList().Single(n => (string)n["Name"] == "Night safe");
            ScreenSetup.WaitFor(() => Equals(node["Balance"], 100m));
            TabManager.INSTANCE.DeleteTab(ChartOfAccountsTab.Id);
        }

        [Fact]
        public void GroupEditingCashBookRecordsSavesTheirNewConceptionOnTheServer()
        {
            var safe = new Account(Guid.NewGuid(), new LocalizableValue("Group safe"), AccountType.CASH);
            var income = new Account(Guid.NewGuid(), new LocalizableValue("Other income"), AccountType.OTHER_CURRENT_LIABILITY);
            var bar = new Conception(Guid.NewGuid(), new LocalizableValue("Bar"), "Bar");
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { safe, income, bar });
            Func<string, decimal, AccountRegisterRecord> record = (number, sum) => new AccountRegisterRecord(Guid.NewGuid(), DateTime.Today, number, TransactionType.CUSTOM, income, sum)
            {
                ToFlag = sum > 0,
                Editable = true,
                EditableFields = new List<string> { "Conception", "CashFlowCategory", "Account", "SecondCounterAgent", "Department" }
            };
            FinanceServer.Store(new AccountRecordList { Account = safe, StartBalance = 0, Records = new List<AccountRegisterRecord> { record("G-1", 10), record("G-2", -4) } });
            TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", safe, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)));
            var id = CashBookTab.CalcId(safe, (User)null);
            var cashBook = (CashBook)TabManager.INSTANCE.GetControlById(id);

            // The user selects both rows and edits them as a group.
            var grid = ScreenSetup.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cashBook, "gvCashBook");
            for (var row = 0; row < grid.RowCount; row++)
                if ((grid.GetRow(row) as AccountRegisterRecord)?.Number?.StartsWith("G-") == true)
                    grid.SelectRow(row);
            Answering("CashBookGroupEditingForm", form =>
            {
                ScreenSetup.Field<BaseEdit>(form, "completionConception").EditValue = bar;
                Invoke(form, "buttonSave_Click", null, EventArgs.Empty);
            }, () => Invoke(cashBook, "EditAccountsGroup"));
            var save = ScreenSetup.Field<SimpleButton>(cashBook, "sbSave");
            Assert.True(save.Enabled);
            Invoke(cashBook, "sbSave_Click", null, EventArgs.Empty);

            // The cash book reads the records back from the server.
            var records = ScreenSetup.Field<List<AccountRegisterRecord>>(cashBook, "records").Where(r => r.Number != null && r.Number.StartsWith("G-")).ToList();
            Assert.Equal(2, records.Count);
            Assert.All(records, r => Assert.Equal(bar.Id, r.Conception.Id));
            Assert.False(save.Enabled);
            TabManager.INSTANCE.DeleteTab(id);
        }

        [Fact]
        public void TheBulkEditorOfLoadedStatementRowsSetsTheChosenAccount()
        {
            var bank = new Account(Guid.NewGuid(), new LocalizableValue("Bank"), AccountType.CASH);
            var reserve = new Account(Guid.NewGuid(), new LocalizableValue("Reserve bank"), AccountType.CASH);
            var ownPerson = new JurPerson(Guid.NewGuid()) { Inn = "7701000031", BankStatementAccountOut = bank };
            var supplier = new User(Guid.NewGuid()) { Name = "Salmon farm", Supplier = true, TaxpayerIdNumber = "7702000032" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { bank, reserve, ownPerson, supplier });
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid()) { Name = "Restaurant", Parent = ownPerson };
            var path = Path.Combine(Path.GetTempPath(), "statement-" + Guid.NewGuid() + ".txt");
            File.WriteAllLines(path, new[]
            {
                "1CClientBankExchange", "ВерсияФормата=1.02", "Кодировка=Windows", "Отправитель=Банк",
                "СекцияДокумент=Платежное поручение", "Номер=17", "Дата=04.03.2026", "Сумма=310.00",
                "ПлательщикИНН=7701000031", "ПолучательИНН=7702000032", "ДатаСписано=04.03.2026", "КонецДокумента",
                "КонецФайла"
            }, Encoding.GetEncoding("windows-1251"));
            try
            {
                TabManager.INSTANCE.AddOrSelectPage(new LoadBankStatementsTab("Bank statements"));
                var form = (LoadBankStatementsForm)TabManager.INSTANCE.GetControlById("LoadBankStatementsTab");
                ScreenSetup.Field<Control>(form, "buttonEditFilePath").Text = path;
                using (var window = new Form())
                {
                    window.Controls.Add(form);
                    window.Show();
                    form.buttonGetData.PerformClick();
                    var row = ScreenSetup.Field<IList<LoadBankStatementRecord>>(form, "records").Single();
                    Assert.Equal(BankStatementRecordOperationStatus.Ready, row.Status);
                    ScreenSetup.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewControl").SelectRow(0);

                    Answering("LoadBankStatementOperationEditorForm", dialog =>
                    {
                        ScreenSetup.Field<BaseEdit>(dialog, "completionAccount").EditValue = reserve;
                        ScreenSetup.Field<SimpleButton>(dialog, "buttonSave").PerformClick();
                    }, () => Invoke(form, "barButtonEditCommonParams_ItemClick", null, null));

                    Assert.Equal(reserve.Id, row.Account.Id);
                    Assert.Same(supplier, row.BraratroCounterpart);
                }
                TabManager.INSTANCE.DeleteTab("LoadBankStatementsTab");
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TheExportSettingsDialogKeepsTheOptionsForTheNextExport()
        {
            TabManager.INSTANCE.AddOrSelectPage(new ExportBankStatementsTab("Payment export"));
            var form = (ExportBankStatementsForm)TabManager.INSTANCE.GetControlById(ExportBankStatementsTab.Id);
            var merge = !BankStatementConfig.Instance.AutoMergePayments;
            Answering("CustomControlDialog", dialog =>
            {
                var settings = AllControls(dialog).OfType<Brarovo.UI.BankStatements.ExportSettings.ExportBankStatementSettingsDialog>().First();
                ScreenSetup.Field<CheckEdit>(settings, "checkEditMergePayments").Checked = merge;
                ScreenSetup.Field<SpinEdit>(settings, "spinEditOrderOfPayment").Value = 3;
                Invoke(dialog, "buttonsPanelControl_ClickOk", null, EventArgs.Empty);
            }, () => Invoke(form, "buttonSettings_Click", null, EventArgs.Empty));

            Assert.Equal(merge, BankStatementConfig.Instance.AutoMergePayments);
            Assert.Equal(3, BankStatementConfig.Instance.DefaultOrderOfPayment);
            Assert.Equal(merge, new Brarovo.UI.BankStatements.ExportSettings.ExportBankStatementSettingsDialog().GetData().MergeRecords);
            TabManager.INSTANCE.DeleteTab(ExportBankStatementsTab.Id);
        }

        [Fact]
        public void APenaltySetFromAnEmployeesCashBookIsReadBackAsHisDebt()
        {
            // As the program registers the finance screens' opener.
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterType<IFinanceCommon, FinanceCommon>();
            // The employees' liabilities account of the server's chart of accounts.
            var debts = CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;
            var cook = new User(Guid.NewGuid()) { Name = "Boris", Employee = true };
            var late = new PenaltyOrBonusType(Guid.NewGuid()) { NameLocal = "Late arrival", PenaltyOrBonus = true };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { cook, late });
            FinanceServer.Store(new AccountRecordList { Account = debts, StartBalance = 0, Records = new List<AccountRegisterRecord>() });

            var cashBook = OpenEmployeesCashBook(debts, cook);
            var id = CashBookTab.CalcId(debts, cook);

            Answering("PenaltyOrBonusForm", form =>
            {
                ((PenaltyOrBonusForm)form).Type = late;
                ((PenaltyOrBonusForm)form).Sum = 120m;
                ((PenaltyOrBonusForm)form).AcceptButton.PerformClick();
            }, () => Invoke(cashBook, "cashBookActionsControl_SetPenalty"));

            var penalty = ScreenSetup.Field<List<AccountRegisterRecord>>(cashBook, "records").Single(r => r.Type == TransactionType.PENALTY);
            Assert.Equal(120m, penalty.Sum);
            Assert.Equal(cook.Id, penalty.CounterAgent.Id);
            TabManager.INSTANCE.DeleteTab(id);
        }

        [Fact]
        public void AnEmployeeFetchedIntoAPayrollGetsHisRow()
        {
            var barman = new User(Guid.NewGuid()) { Name = "Barman", Employee = true };
            FinanceServer.Store(barman);
            var payroll = new Payroll { DocumentNumber = "P-6", DocumentType = DocumentType.PAYROLL, DateFrom = new DateTime(2026, 5, 1), DateTo = new DateTime(2026, 5, 31) };
            PayrollDocEditor.OpenPayrollDocument(payroll);
            var editor = (PayrollDocEditor)TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetCurrentTabId());

            // The department's employees are offered; the user ticks the barman.
            Answering("FetchEmployeesDialog", dialog =>
            {
                var list = ScreenSetup.Field<CheckedListBoxControl>(dialog, "listEmployees");
                var offered = list.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(item => item.Value).ToList();
                list.SetItemChecked(offered.FindIndex(u => ((User)u).Id == barman.Id), true);
                dialog.AcceptButton.PerformClick();
            }, () => Invoke(editor, "btnAddEmployees_Click", null, EventArgs.Empty));

            Assert.Contains(ScreenSetup.Field<IList<PayrollItem>>(editor, "documentItems"), item => item.Employee.Id == barman.Id);
            TabManager.INSTANCE.DeleteTab(TabManager.INSTANCE.GetCurrentTabId());
        }

        [Fact]
        public void GroupEditingPaymentsToExportGivesThemThePaymentDateChosen()
        {
            var cash = new Account(Guid.NewGuid(), new LocalizableValue("Export cash"), AccountType.CASH);
            var suppliers = new Account(Guid.NewGuid(), new LocalizableValue("Export suppliers"), AccountType.OTHER_CURRENT_LIABILITY);
            var supplier = new User(Guid.NewGuid()) { Name = "Vegetables", Supplier = true, TaxpayerIdNumber = "7702000042" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { cash, suppliers, supplier });
            var expense = new AccountingTransaction
            {
                Id = Guid.NewGuid(), Num = "P-9", Date = new DateTime(2026, 3, 9), Sum = -120,
                From = new AccountingTransactionSide(cash, supplier), To = new AccountingTransactionSide(suppliers, supplier)
            };
            FinanceServer.Store(expense);
            ExportBankStatementsHelper.OpenByAccountRegisterRecords(null, new[] { new AccountRegisterRecord(expense.Id, expense.Date, "P-9", TransactionType.CUSTOM, cash, -120) });
            var form = (ExportBankStatementsForm)TabManager.INSTANCE.GetControlById(ExportBankStatementsTab.Id);
            var tree = ScreenSetup.Field<DevExpress.XtraTreeList.TreeList>(form, "treeList");
            tree.Selection.AddRange(tree.GetNodeList());
            var date = new DateTime(2026, 3, 12);

            Answering("CustomControlDialog", dialog =>
            {
                var edit = AllControls(dialog).OfType<Brarovo.UI.BankStatements.GroupEdit.ExportBankStatementRecordGroupEditControl>().First();
                ScreenSetup.Field<DateEdit>(edit, "dateEditPaymentDate").EditValue = date;
                Invoke(dialog, "buttonsPanelControl_ClickOk", null, EventArgs.Empty);
            }, () => Invoke(form, "barButtonItemGroupEdit_ItemClick", null, null));

            var record = ScreenSetup.Field<System.Collections.IEnumerable>(form, "records").Cast<ExportBankStatementsRecord>().Single();
            Assert.Equal(date, record.PaymentDate);
            TabManager.INSTANCE.DeleteTab(ExportBankStatementsTab.Id);
        }

        [Fact]
        public void TheCashBooksUserDetailsViewLeavesOutTheIncomingBalanceRow()
        {
            var till = new Account(Guid.NewGuid(), new LocalizableValue("View till"), AccountType.CASH);
            var income = new Account(Guid.NewGuid(), new LocalizableValue("View income"), AccountType.OTHER_CURRENT_LIABILITY);
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { till, income });
            FinanceServer.Store(new AccountRecordList
            {
                Account = till, StartBalance = 40,
                Records = new List<AccountRegisterRecord> { new AccountRegisterRecord(Guid.NewGuid(), DateTime.Today, "V-1", TransactionType.CUSTOM, income, 10m) { ToFlag = true } }
            });
            TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", till, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)));
            var id = CashBookTab.CalcId(till, (User)null);
            var cashBook = (CashBook)TabManager.INSTANCE.GetControlById(id);
            var views = ScreenSetup.Field<ComboBoxEdit>(cashBook, "cbView");
            Func<List<AccountRegisterRecord>> records = () => ScreenSetup.Field<List<AccountRegisterRecord>>(cashBook, "records");
            Assert.Equal(40m, records()[0].Balance);

            views.SelectedItem = views.Properties.Items.OfType<Brarovo.UI.CashBookViewModes.CashBookUserDetailsView>().Single();
            Assert.Equal("V-1", records()[0].Number);

            views.SelectedItem = views.Properties.Items.OfType<Brarovo.UI.CashBookViewModes.CashBookView>().First();
            Assert.Equal(40m, records()[0].Balance);
            Assert.Equal("V-1", records()[1].Number);
            TabManager.INSTANCE.DeleteTab(id);
        }

        /// <summary>The cash book as the menu opens it with the account dialog: the employee's account.</summary>
        private static CashBook OpenEmployeesCashBook(Account account, User employee)
        {
            Answering("AccountDialog", dialog =>
            {
                ((AccountDialog)dialog).AccountFor = account;
                ((AccountDialog)dialog).UserFor = employee;
                ScreenSetup.Field<SimpleButton>(dialog, "sbOk").PerformClick();
            }, () => TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book")));
            return (CashBook)TabManager.INSTANCE.GetControlById(CashBookTab.CalcId(account, employee));
        }

        [Fact]
        public void APenaltyEditedFromTheCashBookReplacesTheOldOne()
        {
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterType<IFinanceCommon, FinanceCommon>();
            var debts = CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;
            var waiter = new User(Guid.NewGuid()) { Name = "Gleb", Employee = true };
            var broken = new PenaltyOrBonusType(Guid.NewGuid()) { NameLocal = "Broken glass", PenaltyOrBonus = true };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { waiter, broken });
            var old = new AccountRegisterRecord(Guid.NewGuid(), DateTime.Today, "", TransactionType.PENALTY, debts, 50m) { CounterAgent = waiter, PenaltyOrBonusType = broken, ToFlag = true };
            FinanceServer.Store(new AccountRecordList { Account = debts, StartBalance = 0, Records = new List<AccountRegisterRecord> { old } });
            var cashBook = OpenEmployeesCashBook(debts, waiter);
            var grid = ScreenSetup.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cashBook, "gvCashBook");
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(row => (grid.GetRow(row) as AccountRegisterRecord)?.Id == old.Id);

            // A double click opens the penalty in its form, with its sum; the user raises it.
            Answering("PenaltyOrBonusForm", form =>
            {
                Assert.Equal(50m, ((PenaltyOrBonusForm)form).Sum);
                ((PenaltyOrBonusForm)form).Sum = 80m;
                ((PenaltyOrBonusForm)form).AcceptButton.PerformClick();
            }, () => Invoke(cashBook, "gcCashBook_DoubleClick", null, EventArgs.Empty));

            var penalty = ScreenSetup.Field<List<AccountRegisterRecord>>(cashBook, "records").Single(r => r.Type == TransactionType.PENALTY);
            Assert.Equal(80m, penalty.Sum);
            TabManager.INSTANCE.DeleteTab(CashBookTab.CalcId(debts, waiter));
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in AllControls(child))
                    yield return inner;
            }
        }
    }
}
