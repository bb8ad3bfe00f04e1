using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.BackApi.Core;
using Brarovo.UI.Foodcost;
using Brarovo.UI.SalesAnalysis;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The foodcost builds over the server stand-in: the what-if analysis the wizard opens, the
    /// could-save calculation, and the min prices and dish reentrance of the price dynamics.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class FoodcostBuildTests
    {
        private static Product Save(string name, ProductType type, decimal salePrice)
        {
            var product = new Product(Guid.NewGuid()) { Name = name, NameLocal = name, Num = "FB-" + Guid.NewGuid().ToString("N").Substring(0, 6), Type = type, SalePrice = salePrice };
            FinanceServer.Store(product);
            return FinanceServer.WaitFor<Product>(product.Id);
        }

        private static void Receive(Product product, DateTime date, decimal amount, decimal sum, User supplier)
        {
            var invoice = new IncomingInvoice(Guid.NewGuid())
            {
                DocumentType = DocumentType.INCOMING_INVOICE,
                DocumentNumber = "FB-" + date.Ticks,
                DateIncoming = date,
                Supplier = supplier,
                Items = new List<AbstractInvoiceItem>()
            };
            invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, Amount = amount, Price = sum / amount, Sum = sum });
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(invoice, null).CallSync();
        }

        private static void Click(object control, string handler)
        {
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void TheWhatIfAnalysisShowsTheGoodsReceivedInThePeriodAndTheCostOfTheirDishes()
        {
            ScreenSetup.Ensure();
            var supplier = new User(Guid.NewGuid()) { Name = "Meat farm" };
            var beef = Save("Beef what-if", ProductType.GOODS, 600m);
            var steak = Save("Steak what-if", ProductType.DISH, 300m);
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-30), null, steak, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = beef, AmountIn = 0.25m } };
            ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync();
            // Before the period (not counted), then 2 kg at 400 and 2 kg at 500 within it.
            Receive(beef, DateTime.Today.AddDays(-40), 1m, 100m, supplier);
            Receive(beef, DateTime.Today.AddDays(-5), 2m, 800m, supplier);
            Receive(beef, DateTime.Today.AddDays(-2), 2m, 1000m, supplier);
            // What the wizard's pages leave in its model when it finishes.
            var wizard = new FoodcostWizardModel();
            wizard.Set(WhatIfPeriodPage.DateFromProperty, DateTime.Today.AddDays(-10));
            wizard.Set(WhatIfPeriodPage.DateToProperty, DateTime.Today);
            wizard.Set(WhatIfFiltersPage.WhatIfDiscoverGoodsEnabled, true);
            wizard.Set<bool?>(WhatIfFiltersPage.WhatIfDiscoverDishesEnabled, true);
            wizard.Set<IEnumerable<ProductSizeKey>>(WhatIfProductsPage.WhatIfSelectedGoods, new[] { new ProductSizeKey(beef) });
            wizard.Set<IEnumerable<ProductSizeKey>>(WhatIfProductsPage.WhatIfSelectedDishes, new[] { new ProductSizeKey(steak) });

            using (var control = new FoodcostWhatIfControl())
            {
                control.Model = new FoodcostWhatIfModel(control, wizard);
                Click(control, "buttonRefresh_Click");

                Assert.True(control.Model.Consistent);
                var goods = control.Model.IngredientsModel.DataSource.Single(r => r.HasProduct);
                Assert.Equal(beef.Id, goods.Product.Id);
                Assert.Equal(4m, goods.Amount);
                Assert.Equal(1800m, goods.Cost);
                Assert.Equal(500m, goods.LastPriceValue);
                Assert.Equal("Meat farm", goods.LastPriceSupplier.Name);
                Assert.Equal(1, goods.Reentrance);
                // A quarter of a kilo at the period's average of 450 a kilo, sold at 300.
                var dish = Assert.IsType<FoodcostWhatIfDishGridRecord>(control.Model.DishesModel.DataSource.Single(r => r.HasProduct));
                Assert.Equal(112.5m, dish.Cost);
                Assert.Equal(300m, dish.LastPriceValue);
                Assert.Equal((300m - 112.5m) / 112.5m, dish.LastMarkupValue);
            }
        }

        [Fact]
        public void FinishingTheWizardsWhatIfPagesOpensTheAnalysisOfTheChosenGoods()
        {
            ScreenSetup.Ensure();
            var nutmeg = Save("Nutmeg what-if", ProductType.GOODS, 0m);
            Receive(nutmeg, DateTime.Today.AddDays(-4), 5m, 50m, new User(Guid.NewGuid()) { Name = "Spice house" });
            var page = new Brarovo.Framework.UI.Common.TypedTabPage<FoodcostWizardControl>("Foodcost wizard");
            Brarovo.Framework.UI.Common.TabManager.INSTANCE.AddOrSelectPage(page);
            var wizard = (FoodcostWizardControl)Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(page.GetTabPageId());
            Func<Control> current = () => (Control)typeof(FoodcostWizardControl).GetProperty("CurrentPage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
            string opened = null;
            try
            {
                ScreenSetup.Field<DevExpress.XtraEditors.CheckEdit>(current(), "radioButtonWhatIfPrices").Checked = true;
                Click(wizard, "buttonNext_Click");
                // Goods only, of every department.
                ScreenSetup.Field<DevExpress.XtraEditors.CheckEdit>(current(), "checkEditDishes").Checked = false;
                Click(wizard, "buttonNext_Click");
                // Nutmeg typed into the goods list's empty row.
                ScreenSetup.Field<IList<WizardProductRecord>>(current(), "dataSource").Single(r => !r.HasProduct).Product = nutmeg;
                Click(wizard, "buttonNext_Click");
                ScreenSetup.Field<Brarovo.UI.WorkingTime.SelectTimeControl>(current(), "periodControl").SetDate(Brarovo.UI.Common.DateTimeInterval.Custom, DateTime.Today.AddDays(-10), DateTime.Today);
                Click(wizard, "buttonNext_Click");

                opened = Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetCurrentTabId();
                var manager = Assert.IsType<FoodcostWhatIfAnalysisManager>(Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(opened));
                var analysis = ScreenSetup.Field<DevExpress.XtraTab.XtraTabPage>(manager, "tabPageWhatIf").Controls.OfType<FoodcostWhatIfControl>().Single();
                var goods = analysis.Model.IngredientsModel.DataSource.Single(r => r.HasProduct);
                Assert.Equal(nutmeg.Id, goods.Product.Id);
                Assert.Equal(5m, goods.Amount);
                Assert.Equal(10m, goods.LastPriceValue);
                Assert.Equal("Spice house", goods.LastPriceSupplier.Name);
            }
            finally
            {
                Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(page.GetTabPageId());
                if (opened != null)
                    Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(opened);
            }
        }

        [Fact]
        public void FinishingTheWizardsPriceDynamicsPagesOpensTheServersPriceDynamics()
        {
            ScreenSetup.Ensure();
            var flour = Save("Flour dynamics", ProductType.GOODS, 0m);
            // The server's price dynamics of the periods, kept as the server would give it.
            FinanceServer.Store(new FoodcostPriceDynamicsData
            {
                MinPrices = new List<FoodcostMinPriceInfo>(),
                Records = new List<FoodcostPriceDynamicsRecord> { new FoodcostPriceDynamicsRecord { Product = flour, AveragePriceDeltaValue = 2m, CostPercentResearchPeriod = 0.4m, Dishes = new List<FoodcostReentranceRecord>() } }
            });
            var page = new Brarovo.Framework.UI.Common.TypedTabPage<FoodcostWizardControl>("Foodcost wizard");
            Brarovo.Framework.UI.Common.TabManager.INSTANCE.AddOrSelectPage(page);
            var wizard = (FoodcostWizardControl)Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(page.GetTabPageId());
            Func<Control> current = () => (Control)typeof(FoodcostWizardControl).GetProperty("CurrentPage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
            string opened = null;
            try
            {
                ScreenSetup.Field<DevExpress.XtraEditors.CheckEdit>(current(), "radioButtonPriceDynamics").Checked = true;
                // The view, filter and period pages as they come.
                for (var step = 0; step < 4; step++)
                    Click(wizard, "buttonNext_Click");

                opened = Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetCurrentTabId();
                var control = Assert.IsType<FoodcostPriceDynamicsControl>(Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(opened));
                Assert.Equal(new[] { flour.Id }, control.Model.DataSource.Select(r => r.Product.Id));
            }
            finally
            {
                Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(page.GetTabPageId());
                if (opened != null)
                    Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(opened);
            }
        }

        [Fact]
        public void UsingTheSuppliersPricesSetsTheGoodsNewPricesAndTheProfitChange()
        {
            ScreenSetup.Ensure();
            var supplier = new User(Guid.NewGuid()) { Name = "Fish farm" };
            var salmon = Save("Salmon what-if", ProductType.GOODS, 0m);
            Receive(salmon, DateTime.Today.AddDays(-3), 2m, 1000m, supplier);
            // The supplier's price list of today: salmon at 550.
            var priceList = new SupplierPriceList(Guid.NewGuid(), DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), supplier);
            priceList.AddPriceItem(new SupplierPriceListItem(Guid.NewGuid(), salmon, Guid.Empty, salmon) { CostPrice = 550m });
            ServiceClientFactory.SupplierPriceListService.UpdatePriceLists(new List<SupplierPriceList> { priceList }, false, false).CallSync();
            var wizard = new FoodcostWizardModel();
            wizard.Set(WhatIfPeriodPage.DateFromProperty, DateTime.Today.AddDays(-10));
            wizard.Set(WhatIfPeriodPage.DateToProperty, DateTime.Today);
            wizard.Set(WhatIfFiltersPage.WhatIfDiscoverGoodsEnabled, true);
            wizard.Set<IEnumerable<ProductSizeKey>>(WhatIfProductsPage.WhatIfSelectedGoods, new[] { new ProductSizeKey(salmon) });
            var corporation = Brarovo.Common.CompanySetup.Corporation;
            var vatAccounting = corporation.VatAccounting;
            corporation.VatAccounting = VatAccounting.VAT_INCLUDED_IN_PRICE;
            try
            {
                using (var control = new FoodcostWhatIfControl())
                {
                    control.Model = new FoodcostWhatIfModel(control, wizard);
                    var goodsControl = ScreenSetup.Field<FoodcostWhatIfIngredientsControl>(control, "ingredientsControl");
                    ScreenSetup.Field<Brarovo.UI.Common.BrarovoCompletion>(goodsControl, "completionSupplier").EditValue = supplier;
                    Click(goodsControl, "ButtonUseSupplierPrice_Click");

                    Assert.Equal(550m, control.Model.IngredientsModel.DataSource.Single(r => r.HasProduct).ManualPrice.Value);
                    // 2 kg bought for 1000 would cost 1100.
                    Assert.Equal(-100m, control.Model.DeltaProfit);
                }
            }
            finally
            {
                corporation.VatAccounting = vatAccounting;
            }
        }

        [Fact]
        public void TheWhatIfAnalysisIsExportedToAWorkbookWithItsGoodsRows()
        {
            ScreenSetup.Ensure();
            var pepper = Save("Pepper what-if", ProductType.GOODS, 0m);
            Receive(pepper, DateTime.Today.AddDays(-3), 3m, 90m, new User(Guid.NewGuid()) { Name = "Spices" });
            var wizard = new FoodcostWizardModel();
            wizard.Set(WhatIfPeriodPage.DateFromProperty, DateTime.Today.AddDays(-10));
            wizard.Set(WhatIfPeriodPage.DateToProperty, DateTime.Today);
            wizard.Set(WhatIfFiltersPage.WhatIfDiscoverGoodsEnabled, true);
            wizard.Set<IEnumerable<ProductSizeKey>>(WhatIfProductsPage.WhatIfSelectedGoods, new[] { new ProductSizeKey(pepper) });
            var started = DateTime.Now.AddSeconds(-1);
            var id = Guid.NewGuid().ToString();
            using (var control = new FoodcostWhatIfControl())
            {
                control.Model = new FoodcostWhatIfModel(control, wizard);
                // In its tab, as the wizard opens it.
                Brarovo.Framework.UI.Common.TabManager.INSTANCE.AddOrSelectPage(new FoodcostWhatIfAnalysisManager(control), "What if", id, null);
                // Without Excel the export names the file in a message box: it is closed as it comes up.
                EventHandler closeMessages = (sender, e) =>
                {
                    foreach (var box in Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Where(f => f.Visible).ToList())
                        box.Close();
                };
                Application.Idle += closeMessages;
                try
                {
                    Click(control, "ExcelExportControl_ButtonClick");
                }
                finally
                {
                    Application.Idle -= closeMessages;
                    Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(id);
                }
            }

            var file = new System.IO.DirectoryInfo(Brarovo.UI.Common.Helpers.OfficeHelper.TEMP_FOLDER_BRAROVO).GetFiles("What if*.xlsx")
                .Where(f => f.LastWriteTime >= started).OrderByDescending(f => f.LastWriteTime).First();
            using (var zip = System.IO.Compression.ZipFile.OpenRead(file.FullName))
            using (var reader = new System.IO.StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
            {
                var sheet = reader.ReadToEnd();
                var cells = System.Text.RegularExpressions.Regex.Matches(sheet, "<t>(.*?)</t>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToList();
                // Its row as the grid shows it: product, (size, unit), supplier and last price, (markup), amount received.
                var row = cells.Skip(cells.IndexOf("Pepper what-if")).Take(7).ToList();
                Assert.Equal(new[] { "Pepper what-if", "", "", "Spices", "" }, row.Take(4).Concat(row.Skip(5).Take(1)));
                Assert.Equal(new[] { 30m, 3m }, new[] { row[4], row[6] }.Select(cell => decimal.Parse(cell, System.Globalization.CultureInfo.InvariantCulture)));
            }
            file.Delete();
        }

        [Fact]
        public void TheCouldSaveCalculationGetsTheServersAnswerForValidPeriods()
        {
            ScreenSetup.Ensure();
            using (var control = new FoodcostCouldSaveControl())
            {
                control.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single().PerformClick();

                Assert.NotNull(control.Data);
            }
            // A base period that ends before it begins is not sent.
            using (var control = new FoodcostCouldSaveControl())
            {
                var layout = control.Controls.OfType<TableLayoutPanel>().Single();
                layout.Controls.OfType<DevExpress.XtraEditors.DateEdit>().ElementAt(1).DateTime = DateTime.Today.AddYears(-5);
                layout.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single().PerformClick();

                Assert.Null(control.Data);
            }
        }

        [Fact]
        public void SelectingAProductOfThePriceDynamicsShowsItsMinPricesAndTheDishesItGoesIn()
        {
            ScreenSetup.Ensure();
            var cream = Save("Cream dynamics", ProductType.GOODS, 0m);
            var cake = Save("Cake dynamics", ProductType.DISH, 90m);
            var soup = Save("Soup dynamics", ProductType.DISH, 70m);
            var cheap = new User(Guid.NewGuid()) { Name = "Dairy" };
            var dear = new User(Guid.NewGuid()) { Name = "Market" };
            // The server's price dynamics of the periods (computed from its cubes: kept as the server
            // would give it): the suppliers' prices of cream, and the dishes it goes in with its share
            // of their cost.
            FinanceServer.Store(new FoodcostPriceDynamicsData
            {
                MinPrices = new List<FoodcostMinPriceInfo>
                {
                    new FoodcostMinPriceInfo { Product = cream, Supplier = dear, Price = 120m, PricePerUnit = 120m },
                    new FoodcostMinPriceInfo { Product = cream, Supplier = cheap, Price = 100m, PricePerUnit = 100m }
                },
                Records = new List<FoodcostPriceDynamicsRecord>
                {
                    new FoodcostPriceDynamicsRecord
                    {
                        Product = cream, AveragePriceDeltaValue = 3m, CostPercentResearchPeriod = 0.5m,
                        Dishes = new List<FoodcostReentranceRecord>
                        {
                            new FoodcostReentranceRecord { Ingredient = cream, Dish = new ProductSizeKey(cake), IngredientCostPercent = 0.30m, IngredientAmountInDish = 0.1m },
                            new FoodcostReentranceRecord { Ingredient = cream, Dish = new ProductSizeKey(soup), IngredientCostPercent = 0.02m, IngredientAmountInDish = 0.01m }
                        }
                    }
                }
            });
            var page = new Brarovo.Framework.UI.Common.TypedTabPage<FoodcostPriceDynamicsControl>("Price dynamics");
            Brarovo.Framework.UI.Common.TabManager.INSTANCE.AddOrSelectPage(page);
            var control = (FoodcostPriceDynamicsControl)Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(page.GetTabPageId());
            try
            {
                control.Model.DepartmentFilter = null;
                control.Model.GroupFilter = null;
                control.Model.ShowOnlyPriceGrow = false;
                control.Model.UseSalesPercentFilter = false;
                Click(control, "buttonRefresh_Click");

                var grid = ScreenSetup.Field<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView>(control, "gridViewMain");
                grid.SelectRow(control.Model.DataSource.ToList().FindIndex(r => r.Product.Id == cream.Id));
                control.GetType().GetMethod("gridViewMain_SelectionChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { grid, null });

                // The cheapest offer first.
                var minPrices = ScreenSetup.Field<FoodcostMinPricesControl>(control, "minPricesControl");
                Assert.Equal(new[] { "Dairy", "Market" }, minPrices.Model.DataSource.Select(p => p.Supplier.Name));
                var reentrance = ScreenSetup.Field<FoodcostReentranceControl>(control, "reentranceControl");
                Assert.Equal(new[] { cake.Id, soup.Id }, reentrance.Model.DataSource.Select(r => r.Dish.Product.Id));
                // Only the dishes where cream is over 5% of the cost.
                ScreenSetup.Field<DevExpress.XtraEditors.CheckEdit>(reentrance, "checkEditUseCostPercentFilter").Checked = true;
                Assert.Equal(new[] { cake.Id }, reentrance.Model.DataSource.Select(r => r.Dish.Product.Id));

                // The ABC analysis of the selected dishes' groups over the research period.
                var dishes = ScreenSetup.Field<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView>(reentrance, "gridViewReentrance");
                dishes.SelectRow(0);
                Click(reentrance, "labelAbcAnalysis_Click");
                var analysis = Assert.IsType<SalesAnalysisControl>(Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById("SalesAnalysisControl"));
                Assert.Equal(new[] { ProductTreeEntity.RootGroup }, analysis.Model.GroupFilter);
                Assert.Equal(control.Model.DatePeriods.GetDateFrom(PriceDynamicsStandardPeriodType.Research), analysis.Model.DateFrom);
            }
            finally
            {
                Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(page.GetTabPageId());
                Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab("SalesAnalysisControl");
            }
        }

        [Fact]
        public void ThePriceDynamicsIsExportedWithTheMinPricesOfTheSelectedGoods()
        {
            ScreenSetup.Ensure();
            var butter = Save("Butter dynamics", ProductType.GOODS, 0m);
            // The server's price dynamics of the periods, kept as the server would give it.
            FinanceServer.Store(new FoodcostPriceDynamicsData
            {
                MinPrices = new List<FoodcostMinPriceInfo> { new FoodcostMinPriceInfo { Product = butter, Supplier = new User(Guid.NewGuid()) { Name = "Creamery" }, Price = 80m, PricePerUnit = 80m } },
                Records = new List<FoodcostPriceDynamicsRecord> { new FoodcostPriceDynamicsRecord { Product = butter, AveragePriceDeltaValue = 4m, CostPercentResearchPeriod = 0.3m, Dishes = new List<FoodcostReentranceRecord>() } }
            });
            var page = new Brarovo.Framework.UI.Common.TypedTabPage<FoodcostPriceDynamicsControl>("Price dynamics");
            Brarovo.Framework.UI.Common.TabManager.INSTANCE.AddOrSelectPage(page);
            var started = DateTime.Now.AddSeconds(-1);
            EventHandler closeMessages = (sender, e) =>
            {
                foreach (var box in Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Where(f => f.Visible).ToList())
                    box.Close();
            };
            try
            {
                var control = (FoodcostPriceDynamicsControl)Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(page.GetTabPageId());
                control.Model.DepartmentFilter = null;
                control.Model.GroupFilter = null;
                control.Model.ShowOnlyPriceGrow = false;
                control.Model.UseSalesPercentFilter = false;
                Click(control, "buttonRefresh_Click");
                var grid = ScreenSetup.Field<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView>(control, "gridViewMain");
                grid.SelectRow(0);
                control.GetType().GetMethod("gridViewMain_SelectionChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { grid, null });
                // Without Excel the export names the file in a message box: it is closed as it comes up.
                Application.Idle += closeMessages;
                Click(control, "excelExportControl_ButtonClick");
            }
            finally
            {
                Application.Idle -= closeMessages;
                Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(page.GetTabPageId());
            }

            var file = new System.IO.DirectoryInfo(Brarovo.UI.Common.Helpers.OfficeHelper.TEMP_FOLDER_BRAROVO).GetFiles("Price dynamics*.xlsx")
                .Where(f => f.LastWriteTime >= started).OrderByDescending(f => f.LastWriteTime).First();
            using (var zip = System.IO.Compression.ZipFile.OpenRead(file.FullName))
            using (var reader = new System.IO.StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
            {
                var sheet = reader.ReadToEnd();
                Assert.Contains("<t>Butter dynamics</t>", sheet);
                Assert.Contains("<t>Creamery</t>", sheet);
            }
            file.Delete();
        }

        [Fact]
        public void RefreshingTheDishAbcAnalysisGroupsTheServersDishSalesByTheirShare()
        {
            ScreenSetup.Ensure();
            var dishes = new[] { 70m, 20m, 10m }.Select(sum => (Product: Save("Dish abc " + sum, ProductType.DISH, sum), Sum: sum)).ToArray();
            var page = new Brarovo.Framework.UI.Common.TypedTabPage<SalesAnalysisControl>("ABC/XYZ", null, SalesAnalysisControlMode.DishAnalysis.ToString());
            Brarovo.Framework.UI.Common.TabManager.INSTANCE.AddOrSelectPage(page);
            try
            {
                var control = (SalesAnalysisControl)Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(page.GetTabPageId());
                var period = new DateInterval(control.Model.DateFrom, control.Model.DateTo.Date);
                var days = new[] { new DateInterval(control.Model.DateFrom.Date, control.Model.DateFrom.Date), new DateInterval(control.Model.DateTo.Date, control.Model.DateTo.Date) };
                // The server's dish sales of the period (its OLAP cube is the server's: the report is
                // kept as the server would give it), a value of each factor per dish.
                FinanceServer.Store(new SalesAnalysisReport
                {
                    XyzIntervals = days.ToList(),
                    Records = dishes.Select(d => new SalesAnalysisDto
                    {
                        ProductId = d.Product.Id,
                        Values = SalesAnalysisFactors.Dishes.CoreFactors.ToDictionary(f => f, f => (IDictionary<DateInterval, decimal>)new Dictionary<DateInterval, decimal> { { period, d.Sum }, { days[0], d.Sum / 2 }, { days[1], d.Sum / 2 } })
                    }).ToList()
                });
                control.Model.StoreFilter = null;
                control.Model.GroupFilter = null;
                control.Model.CategoryFilter = null;
                control.Model.Detalization = AnalysisDetalization.Product;
                Click(control, "buttonRefresh_Click");

                var rows = control.Model.DataSource.OfType<AnalysisRecordProduct>().OrderByDescending(r => r.GetValue(AnalysisFactorType.SUM)).ToArray();
                Assert.Equal(dishes.Select(d => d.Product.Id), rows.Select(r => r.Product.Id));
                // By the sum: running shares 70%, 90%, 100%.
                Assert.Equal(new[] { "A", "B", "C" }, rows.Select(r => r.GetGroup(AnalysisFactorType.SUM).Name));
            }
            finally
            {
                Brarovo.Framework.UI.Common.TabManager.INSTANCE.DeleteTab(page.GetTabPageId());
            }
        }

        [Fact]
        public void AGoodsRowWithNoLastPriceAndNoAmountLeavesTheDishCostAsItWas()
        {
            var beef = new Product(Guid.NewGuid()) { Name = "Beef unsold", NameLocal = "Beef unsold" };
            var steak = new Product(Guid.NewGuid()) { Name = "Steak unsold", NameLocal = "Steak unsold" };
            var dish = new FoodcostWhatIfDishGridRecord(new FoodcostWhatIfDishRecord
            {
                Dish = new ProductSizeKey(steak), Amount = 1m, Cost = 100m, Sum = 300m,
                Ingredients = new Dictionary<Product, decimal> { { beef, 0.25m } }
            }, true);
            var goods = new FoodcostWhatIfGridRecord(new FoodcostWhatIfRecord { Product = beef, Amount = 0m, Cost = 0m }, true);

            dish.RecalculateManualPrice(goods, true);
            dish.RecalculateManualPrice(goods, false);

            Assert.Equal(100m, dish.ManualPrice.CurrentCost);
        }

        [Fact]
        public void AGoodsPriceEnteredAsTheVatSettingsKeepPricesOutsideVatIsTakenAsItIs()
        {
            ScreenSetup.Ensure();
            var corporation = Brarovo.Common.CompanySetup.Corporation;
            var vatAccounting = corporation.VatAccounting;
            corporation.VatAccounting = VatAccounting.VAT_NOT_INCLUDED_IN_PRICE;
            try
            {
                // 2 kg bought for 1000, now at 550 a kg: 100 more.
                var price = new FoodcostWhatIfPrice(1000m, 1000m, 2m, 20m, null, true, false);
                price.Value = 550m;
                Assert.Equal(100m, price.Delta);
            }
            finally
            {
                corporation.VatAccounting = vatAccounting;
            }
        }
    }
}
