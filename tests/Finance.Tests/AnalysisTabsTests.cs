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
            // The server's database holds its corporation.
            if (Brarovo.Common.CompanySetup.NullableCorporation == null)
            {
                ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(new Corporation(System.Guid.NewGuid()), null, null).CallSync();
                var deadline = System.DateTime.UtcNow.AddSeconds(20);
                while (Brarovo.Common.CompanySetup.NullableCorporation == null && System.DateTime.UtcNow < deadline)
                    System.Windows.Forms.Application.DoEvents();
            }
        }

        private static T Open<T>(ITabPage page) where T : System.Windows.Forms.UserControl
        {
            TabManager.INSTANCE.AddOrSelectPage(page);
            var id = page.GetTabPageId();
            Assert.True(TabManager.INSTANCE.ContainsTab(id));
            var control = Assert.IsType<T>(TabManager.INSTANCE.GetControlById(id));
            TabManager.INSTANCE.DeleteTab(id);
            return control;
        }

        [Fact]
        public void ThePriceDynamicsScreenOpens()
        {
            Open<FoodcostPriceDynamicsControl>(new TypedTabPage<FoodcostPriceDynamicsControl>("Price dynamics"));
        }

        [Fact]
        public void TheWhatIfScreenOpensWithItsTwoPages()
        {
            var manager = Open<FoodcostWhatIfAnalysisManager>(new TypedTabPage<FoodcostWhatIfAnalysisManager>("What if"));

            var pages = manager.Controls.OfType<DevExpress.XtraTab.XtraTabControl>().Single().TabPages;
            Assert.IsType<FoodcostWhatIfControl>(pages[0].Controls[0]);
            Assert.IsType<FoodcostCouldSaveControl>(pages[1].Controls[0]);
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
            var page = new BudgetListTab("Budgets");
            var view = (BudgetListView)page.CreateControl();

            Assert.True(page.LoadData(view));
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
