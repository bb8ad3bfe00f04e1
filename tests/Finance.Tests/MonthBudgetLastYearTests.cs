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
    /// <summary>The monthly budget asks the server for last year's facts and shows them beside its plan.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class MonthBudgetLastYearTests
    {
        [Fact]
        public void RefreshingWithLastYearShowsTheRevenueOfTheSameDayAYearEarlier()
        {
            ScreenSetup.Ensure();
            // The department the budget is planned for: the server's own one (in RMS mode, as the office's department).
            var ownDepartment = CompanySetup.INSTANCE.Department;
            DepartmentEntity department = EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
            if (!MultiDepartments.Instance.ChainOrRmsDepartments.Contains(department))
                CompanySetup.INSTANCE.Department = department;
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var till = new Account(Guid.NewGuid(), new LocalizableValue("Till"), AccountType.CASH);
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { till });

            // Last year's takings on the 5th: two pay-ins and a pay-out of the department, and a pay-in of another day.
            Func<int, decimal, AccountRegisterRecord> record = (day, sum) => new AccountRegisterRecord(Guid.NewGuid(), month.AddYears(-1).AddDays(day - 1), "1", sum > 0 ? TransactionType.PAYIN : TransactionType.PAYOUT, till, sum) { Department = department };
            FinanceServer.Store(new AccountRecordList { Account = till, StartBalance = 0, Records = new List<AccountRegisterRecord> { record(5, 300m), record(5, 100m), record(5, -50m), record(6, 999m) } });

            // The month's plan the server holds: revenue and orders count of the 5th.
            var budgetId = Guid.NewGuid();
            Func<BudgetPlanNodeType, BudgetPlanDocumentItemListRecord> item = type => new BudgetPlanDocumentItemListRecord(Guid.NewGuid(), budgetId,
                new BudgetPlanItemAccount { ItemType = type, SyntheticId = Guid.NewGuid() }, department, null, 1m, null, null, 5, BudgetPlanItemValueType.MANUAL_VALUE);
            FinanceServer.Store(new BudgetPlanDocumentListRecord(budgetId, BudgetType.MON, "1", DocumentStatus.NEW, month, month, null, null, "Month", month)
            {
                Items = new List<BudgetPlanDocumentItemListRecord> { item(BudgetPlanNodeType.REVENUE), item(BudgetPlanNodeType.ORDERS_COUNT), item(BudgetPlanNodeType.AVERAGE_BILL) }
            });

            var user = ServerSession.CurrentSession.GetCurrentUser();
            var codes = user.PermissionCodes;
            user.PermissionCodes = new HashSet<string> { Permission.CAN_VIEW_BUDGET.Code, Permission.CAN_EDIT_BUDGET.Code };
            var tabs = TabManager.INSTANCE;
            try
            {
                // The budget list opens the stored monthly budget in its tab.
                var page = new BudgetListTab("Budgets");
                var list = (BudgetListView)page.CreateControl();
                Assert.True(page.LoadData(list));
                typeof(BudgetListView).GetMethod("OpenBudget", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { new MonthBudgetTab(budgetId, string.Empty, false) });
                var view = (MonthBudgetView)tabs.GetControlById(tabs.GetTabsIdByControlType<MonthBudgetView>().Last());

                // The user shows last year's facts for the department and refreshes.
                var records = (BindingList<BudgetRecord>)ScreenSetup.Field<DevExpress.XtraPivotGrid.PivotGridControl>(view, "pivotGridBudget").DataSource;
                ScreenSetup.Field<DevExpress.XtraPivotGrid.PivotGridField>(view, "fieldDepartmentName").FilterValues.ValuesIncluded = new object[] { records.First().DepartmentName };
                ScreenSetup.Field<DevExpress.XtraEditors.CheckEdit>(view, "checkEditShowFactLastYear").Checked = true;
                view.OnBrarovoRefresh();

                records = (BindingList<BudgetRecord>)ScreenSetup.Field<DevExpress.XtraPivotGrid.PivotGridControl>(view, "pivotGridBudget").DataSource;
                Assert.Equal(400d, records.Single(r => r.BudgetItemType == BudgetPlanNodeType.REVENUE).NullableFactValueLastYear);
                Assert.Equal(2d, records.Single(r => r.BudgetItemType == BudgetPlanNodeType.ORDERS_COUNT).NullableFactValueLastYear);
                Assert.Equal(200d, records.Single(r => r.BudgetItemType == BudgetPlanNodeType.AVERAGE_BILL).NullableFactValueLastYear);
            }
            finally
            {
                user.PermissionCodes = codes;
                CompanySetup.INSTANCE.Department = ownDepartment;
                foreach (var id in tabs.GetTabsIdByControlType<MonthBudgetView>().ToList())
                    tabs.DeleteTab(id);
            }
        }
    }
}
