using System.Linq;
using Brarovo.Data;
using Brarovo.Finances.BudgetFlow;
using Brarovo.Framework.UI.Common;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The budget list opens a new yearly and a new monthly budget in their tabs.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class BudgetTabsTests
    {
        [Fact]
        public void NewYearlyAndMonthlyBudgetsOpenFromTheBudgetList()
        {
            ScreenSetup.Ensure();
            // The chart of accounts the server holds names the salary expense account.
            var chart = CafeSetup.INSTANCE.ChartOfAccounts;
            if (chart.SalaryExpense == null)
            {
                chart.SalaryExpense = new Account(System.Guid.NewGuid(), new LocalizableValue("Salary"), AccountType.EXPENSES);
                ((Brarovo.Framework.Data.IRMSEntityManager)Brarovo.Framework.Data.EntityManager.INSTANCE).ApplyUpdate(new Brarovo.Framework.Data.PersistedEntity[] { chart.SalaryExpense });
            }
            // The shipped user is given the right to edit budgets, as a budget manager has it.
            var user = ServerSession.CurrentSession.GetCurrentUser();
            var codes = user.PermissionCodes;
            user.PermissionCodes = new System.Collections.Generic.HashSet<string> { Permission.CAN_VIEW_BUDGET.Code, Permission.CAN_EDIT_BUDGET.Code };
            try
            {
                var page = new BudgetListTab("Budgets");
                var list = (BudgetListView)page.CreateControl();
                Assert.True(page.LoadData(list));

                typeof(BudgetListView).GetMethod("barButtonItemBudgetYear_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { null, null });
                typeof(BudgetListView).GetMethod("barButtonItemMonth_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { null, null });

                var tabs = TabManager.INSTANCE;
                Assert.Single(tabs.GetTabsIdByControlType<BudgetView>());
                Assert.Single(tabs.GetTabsIdByControlType<MonthBudgetView>());
            }
            finally
            {
                user.PermissionCodes = codes;
            }
        }
    }
}
