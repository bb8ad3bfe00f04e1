using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Unity;
using Brarovo.Finances.BudgetFlow;
using Brarovo.BackApi.Core;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Foodcost;
using Brarovo.UI.Foodcost.AbcXyzGoodsAnalysis;
using Brarovo.UI.SalesAnalysis;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The foodcost, sales analysis and budget screens opened as the navigation panel opens them,
    /// over the server stand-in.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class AnalysisTabsTests
    {
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        public AnalysisTabsTests(FinanceServer server)
        {
            // The program registers the completion models before any screen opens.
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            // The main form sets up the grids' layout saving at start.
            Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory = new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();
            // The server's database holds its corporation and the restaurant's department.
            if (Brarovo.Common.CompanySetup.NullableCorporation == null)
            {
                ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(new Corporation(System.Guid.NewGuid()), null, null).CallSync();
                WaitFor(() => Brarovo.Common.CompanySetup.NullableCorporation != null);
            }
            if (!EntityManager.INSTANCE.GetAllNotDeleted<Department>().Any())
            {
                var department = new Department(System.Guid.NewGuid()) { NameLocal = "Centre", Parent = Brarovo.Common.CompanySetup.Corporation };
                ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, department).CallSync();
                WaitFor(() => EntityManager.INSTANCE.Get<Department>(department.Id) != null);
            }
        }

        private static void WaitFor(System.Func<bool> condition)
        {
            var deadline = System.DateTime.UtcNow.AddSeconds(20);
            while (!condition() && System.DateTime.UtcNow < deadline)
                System.Windows.Forms.Application.DoEvents();
        }

        private static void Open<T>(ITabPage page, System.Action<T> check = null) where T : System.Windows.Forms.UserControl
        {
            TabManager.INSTANCE.AddOrSelectPage(page);
            var id = page.GetTabPageId();
            Assert.True(TabManager.INSTANCE.ContainsTab(id));
            var control = Assert.IsType<T>(TabManager.INSTANCE.GetControlById(id));
            check?.Invoke(control);
            TabManager.INSTANCE.DeleteTab(id);
        }

        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }

        [Fact]
        public void ThePriceDynamicsScreenOpens()
        {
            Open<FoodcostPriceDynamicsControl>(new TypedTabPage<FoodcostPriceDynamicsControl>("Price dynamics"));
        }

        [Fact]
        public void TheWhatIfScreenOpensWithItsTwoPages()
        {
            Open<FoodcostWhatIfAnalysisManager>(new TypedTabPage<FoodcostWhatIfAnalysisManager>("What if"), manager =>
            {
                Assert.Single(Descendants(manager).OfType<FoodcostWhatIfControl>());
                Assert.Single(Descendants(manager).OfType<FoodcostCouldSaveControl>());
            });
        }

        [Fact]
        public void TheFoodcostWizardOpens()
        {
            Open<FoodcostWizardControl>(new TypedTabPage<FoodcostWizardControl>("Foodcost wizard"));
        }

        [Fact]
        public void TheGoodsAbcXyzAnalysisOpens()
        {
            Open<SalesAnalysisControl>(new FoodcostAbcXyzAnalysisTab("Goods ABC/XYZ", 117));
        }

        [Fact]
        public void TheDishAbcXyzAnalysisOpens()
        {
            Open<SalesAnalysisControl>(new TypedTabPage<SalesAnalysisControl>("ABC/XYZ", null, SalesAnalysisControlMode.DishAnalysis.ToString()));
        }

        [Fact]
        public void TheBudgetListOpensWithTheServersBudgets()
        {
            // The shipped user is given the right to view budgets, as a budget manager has it.
            var user = ServerSession.CurrentSession.GetCurrentUser();
            var codes = user.PermissionCodes;
            user.PermissionCodes = new System.Collections.Generic.HashSet<string> { Permission.CAN_VIEW_BUDGET.Code };
            try
            {
                var page = new BudgetListTab("Budgets");
                var view = (BudgetListView)page.CreateControl();

                Assert.True(page.LoadData(view));
            }
            finally
            {
                user.PermissionCodes = codes;
            }
        }

        [Fact]
        public void AbcGroupsFollowTheRunningShareOfTheFactor()
        {
            var records = new[] { 50m, 25m, 12m, 8m, 5m }.Select(sum =>
            {
                var record = new AnalysisRecordProduct(null, SalesAnalysisFactors.Goods);
                record.SetValue(AnalysisFactorType.SUM, sum);
                return record;
            }).ToArray();

            AnalysisType.Abc.DefineGroups(new[] { new AnalysisFactor(AnalysisFactorType.SUM) }, new AnalysisGroupBounds(AnalysisType.Abc, 80, 15), records);

            // Running shares 50%, 75%, 87%, 95%, 100% against the bounds 80% and 95%.
            Assert.Equal(new[] { "A", "A", "B", "B", "C" }, records.Select(record => record.GetGroup(AnalysisFactorType.SUM).Name));
        }
    }
}
