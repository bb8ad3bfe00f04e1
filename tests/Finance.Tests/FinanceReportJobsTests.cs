using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The finance reports of the menu (part 003) opened as the tab manager opens them, asking the
    /// server stand-in for what it holds and computing their rows from it.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class FinanceReportJobsTests
    {
        public FinanceReportJobsTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        [Fact]
        public void TheConsolidatedCashBookRunsTheBalanceOfTheServersCashRecordsAndNamesTheirTypes()
        {
            var till = new Account(Guid.NewGuid(), new LocalizableValue("Bar till"), AccountType.CASH);
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { till });
            FinanceServer.Store(new AccountRecordList
            {
                Account = till,
                StartBalance = 100m,
                Records = new List<AccountRegisterRecord>
                {
                    new AccountRegisterRecord(Guid.NewGuid(), DateTime.Today, "7", TransactionType.CUSTOM, till, 50m) { Balance = 150m }
                }
            });

            var book = (ConsolidatedCashBook)new ConsolidatedCashBookTab("Consolidated cash book").CreateControl();
            ScreenSetup.Field<AccountMultiSelectControl>(book, "accountsSelector").SelectedAccounts = new[] { till };
            ScreenSetup.Field<DevExpress.XtraEditors.SimpleButton>(book, "activeButtonRefresh").PerformClick();

            var rows = ((IEnumerable<ConsolidatedCashBookRecord>)ScreenSetup.Field<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid>(book, "grid").DataSource).ToList();
            Assert.Equal(3, rows.Count);
            Assert.Equal(100m, rows[0].SummaryBalance);
            Assert.Equal("7", rows[1].InnerAccountRegisterRecord.Number);
            Assert.Equal(TransactionType.CUSTOM.GetLocalShortName(), rows[1].TransactionTypeName);
            Assert.Equal(ConsolidatedCashBookRecord.RecType.FinalSummary, rows[2].RecordType);
            Assert.Equal(150m, rows[2].AccountDetails.Single(d => d.Key.Id == till.Id).Value.Balance);
        }
    
        /// <summary>A report of two columns (name, sum) and one row, as the server would compute it.</summary>
        private static T OneRowReport<T>(string name, decimal sum) where T : BrarovoReport, new()
        {
            var report = new T();
            var nameColumn = new ReportColumn { Id = Guid.NewGuid(), Name = "Item", Type = ColumnType.COLUMN_TYPE_COMMON, Displayable = true, ShowHeader = true };
            var sumColumn = new ReportColumn { Id = Guid.NewGuid(), Name = "Sum", Type = ColumnType.COLUMN_TYPE_SUM, Displayable = true, ShowHeader = true };
            report.Columns.Add(nameColumn);
            report.Columns.Add(sumColumn);
            var row = new ReportRow { Id = Guid.NewGuid() };
            row.Values[nameColumn.Id] = name;
            row.Values[sumColumn.Id] = sum;
            report.Rows.Add(row);
            FinanceServer.Store(report);
            return report;
        }

        private static object[] ShownRow(Brarovo.UI.Common.ReportControl control)
        {
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)control.GridControl.MainView;
            Assert.Equal(1, view.DataRowCount);
            return new[] { view.GetRowCellValue(0, "0"), view.GetRowCellValue(0, "1") };
        }

        [Fact]
        public void TheBalanceSheetShowsTheServersBalanceRows()
        {
            OneRowReport<BalanceReport>("Cash", 250m);
            var tab = new BalanceSheetGridTab("Balance sheet");
            var control = tab.CreateControl();

            Assert.True(tab.LoadData(control));

            Assert.Equal(new object[] { "Cash", 250m }, ShownRow(ScreenSetup.Field<Brarovo.UI.Common.ReportControl>(control, "reportControl")));
        }

        [Fact]
        public void TheProfitAndLossReportShowsTheServersRows()
        {
            OneRowReport<ProfitAndLossReport>("Revenue", 900m);
            var tab = new PandLReportTab("P&L");
            var control = tab.CreateControl();

            Assert.True(tab.LoadData(control));

            Assert.Equal(new object[] { "Revenue", 900m }, ShownRow(ScreenSetup.Field<Brarovo.UI.Common.ReportControl>(control, "reportControl")));
        }
    
        [Fact]
        public void TheSalaryReportShowsTheServersRows()
        {
            ReportColumn Column(SalaryReport owner, string name, ColumnType type)
            {
                var column = new ReportColumn { Id = Guid.NewGuid(), Name = name, Type = type, Displayable = true, ShowHeader = true };
                owner.Columns.Add(column);
                return column;
            }
            var report = new SalaryReport();
            report.EmployeeNameColumn = Column(report, "Employee", ColumnType.COLUMN_TYPE_COMMON);
            report.EmployeeRoleColumn = Column(report, "Role", ColumnType.COLUMN_TYPE_COMMON);
            report.EmployeeAcceptedHoursColumn = Column(report, "Hours", ColumnType.COLUMN_TYPE_NUMERIC);
            report.EmployeeAcceptedMinutesColumn = Column(report, "Minutes", ColumnType.COLUMN_TYPE_NUMERIC);
            report.TotalColumn = Column(report, "Total", ColumnType.COLUMN_TYPE_SUM);
            var row = new ReportRow { Id = Guid.NewGuid() };
            row.Values[report.EmployeeNameColumn.Id] = "Anna Cook";
            row.Values[report.TotalColumn.Id] = 3200m;
            report.Rows.Add(row);
            FinanceServer.Store(report);

            var grid = new SalaryReportTab("Salary").CreateControl();

            var shown = ScreenSetup.Field<Brarovo.UI.Common.ReportControl>(grid, "reportSalary");
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)shown.GridControl.MainView;
            Assert.Equal(1, view.DataRowCount);
            Assert.Equal("Anna Cook", view.GetRowCellValue(0, "0"));
            Assert.Equal(3200m, view.GetRowCellValue(0, "4"));
        }
    
        [Fact]
        public void ThePurchasesDeviationsReportListsEachReceiptOfTheServersOrders()
        {
            var supplier = new User(Guid.NewGuid()) { Name = "Mill Ltd", Supplier = true };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { supplier });
            FinanceServer.Store(new PurchasesDeviationsReportItem
            {
                Order = new EdiOrderDocument { Number = "EO-3", Seller = supplier },
                OrderAmount = 10m,
                OrderDate = DateTime.Today,
                ProductContainerKey = new ProductContainerKey { Product = new Product(Guid.NewGuid()) { Name = "Flour" } },
                ReceivedPurchases = new[] { 4m, 5m }.Select(amount => new PurchasesDeviationsReportReceivedItem { Amount = amount, Date = DateTime.Today, InvoiceNums = new List<string> { "IN-" + amount } }).ToList()
            });
            var grid = new Brarovo.UI.PurchasesDeviationsReport.PurchasesDeviationsReportTab("Purchase deviations").CreateControl();
            var external = ScreenSetup.Field<Brarovo.UI.PurchasesDeviationsReport.PurchasesDeviationsReportExternalControl>(grid, "externalDeviationsControl");

            // The user picks the supplier and all stores.
            ScreenSetup.Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(external, "comboSuppliers").Properties.Items.Single(item => Equals(item.Value, supplier)).CheckState = System.Windows.Forms.CheckState.Checked;
            ScreenSetup.Field<Brarovo.UI.StoreSelectionControl>(external, "storeSelectionControl").InitData(true);
            external.LoadData();

            var rows = (IList<Brarovo.UI.PurchasesDeviationsReport.PurchaseDeviationExternalRecord>)ScreenSetup.Field<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid>(external, "gridReport").DataSource;
            Assert.Equal(2, rows.Count);
            Assert.All(rows, row => Assert.Equal("EO-3", row.OrderNum));
            Assert.All(rows, row => Assert.Equal(-1m, row.AmountDeviation));
        }
    
        [Fact]
        public void TheEmployeeReportAsksForTheEmployeeAndShowsTheServersReport()
        {
            var waiter = new User(Guid.NewGuid()) { Name = "Olga Waiter", Employee = true };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { waiter });
            var report = new PersonalReport();
            var day = new EmployeeReportColumn { Id = Guid.NewGuid(), Name = "Day", Type = ColumnType.COLUMN_TYPE_COMMON, Displayable = true, ShowHeader = true };
            var total = new EmployeeReportColumn { Id = Guid.NewGuid(), Name = "Total", Type = ColumnType.COLUMN_TYPE_SUM, Displayable = true, ShowHeader = true };
            report.Columns.Add(day);
            report.Columns.Add(total);
            report.ColumnMoneyTotal = total;
            var row = new ReportRow { Id = Guid.NewGuid() };
            row.Values[day.Id] = "Monday";
            row.Values[total.Id] = 800m;
            report.Rows.Add(row);
            FinanceServer.Store(report);
            // The user picks the employee in the dialog the tab opens.
            EventHandler pick = null;
            pick = (sender, args) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.OfType<UserDialog>().FirstOrDefault();
                if (dialog == null)
                    return;
                System.Windows.Forms.Application.Idle -= pick;
                dialog.SelectedUser = waiter;
                ScreenSetup.Field<DevExpress.XtraEditors.SimpleButton>(dialog, "sbOk").PerformClick();
            };
            System.Windows.Forms.Application.Idle += pick;

            var tab = new UserReportTab("Employee report");
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));

            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)((UserReport)control).ReportControl.GridControl.MainView;
            Assert.Equal("Monday", view.GetRowCellValue(0, "0"));
            Assert.Equal(800m, view.GetRowCellValue(0, "1"));
        }
    
        [Fact]
        public void TheCashFlowReportSplitsTheServersMovementsIntoIncomingOutgoingAndBalances()
        {
            FinanceServer.Store(new Report
            {
                Data = new List<Dictionary<string, object>>
                {
                    new Dictionary<string, object>
                    {
                        { "Account.Name", "Till" }, { "StartBalance.Money.Plain", 100m }, { "Sum.Incoming", 500m },
                        { "Sum.Outgoing", 200m }, { "FinalBalance.Money.Plain", 400m }
                    }
                }
            });
            var tab = new Brarovo.UI.CashFlow.CashFlowReportTab("Cash flow");
            var control = tab.CreateControl();

            Assert.True(tab.LoadData(control));

            var records = ((System.Collections.IEnumerable)ScreenSetup.Field<object>(control, "reportRecords")).Cast<object>()
                .Select(r => (decimal)r.GetType().GetField("sum").GetValue(r)).ToList();
            Assert.Equal(new[] { 500m, -200m, 100m, 400m }, records);
        }

        [Fact]
        public void EnterOnAnAccountsBalanceCellOpensItsCashBookForTheColumnsPeriod()
        {
            // As the program registers the finance screens' opener.
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterType<Brarovo.UI.Common.IFinanceCommon, FinanceCommon>();
            // The licence client as the program sets it up (the stand-in refuses every module).
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
            var bank = new Account(Guid.NewGuid(), new LocalizableValue("Current account"), AccountType.CASH);
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { bank });
            FinanceServer.Store(new AccountRecordList
            {
                Account = bank,
                StartBalance = 40m,
                Records = new List<AccountRegisterRecord> { new AccountRegisterRecord(Guid.NewGuid(), new DateTime(2026, 2, 10), "B-1", TransactionType.CUSTOM, bank, 60m) }
            });
            var report = new BalanceReport { IdColumn = new ReportColumn { Id = Guid.NewGuid(), Name = "Id", Type = ColumnType.COLUMN_TYPE_COMMON, Displayable = false } };
            var name = new ReportColumn { Id = Guid.NewGuid(), Name = "Account", Type = ColumnType.COLUMN_TYPE_COMMON, Displayable = true, ShowHeader = true };
            var february = new BalanceDataColumn { Id = Guid.NewGuid(), Name = "February", Type = ColumnType.COLUMN_TYPE_SUM, Displayable = true, ShowHeader = true, DateFrom = new DateTime(2026, 2, 1), DateTo = new DateTime(2026, 2, 28) };
            report.Columns.Add(report.IdColumn);
            report.Columns.Add(name);
            report.Columns.Add(february);
            var row = new ReportRow { Id = Guid.NewGuid() };
            row.Values[report.IdColumn.Id] = bank.Id;
            row.Values[name.Id] = "Current account";
            row.Values[february.Id] = 100m;
            report.Rows.Add(row);
            FinanceServer.Store(report);
            var tab = new BalanceSheetGridTab("Balance sheet");
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));

            // The user moves to the account's February cell and presses Enter.
            var table = ScreenSetup.Field<Brarovo.UI.Common.ReportControl>(control, "reportControl").GridControl.Controls.OfType<System.Windows.Forms.DataGridView>().Single();
            table.CurrentCell = table.Rows[0].Cells[1];
            typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(table, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return) });

            var id = CashBookTab.CalcId(bank, (User)null);
            var cashBook = (CashBook)Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(id);
            Assert.NotNull(cashBook);
            var period = ScreenSetup.Field<DateInterval>(cashBook, "dateInterval");
            Assert.Equal(new DateTime(2026, 2, 1), period.From.Value.Date);
            Assert.Equal(new DateTime(2026, 2, 28), period.To.Value.Date);
            Assert.Equal("B-1", ScreenSetup.Field<List<AccountRegisterRecord>>(cashBook, "records").Last(r => !r.Created).Number);
            Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(id);
        }
    }
}
