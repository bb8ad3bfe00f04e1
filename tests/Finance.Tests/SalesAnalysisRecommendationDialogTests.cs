using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Foodcost;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The recommendation dialog the sales analysis opens for a dish row: its recommendation and
    /// details, the product details opening the price dynamics of the product.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class SalesAnalysisRecommendationDialogTests
    {
        private static readonly Assembly Client = typeof(FoodcostPriceDynamicsControl).Assembly;

        public SalesAnalysisRecommendationDialogTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        [Fact]
        public void TheDetailsAreShownAndAProductDetailOpensItsPriceDynamics()
        {
            var beef = new Product(Guid.NewGuid()) { Name = "Beef", NameLocal = "Beef", Type = ProductType.GOODS };
            var factors = Activator.CreateInstance(Client.GetType("Brarovo.UI.SalesAnalysis.SalesAnalysisFactorsDishes", true), true);
            var record = Activator.CreateInstance(Client.GetType("Brarovo.UI.SalesAnalysis.AnalysisRecordProduct", true), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { new Product(Guid.NewGuid()) { Name = "Steak", NameLocal = "Steak" }, factors }, null);
            var recommendationType = Client.GetType("Brarovo.UI.SalesAnalysis.SalesAnalysisRecommendation", true);
            record.GetType().GetMethod("SetRecommendation").Invoke(record, new[]
            {
                recommendationType.GetField("NeedLowCost").GetValue(null),
                new Dictionary<Product, string> { [beef] = "cheaper supplier", [new Product(Guid.Empty)] = "check the portions" }
            });
            var today = DateTime.Today;
            var dialog = (Form)Activator.CreateInstance(Client.GetType("Brarovo.UI.SalesAnalysis.SalesAnalysisRecommendationDialog", true),
                record, today.AddDays(-7), today, today.AddDays(-14), today.AddDays(-7), new DepartmentEntity[0]);
            using (dialog)
            {
                var labels = ((TableLayoutPanel)dialog.GetType().GetField("tableLayoutPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Controls.Cast<Control>().Select(c => c.Text).ToList();
                Assert.Contains("check the portions", labels);
                var link = ((TableLayoutPanel)dialog.GetType().GetField("tableLayoutPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Controls.Cast<Control>().Single(c => c.Text == "Beef: cheaper supplier");
                var before = TabManager.INSTANCE.GetTabsIdByControlType<FoodcostPriceDynamicsControl>().Count();

                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty });

                var opened = TabManager.INSTANCE.GetTabsIdByControlType<FoodcostPriceDynamicsControl>().ToList();
                Assert.Equal(before + 1, opened.Count);
                opened.ForEach(id => TabManager.INSTANCE.DeleteTab(id));
            }
        }
    }
}
