using System.Linq;
using Brarovo.Data;
using Brarovo.Finances.BudgetFlow;
using Brarovo.Framework.UI.Common;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The budget list opens a new yearly and a new monthly budget in their tabs; the yearly one saves on the server.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class BudgetTabsTests
    {
        [Fact]
        public void NewYearlyAndMonthlyBudgetsOpenFromTheBudgetListAndTheYearlyOneSaves()
        {
            ScreenSetup.Ensure();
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
                var yearly = Assert.Single(tabs.GetTabsIdByControlType<BudgetView>());
                Assert.Single(tabs.GetTabsIdByControlType<MonthBudgetView>());

                // Apply saves the new yearly budget with the comment given on the server.
                var view = (BudgetView)tabs.GetControlById(yearly);
                view.SetComment("Plan for the year");
                view.OnBrarovoApply();
                var saved = new Brarovo.Data.RemoteMethodCaller("financeTest", "getBudgetPlanDocumentListRecord").CreateCall<BudgetPlanDocumentListRecord>().CallSync();
                Assert.Equal("Plan for the year", saved.Comment);
            }
            finally
            {
                user.PermissionCodes = codes;
            }
        }
    }
}
