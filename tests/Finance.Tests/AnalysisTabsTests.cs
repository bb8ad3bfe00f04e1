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
        public void TheBandChooserOverThePriceDynamicsBandHeadersHidesTheChosenBand()
        {
            Open<FoodcostPriceDynamicsControl>(new TypedTabPage<FoodcostPriceDynamicsControl>("Price dynamics"), control =>
            {
                System.Func<string, object> member = name => typeof(FoodcostPriceDynamicsControl).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                var view = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)member("gridViewMain");
                var chooser = member("bandChooser");
                var menu = (System.Windows.Forms.ContextMenuStrip)chooser.GetType().GetField("menu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(chooser);
                // A right click on the first band's header opens the chooser with a checked item for each column's band.
                typeof(FoodcostPriceDynamicsControl).GetMethod("GridViewMain_MouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(control, new object[] { null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 1, 5, 5, 0) });
                var item = (System.Windows.Forms.ToolStripMenuItem)menu.Items[0];
                var band = ((DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn)view.Columns[0]).OwnerBand;
                Assert.True(item.Checked);

                item.PerformClick();

                Assert.False(band.Visible);
                Assert.Equal(PriceDynamicsView.Custom, Assert.Single(control.Model.View));
                menu.Close();
            });
        }

        [Fact]
        public void RefreshingThePriceDynamicsShowsTheServersRowsOfGrowingPricesAboveTheSalesShare()
        {
            var products = new[] { "Beef", "Cheese", "Salt" }.Select(name => new Product(System.Guid.NewGuid()) { Name = name, NameLocal = name, Type = ProductType.GOODS }).ToArray();
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(products.Cast<PersistedEntity>().ToArray());
            // The server's price dynamics of the periods (computed from its cubes: kept as the server
            // would give it): beef dearer with 10% of the costs, cheese cheaper, salt dearer with 1%.
            FinanceServer.Store(new FoodcostPriceDynamicsData
            {
                MinPrices = new System.Collections.Generic.List<FoodcostMinPriceInfo>(),
                Records = new[] { (5m, 0.10m), (-2m, 0.20m), (1m, 0.01m) }.Select((r, i) => new FoodcostPriceDynamicsRecord { Product = products[i], AveragePriceDeltaValue = r.Item1, CostPercentResearchPeriod = r.Item2 }).ToList()
            });
            Open<FoodcostPriceDynamicsControl>(new TypedTabPage<FoodcostPriceDynamicsControl>("Price dynamics"), control =>
            {
                control.Model.DepartmentFilter = null;
                control.Model.GroupFilter = null;
                control.Model.ShowOnlyPriceGrow = true;
                control.Model.UseSalesPercentFilter = true;
                control.Model.SalesPercent = 5;

                typeof(FoodcostPriceDynamicsControl).GetMethod("buttonRefresh_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, System.EventArgs.Empty });

                Assert.Equal(new[] { "Beef" }, control.Model.DataSource.Select(r => r.Product.NameLocal));
            });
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
        public void RefreshingTheGoodsAbcAnalysisGroupsTheServersSalesByTheirShare()
        {
            var products = new[] { 60m, 30m, 10m }.Select(sum => (Product: new Product(System.Guid.NewGuid()) { Name = "Goods " + sum, Type = ProductType.GOODS }, Sum: sum)).ToArray();
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(products.Select(p => (PersistedEntity)p.Product).ToArray());
            Open<SalesAnalysisControl>(new FoodcostAbcXyzAnalysisTab("Goods ABC/XYZ", 117), control =>
            {
                var period = new DateInterval(control.Model.DateFrom, control.Model.DateTo.Date);
                // The XYZ intervals of the period, its first and last day, half of the sales each.
                var days = new[] { new DateInterval(control.Model.DateFrom.Date, control.Model.DateFrom.Date), new DateInterval(control.Model.DateTo.Date, control.Model.DateTo.Date) };
                // The server's sales analysis of the period (its OLAP cube is the server's: the
                // report is kept as the server would give it), a value of each factor per product.
                FinanceServer.Store(new SalesAnalysisReport
                {
                    XyzIntervals = days.ToList(),
                    Records = products.Select(p => new SalesAnalysisDto
                    {
                        ProductId = p.Product.Id,
                        Values = SalesAnalysisFactors.Goods.CoreFactors.ToDictionary(f => f, f => (System.Collections.Generic.IDictionary<DateInterval, decimal>)new System.Collections.Generic.Dictionary<DateInterval, decimal> { { period, p.Sum }, { days[0], p.Sum / 2 }, { days[1], p.Sum / 2 } })
                    }).ToList()
                });
                // The user takes every store, group and category, by product.
                control.Model.StoreFilter = null;
                control.Model.GroupFilter = null;
                control.Model.CategoryFilter = null;
                control.Model.Detalization = AnalysisDetalization.Product;
                Assert.True(control.Model.Validate().Success);

                typeof(SalesAnalysisControl).GetMethod("buttonRefresh_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, System.EventArgs.Empty });

                var rows = control.Model.DataSource.OfType<AnalysisRecordProduct>().OrderByDescending(r => r.GetValue(AnalysisFactorType.SALES_COST)).ToArray();
                Assert.Equal(products.Select(p => p.Product.Id), rows.Select(r => r.Product.Id));
                // By the default factor, the cost of sales: running shares 60%, 90%, 100%.
                Assert.Equal(new[] { "A", "B", "C" }, rows.Select(r => r.GetGroup(AnalysisFactorType.SALES_COST).Name));
            });
        }

        [Fact]
        public void TheTopDishesIngredientsOpenInTheStoreBalancesOfTheAnalysedStoresAtThePeriodsEnd()
        {
            DiHelper.Container.RegisterType<IDocStoreCommon, Brarovo.UI.StoreCommon>();
            var dishes = new[] { 60m, 25m, 15m }.Select(sum => (Product: new Product(System.Guid.NewGuid()) { Name = "Dish " + sum, Type = ProductType.DISH }, Sum: sum)).ToArray();
            foreach (var dish in dishes)
            {
                FinanceServer.Store(dish.Product);
                FinanceServer.WaitFor<Product>(dish.Product.Id);
            }
            var store = new Store(System.Guid.NewGuid()) { NameLocal = "Kitchen" };
            FinanceServer.Store(store);
            store = FinanceServer.WaitFor<Store>(store.Id);
            // What every store holds on the stand-in. The stand-in names each dish its own top ingredient.
            FinanceServer.Store(new StoreBalance { Amounts = dishes.ToDictionary(d => d.Product, d => d.Sum / 10) });
            Open<SalesAnalysisControl>(new TypedTabPage<SalesAnalysisControl>("ABC/XYZ", null, SalesAnalysisControlMode.DishAnalysis.ToString()), control =>
            {
                var period = new DateInterval(control.Model.DateFrom, control.Model.DateTo.Date);
                var days = new[] { new DateInterval(control.Model.DateFrom.Date, control.Model.DateFrom.Date), new DateInterval(control.Model.DateTo.Date, control.Model.DateTo.Date) };
                // The server's sales of the period: the cost a tenth of the sum, so the profit follows the sum too.
                FinanceServer.Store(new SalesAnalysisReport
                {
                    XyzIntervals = days.ToList(),
                    Records = dishes.Select(d => new SalesAnalysisDto
                    {
                        ProductId = d.Product.Id,
                        Values = SalesAnalysisFactors.Dishes.CoreFactors.ToDictionary(f => f, f => (System.Collections.Generic.IDictionary<DateInterval, decimal>)new System.Collections.Generic.Dictionary<DateInterval, decimal>
                        {
                            { period, f == AnalysisFactorType.COST ? d.Sum / 10 : d.Sum }, { days[0], d.Sum / 2 }, { days[1], d.Sum / 2 }
                        })
                    }).ToList()
                });
                control.Model.StoreFilter = new[] { store };
                control.Model.GroupFilter = null;
                control.Model.CategoryFilter = null;
                control.Model.Detalization = AnalysisDetalization.Product;
                typeof(SalesAnalysisControl).GetMethod("buttonRefresh_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, System.EventArgs.Empty });

                typeof(SalesAnalysisControl).GetMethod("barButtonTopIngredients_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, null });

                // Only the dish in group A by amount, sum and profit (60% of each), in the analysed store, at the period's end.
                var balances = Assert.IsType<Brarovo.UI.EntityListControl<Brarovo.UI.Reports.StoreBalance.StoreBalanceRecord>>(TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetCurrentTabId()));
                var row = Assert.Single(balances.Records);
                Assert.Equal(dishes[0].Product.Id, row.Product.Id);
                Assert.Equal(store.Id, row.Store.Id);
                Assert.Equal(6m, row.Amount);
                Assert.Equal(control.Model.DateTo.Date, balances.DateFrom.Date);
                TabManager.INSTANCE.DeleteTab(balances);
            });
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
