using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.BudgetFlow;
using Brarovo.Data;
using Brarovo.Finances.BudgetFlow;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The yearly budget asks the server for the facts of each month and shows them beside its plan.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class YearBudgetFactsTests
    {
        [Fact]
        public void RefreshingWithFactsShowsTheAccountsSumsOfTheMonthThisYearAndLastYear()
        {
            ScreenSetup.Ensure();
            var ownDepartment = CompanySetup.INSTANCE.Department;
            DepartmentEntity department = EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
            if (!MultiDepartments.Instance.ChainOrRmsDepartments.Contains(department))
                CompanySetup.INSTANCE.Department = department;
            var year = new DateTime(DateTime.Today.Year, 1, 1);
            // The user adds an expense account to the chart of accounts: the server's budget hierarchy holds it.
            var rent = new Account(Guid.NewGuid(), new LocalizableValue("Rent"), AccountType.EXPENSES);
            ServiceClientFactory.AccountingService.UpdateAccount(new ByValue<Account>(rent), 0m, year, false).CallSync();
            FinanceServer.WaitFor<Account>(rent.Id);

            // The account's records: two in March, one in April, and one in March last year.
            Func<DateTime, decimal, AccountRegisterRecord> record = (date, sum) => new AccountRegisterRecord(Guid.NewGuid(), date, "1", TransactionType.PAYOUT, rent, sum) { Department = department };
            FinanceServer.Store(new AccountRecordList { Account = rent, StartBalance = 0, Records = new List<AccountRegisterRecord>
            {
                record(year.AddMonths(2).AddDays(3), 300m), record(year.AddMonths(2).AddDays(20), 50m), record(year.AddMonths(3), 999m), record(year.AddYears(-1).AddMonths(2).AddDays(9), 120m)
            } });

            var user = ServerSession.CurrentSession.GetCurrentUser();
            var codes = user.PermissionCodes;
            user.PermissionCodes = new HashSet<string> { Permission.CAN_VIEW_BUDGET.Code, Permission.CAN_EDIT_BUDGET.Code };
            var tabs = TabManager.INSTANCE;
            try
            {
                // The budget list creates a yearly budget over the server's hierarchy.
                foreach (var id in tabs.GetTabsIdByControlType<BudgetView>().ToList())
                    tabs.DeleteTab(id);
                var page = new BudgetListTab("Budgets");
                var list = (BudgetListView)page.CreateControl();
                Assert.True(page.LoadData(list));
                typeof(BudgetListView).GetMethod("barButtonItemBudgetYear_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { null, null });
                var view = (BudgetView)tabs.GetControlById(tabs.GetTabsIdByControlType<BudgetView>().Last());

                // The user shows last year's facts for the department and refreshes.
                var records = (BindingList<BudgetRecord>)ScreenSetup.Field<DevExpress.XtraPivotGrid.PivotGridControl>(view, "pivotGridBudget").DataSource;
                ScreenSetup.Field<DevExpress.XtraPivotGrid.PivotGridField>(view, "fieldDepartmentName").FilterValues.ValuesIncluded = new object[] { records.First(r => r.Account != null && r.Account.Id == rent.Id).DepartmentName };
                ScreenSetup.Field<DevExpress.XtraEditors.CheckEdit>(view, "checkEditShowFactLastYear").Checked = true;
                view.OnBrarovoRefresh();

                records = (BindingList<BudgetRecord>)ScreenSetup.Field<DevExpress.XtraPivotGrid.PivotGridControl>(view, "pivotGridBudget").DataSource;
                var march = records.Single(r => r.Account != null && r.Account.Id == rent.Id && r.BudgetDateFrom.Month == 3 && r.Department.Equals(department));
                Assert.Equal(350d, march.NullableFactValue);
                Assert.Equal(120d, march.NullableFactValueLastYear);
            }
            finally
            {
                user.PermissionCodes = codes;
                CompanySetup.INSTANCE.Department = ownDepartment;
                foreach (var id in tabs.GetTabsIdByControlType<BudgetView>().ToList())
                    tabs.DeleteTab(id);
            }
        }
    }
}
