using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement;
using Server.Tests;
using Unity;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The product card (the window a completion list's "new"/"edit" opens through
    /// ProductEditFactory) against the server stand-in: behind the licence gate the test connects
    /// with the shipped user and opens the card as the factory does.
    /// </summary>
    public class ProductCardTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        /// <summary>The completion lists of the card's editors, as the program registers them.</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        public ProductCardTests()
        {
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            // The main control registers the product windows' manager at start.
            var managers = Brarovo.UI.Common.Controls.ChildWindow.ChildWindowsHelper.Instance.Managers;
            if (!managers.OfType<Brarovo.UI.NomenclatureManagement.Managers.ChildWindowsProductManager>().Any())
                managers.Add(new Brarovo.UI.NomenclatureManagement.Managers.ChildWindowsProductManager());
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            // The card checks the permissions of the current user; the shipped user holds none, so
            // the test works as an administrator, who holds them all.
            var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
            Permission.CurrentUser = () => administrator;
            UpdateManager.INSTANCE.BeginListen();
            // The licence the program asks after login (the stand-in refuses every module).
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
        }

        public void Dispose()
        {
            Permission.CurrentUser = null;
            ServerSession.Disconnect();
            server.Dispose();
        }

        /// <summary>Saves the entity on the server and waits until the cache has it.</summary>
        private static void Save<T>(T entity) where T : PersistedEntity
        {
            var update = new RemoteMethodCaller("productCardTest", "update" + typeof(T).Name);
            update.AddArg("entity", typeof(T));
            update.CreateCall<object>(entity).CallSync();
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<T>(entity.Id) == null && DateTime.UtcNow < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>Runs the factory call; the card it opens is handed to the answer once shown.</summary>
        private static T WithCard<T>(Func<T> open, Action<ProductEditorForm> answer)
        {
            Exception failure = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, args) =>
                {
                    var form = Application.OpenForms.OfType<ProductEditorForm>().FirstOrDefault(f => f.Visible);
                    if (form == null)
                        return;
                    timer.Stop();
                    try
                    {
                        answer(form);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    if (form.Visible)
                        form.Close();
                };
                timer.Start();
                var result = open();
                if (failure != null)
                    throw new Exception("The card's answer failed", failure);
                return result;
            }
        }


        [Fact]
        public void NewProductCardShowsTheTypedNameAndCancelCreatesNothing()
        {
            var before = EntityManager.INSTANCE.GetAll<Product>().Count();
            string shownName = null;
            var product = WithCard(
                () => new ProductEditFactory().MakeNewEntity("Beetroot"),
                form =>
                {
                    shownName = form.ProductEditor.MainTab.textEditName.Text;
                    form.ProductEditor.OnBrarovoCancel();
                });

            Assert.Equal("Beetroot", shownName);
            Assert.Null(product);
            Assert.Equal(before, EntityManager.INSTANCE.GetAll<Product>().Count());
        }

        [Fact]
        public void TheTransformationsResultProductListOpensTheCardForNewGoods()
        {
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new BackOfficeCompletionModels());
            // The transformation's result product list names no type for new products.
            var model = new ProductCompletionModelEngine(new GoodPreparedDishModiferSortOrder()).BaseModel();
            ProductType type = null;
            WithCard(() => model.EditorFactory.MakeNewEntity("Curd"), form =>
            {
                type = form.ProductEditor.Product.Type;
                form.ProductEditor.OnBrarovoCancel();
            });

            Assert.Equal(ProductType.GOODS, type);
        }

        [Fact]
        public void NewProductCardShowsItsNameFieldWithinTheMainPage()
        {
            System.Drawing.Rectangle field = System.Drawing.Rectangle.Empty, page = System.Drawing.Rectangle.Empty;
            WithCard(
                () => new ProductEditFactory().MakeNewEntity("Beetroot"),
                form =>
                {
                    Application.DoEvents();
                    var name = form.ProductEditor.MainTab.textEditName;
                    var tabPage = form.ProductEditor.MainTab.Parent;
                    field = tabPage.RectangleToClient(name.Parent.RectangleToScreen(name.Bounds));
                    page = tabPage.ClientRectangle;
                    form.ProductEditor.OnBrarovoCancel();
                });

            Assert.False(field.IsEmpty);
            Assert.True(page.Contains(field), field + " lies outside the page " + page);
        }

        [Fact]
        public void NewProductCardShowsTheLastFieldOfItsMainPageWithinThePage()
        {
            System.Drawing.Rectangle field = System.Drawing.Rectangle.Empty, page = System.Drawing.Rectangle.Empty;
            WithCard(
                () => new ProductEditFactory().MakeNewEntity("Beetroot"),
                form =>
                {
                    Application.DoEvents();
                    var main = form.ProductEditor.MainTab;
                    var openPrice = (Control)typeof(ProductEditorMain).GetField("checkCanSetOpenPrice", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    field = main.Parent.RectangleToClient(openPrice.Parent.RectangleToScreen(openPrice.Bounds));
                    page = main.Parent.ClientRectangle;
                    form.ProductEditor.OnBrarovoCancel();
                });

            Assert.True(page.Contains(field), field + " lies outside the page " + page);
        }

        private static DevExpress.XtraEditors.ComboBoxEdit Combo(ProductEditorMain main, string name)
        {
            return (DevExpress.XtraEditors.ComboBoxEdit)typeof(ProductEditorMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        [Fact]
        public void ADishsCardOffersAScaleAndModifierSchemasAndKeepsItsFoodValuesPerSize()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var kg = MeasureUnit.DefaultKgUnit;
            var portions = new ProductScale(Guid.NewGuid(), new LocalizableValue("Portions"), null);
            var small = new ProductSize(Guid.NewGuid(), new LocalizableValue("Small"), portions, 1, new LocalizableValue("S"));
            var large = new ProductSize(Guid.NewGuid(), new LocalizableValue("Large"), portions, 2, new LocalizableValue("L"));
            var sauces = new ModifierSchema(Guid.NewGuid(), new LocalizableValue("Sauces"), false);
            Save(portions);
            Save(small);
            Save(large);
            Save(sauces);
            // A dish in two sizes, with the food values of each (and the weight they were worked out for).
            var pelmeni = new Product(Guid.NewGuid())
            {
                Name = "Pelmeni", NameLocal = "Pelmeni", Num = "00041", Type = ProductType.DISH, MainUnit = kg, ProductScale = portions,
                NutritionValues = new System.Collections.Generic.List<NutritionValue>
                {
                    new NutritionValue { ProductSize = small, FatAmount = 10m, FiberAmount = 5m, CarbohydrateAmount = 20m, EnergyAmount = 190m, NutritionCalculationWeight = 0.3m },
                    new NutritionValue { ProductSize = large, FatAmount = 12m, FiberAmount = 6m, CarbohydrateAmount = 22m, EnergyAmount = 220m, NutritionCalculationWeight = 0.5m }
                }
            };
            Save(pelmeni);
            bool schemaOffered = false, scaleOffered = false, sizeOffered = false;
            object largeFatShown = null;
            System.Collections.Generic.List<NutritionValue> kept = null;
            WithCard(() => { new ProductEditFactory(ProductType.DISH).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(pelmeni.Id)); return 0; }, form =>
            {
                try
                {
                    var schemas = Field<BrarovoCompletion>(form.ProductEditor.MainTab, "completionModifierSchema");
                    schemaOffered = schemas.Enabled && !schemas.Properties.ReadOnly && schemas.Properties.DataModel.Data.OfType<ModifierSchema>().Any(schema => schema.Id == sauces.Id);
                    var scaleTab = form.ProductEditor.ScaleTab;
                    if (!scaleTab.HasBeenInitialized)
                        scaleTab.InitializeTab();
                    var scales = Field<BrarovoCompletion>(Field<ScaleEditorControl>(scaleTab, "scaleEditorControl"), "completionScale");
                    scaleOffered = scales.Enabled && !scales.Properties.ReadOnly && scales.Properties.DataModel.Data.OfType<ProductScale>().Any(scale => scale.Id == portions.Id);
                    var food = form.ProductEditor.FoodValueTab;
                    if (!food.HasBeenInitialized)
                        food.InitializeTab();
                    var sizes = Field<BrarovoCompletion>(food, "brarovoCompletionProductSize");
                    sizeOffered = sizes.Enabled;
                    // The user picks the large size, raises its fat to 15 and goes back to the small one.
                    sizes.EditValue = EntityManager.INSTANCE.Get<ProductSize>(large.Id);
                    largeFatShown = Field<DevExpress.XtraEditors.BaseEdit>(food, "textEditFat").EditValue;
                    Field<DevExpress.XtraEditors.BaseEdit>(food, "textEditFat").EditValue = 15m;
                    sizes.EditValue = EntityManager.INSTANCE.Get<ProductSize>(small.Id);
                    var data = typeof(ProductEditorTab).GetProperty("Data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(food);
                    kept = ((Product)data.GetType().GetProperty("Product").GetValue(data)).NutritionValues;
                }
                finally
                {
                    // The changed card is closed, its changes given up.
                    DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                    form.ProductEditor.OnBrarovoCancel();
                    DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Nomenclature.Tests.UnansweredMessageBoxes.Answer;
                }
            });

            Assert.True(schemaOffered);
            Assert.True(scaleOffered);
            Assert.True(sizeOffered);
            Assert.Equal(12m, largeFatShown);
            Assert.Equal(10m, kept.Single(value => value.ProductSize.Id == small.Id).FatAmount);
            var largeValue = kept.Single(value => value.ProductSize.Id == large.Id);
            Assert.Equal(15m, largeValue.FatAmount);
            Assert.Equal(22m, largeValue.CarbohydrateAmount);
            Assert.Equal(0.5m, largeValue.NutritionCalculationWeight);
        }

        [Fact]
        public void AQualityCertificateCreatedOnTheImagesTabIsSavedWithItsDatesAndSupplier()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Groceries" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Store" };
            var dairy = new User(Guid.NewGuid()) { Name = "Dairy", Supplier = true };
            Save(category);
            Save(place);
            Save(dairy);
            var cream = new Product(Guid.NewGuid()) { Name = "Cream", NameLocal = "Cream", Num = "00051", Type = ProductType.GOODS, AccountingCategory = category, PlaceType = place, UseDefaultCookingTime = true };
            Save(cream);
            WithCard(() => { new ProductEditFactory(ProductType.GOODS).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(cream.Id)); return 0; }, form =>
            {
                // The user creates a certificate on the images tab (today to tomorrow), names its supplier and saves
                // the card, answering yes to keeping it without a scanned page.
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                try
                {
                    var images = Field<ProductEditorImages>(form.ProductEditor, "photoTab");
                    if (!images.HasBeenInitialized)
                        images.InitializeTab();
                    typeof(ProductEditorImages).GetMethod("barButtonItemCreate_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(images, new object[] { null, null });
                    var properties = Field<Control>(images, "imagePropertiesControl");
                    Field<BrarovoCompletion>(properties, "rcSupplier").EditValue = EntityManager.INSTANCE.Get<User>(dairy.Id);
                    form.ProductEditor.OnBrarovoOk();
                    if (form.Visible)
                        form.ProductEditor.OnBrarovoCancel();
                }
                finally
                {
                    DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Nomenclature.Tests.UnansweredMessageBoxes.Answer;
                }
            });

            var get = new RemoteMethodCaller("productCardTest", "getProducts");
            get.AddArg("ids", typeof(System.Collections.Generic.List<Guid>));
            var stored = get.CreateCall<System.Collections.Generic.List<Product>>(new System.Collections.Generic.List<Guid> { cream.Id }).CallSync().Single();
            var certificate = Assert.IsType<CertificateOfQuality>(Assert.Single(stored.Images));
            Assert.Equal(ProductImageType.CERTIFICATE_OF_QUALITY, certificate.Type);
            Assert.Equal(DateTime.Today, certificate.DateStart);
            Assert.Equal(DateTime.Today.AddDays(1), certificate.DateEnd);
            Assert.Equal(dairy.Id, ((User)certificate.Supplier).Id);
        }

        [Fact]
        public void AQualityCertificateOfANewCardIsKeptOverARefreshAndSaved()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Dairy goods" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Cellar" };
            var farm = new User(Guid.NewGuid()) { Name = "Farm", Supplier = true };
            Save(category);
            Save(place);
            Save(farm);
            var product = WithCard(() => new ProductEditFactory(ProductType.GOODS).MakeNewEntity("Butter"), form =>
            {
                // The user creates a certificate on the images tab of the new card, refreshes the card and
                // saves it, answering yes to keeping the certificate without a scanned page.
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                try
                {
                    var main = form.ProductEditor.MainTab;
                    Combo(main, "comboBoxBuhCategory").EditValue = EntityManager.INSTANCE.Get<AccountingCategory>(category.Id);
                    Combo(main, "comboBoxCookingPlace").EditValue = EntityManager.INSTANCE.Get<CookingPlaceType>(place.Id);
                    main.checkUseDefaultCookingTime.Checked = true;
                    var images = Field<ProductEditorImages>(form.ProductEditor, "photoTab");
                    if (!images.HasBeenInitialized)
                        images.InitializeTab();
                    typeof(ProductEditorImages).GetMethod("barButtonItemCreate_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(images, new object[] { null, null });
                    Field<BrarovoCompletion>(Field<Control>(images, "imagePropertiesControl"), "rcSupplier").EditValue = EntityManager.INSTANCE.Get<User>(farm.Id);
                    form.ProductEditor.OnBrarovoRefresh();
                    form.ProductEditor.OnBrarovoOk();
                    if (form.Visible)
                        form.ProductEditor.OnBrarovoCancel();
                }
                finally
                {
                    DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Nomenclature.Tests.UnansweredMessageBoxes.Answer;
                }
            });

            Assert.NotNull(product);
            var get = new RemoteMethodCaller("productCardTest", "getProducts");
            get.AddArg("ids", typeof(System.Collections.Generic.List<Guid>));
            var stored = get.CreateCall<System.Collections.Generic.List<Product>>(new System.Collections.Generic.List<Guid> { product.Id }).CallSync().Single();
            var certificate = Assert.IsType<CertificateOfQuality>(Assert.Single(stored.Images));
            Assert.Equal(farm.Id, ((User)certificate.Supplier).Id);
        }

        [Fact]
        public void TheRecipeGridStrikesOutTheDeletedIngredientOnly()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var kg = MeasureUnit.DefaultKgUnit;
            var compote = new Product(Guid.NewGuid()) { Name = "Compote", NameLocal = "Compote", Num = "00061", Type = ProductType.DISH, MainUnit = kg };
            var apples = new Product(Guid.NewGuid()) { Name = "Apples", NameLocal = "Apples", Num = "00062", Type = ProductType.GOODS, MainUnit = kg };
            var pears = new Product(Guid.NewGuid()) { Name = "Pears", NameLocal = "Pears", Num = "00063", Type = ProductType.GOODS, MainUnit = kg, Deleted = true };
            Save(compote);
            Save(apples);
            Save(pears);
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, compote, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new System.Collections.Generic.List<AssemblyChartItem>
            {
                new AssemblyChartItem { Product = apples, AmountIn = 0.2m, AmountMiddle = 0.2m, AmountOut = 0.2m },
                new AssemblyChartItem { Product = pears, AmountIn = 0.1m, AmountMiddle = 0.1m, AmountOut = 0.1m }
            };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            var struck = new System.Collections.Generic.Dictionary<string, bool>();
            WithCard(() => { new ProductEditFactory(ProductType.DISH).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(compote.Id)); return 0; }, form =>
            {
                var recipes = form.ProductEditor.AssemblyChartsTab;
                if (!recipes.HasBeenInitialized)
                    recipes.InitializeTab();
                // The grid draws each ingredient's product cell.
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(recipes, "gridViewDetails");
                var column = Field<DevExpress.XtraGrid.Columns.GridColumn>(recipes, "gridColumnProduct");
                var draw = typeof(ProductEditorAssemblyCharts).GetMethod("gridViewDetails_CustomDrawCell", BindingFlags.NonPublic | BindingFlags.Instance);
                for (var row = 0; row < view.RowCount; row++)
                {
                    var item = view.GetRow(row) as AssemblyChartItem;
                    if (item?.Product == null)
                        continue;
                    var cell = new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs { RowHandle = row, Column = column, CellValue = item.Product };
                    cell.Appearance.Font = Control.DefaultFont;
                    draw.Invoke(recipes, new object[] { view, cell });
                    struck[item.Product.NameLocal] = cell.Appearance.Font.Strikeout;
                }
                form.ProductEditor.OnBrarovoCancel();
            });

            Assert.False(struck["Apples"]);
            Assert.True(struck["Pears"]);
        }

        /// <summary>The pixels of the area as the control draws itself.</summary>
        private static System.Collections.Generic.List<System.Drawing.Color> Drawn(Control control, System.Drawing.Rectangle area)
        {
            using (var shot = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
                return Enumerable.Range(area.Left, area.Width).SelectMany(x => Enumerable.Range(area.Top, area.Height).Select(y => shot.GetPixel(x, y))).ToList();
            }
        }

        [Fact]
        public void TheInMenuMarkOfThePointsOfSaleShowsAndAClickOnItTogglesIt()
        {
            ProductEditorMain.PointOfSaleRecord all = null;
            CheckState before = CheckState.Indeterminate, after = CheckState.Indeterminate;
            var marks = new System.Collections.Generic.List<System.Collections.Generic.List<System.Drawing.Color>>();
            WithCard(
                () => new ProductEditFactory().MakeNewEntity("Kvass"),
                form =>
                {
                    var tree = (DevExpress.XtraTreeList.TreeList)typeof(ProductEditorMain).GetField("treeListPointofSale", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.ProductEditor.MainTab);
                    var table = tree.Controls.OfType<DataGridView>().Single();
                    Application.DoEvents();
                    // The first row is all points of sale; its mark stands first in its cell.
                    all = (ProductEditorMain.PointOfSaleRecord)tree.GetDataRecordByNode(tree.Nodes[0]);
                    var cell = table.GetCellDisplayRectangle(0, 0, false);
                    var mark = new System.Drawing.Rectangle(cell.X + 2, cell.Y + cell.Height / 2 - 6, 12, 12);
                    before = all.InMenu;
                    marks.Add(Drawn(table, mark));
                    var post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI", true).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                        .First(method => method.Name == "PostMessage" && method.GetParameters().Length == 4);
                    var message = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg", true);
                    var where = (IntPtr)(((mark.Y + 6) << 16) | (mark.X + 6));
                    post.Invoke(null, new object[] { table.Handle, Enum.ToObject(message, 0x201), (IntPtr)1, where });
                    post.Invoke(null, new object[] { table.Handle, Enum.ToObject(message, 0x202), IntPtr.Zero, where });
                    for (var i = 0; i < 20; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    after = all.InMenu;
                    marks.Add(Drawn(table, mark));
                    // Closed unsaved: the card asks whether to go on without saving; yes.
                    DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                    try
                    {
                        form.ProductEditor.OnBrarovoCancel();
                    }
                    finally
                    {
                        DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Nomenclature.Tests.UnansweredMessageBoxes.Answer;
                    }
                });

            Assert.Equal(CheckState.Unchecked, before);
            Assert.Equal(CheckState.Checked, after);
            // The mark is drawn (a box, not the cell's own colour) and shows the new state.
            Assert.True(marks[0].Distinct().Count() > 1);
            Assert.NotEqual(marks[0], marks[1]);
        }

        [Fact]
        public void NewProductCardSavesTheProductOnTheServer()
        {
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Food" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Kitchen" };
            Save(category);
            Save(place);
            // The main window's tabs (the card refreshes them after a save).
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var product = WithCard(
                () => new ProductEditFactory().MakeNewEntity("Borscht"),
                form =>
                {
                    var main = form.ProductEditor.MainTab;
                    Combo(main, "comboBoxBuhCategory").EditValue = EntityManager.INSTANCE.Get<AccountingCategory>(category.Id);
                    Combo(main, "comboBoxCookingPlace").EditValue = EntityManager.INSTANCE.Get<CookingPlaceType>(place.Id);
                    main.checkUseDefaultCookingTime.Checked = true;
                    form.ProductEditor.OnBrarovoOk();
                    if (form.Visible)
                        form.ProductEditor.OnBrarovoCancel();
                });

            Assert.NotNull(product);
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<Product>(product.Id) == null && DateTime.UtcNow < deadline)
                Application.DoEvents();
            var saved = EntityManager.INSTANCE.Get<Product>(product.Id);
            Assert.Equal("Borscht", saved.NameLocal);
            Assert.Equal(category.Id, saved.AccountingCategory.Id);
        }

        [Fact]
        public void ANewGoodsCardSavesInTheServersMainUnitWithTheNomenclatureCodeItAskedForAndSavesAgain()
        {
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Drinks" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Bar" };
            Save(category);
            Save(place);
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var product = WithCard(() => new ProductEditFactory().MakeNewEntity("Kvass"), form =>
            {
                var main = form.ProductEditor.MainTab;
                Combo(main, "comboBoxBuhCategory").EditValue = EntityManager.INSTANCE.Get<AccountingCategory>(category.Id);
                Combo(main, "comboBoxCookingPlace").EditValue = EntityManager.INSTANCE.Get<CookingPlaceType>(place.Id);
                main.checkUseDefaultCookingTime.Checked = true;
                // The fast code typed, the nomenclature code left to the server to make.
                main.checkGenerateFastCode.Checked = false;
                main.textEditFastCode.Text = "77";
                form.ProductEditor.OnBrarovoOk();
                if (form.Visible)
                    form.ProductEditor.OnBrarovoCancel();
            });

            Assert.NotNull(product);
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (string.IsNullOrEmpty(EntityManager.INSTANCE.Get<Product>(product.Id)?.Num) && DateTime.UtcNow < deadline)
                Application.DoEvents();
            var saved = EntityManager.INSTANCE.Get<Product>(product.Id);
            Assert.Equal(MeasureUnit.DefaultKgUnit, saved.MainUnit);
            Assert.False(string.IsNullOrEmpty(saved.Num));
            Assert.Equal("77", saved.Code);
            // The server stamped it with the user who made it.
            Assert.Equal(ServerSession.CurrentSession.GetCurrentUser().Id, saved.UserCreated.Id);
            // Opened and saved again as it stands: the card takes its codes and closes.
            var closed = false;
            WithCard(() => { new ProductEditFactory(ProductType.GOODS).ShowEntityEditor(saved); return 0; }, form =>
            {
                form.ProductEditor.OnBrarovoOk();
                closed = !form.Visible;
            });
            Assert.True(closed);
        }

        [Fact]
        public void ANewDishWithARecipeLineIsSavedWithItsChart()
        {
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Food" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Kitchen" };
            var eggs = new Product(Guid.NewGuid()) { Name = "Eggs", NameLocal = "Eggs", Num = "00071", Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultPieceUnit };
            Save(category);
            Save(place);
            Save(eggs);
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var dish = WithCard(() => new ProductEditFactory(ProductType.DISH).MakeNewEntity("Omelette"), form =>
            {
                var main = form.ProductEditor.MainTab;
                Combo(main, "comboBoxBuhCategory").EditValue = EntityManager.INSTANCE.Get<AccountingCategory>(category.Id);
                Combo(main, "comboBoxCookingPlace").EditValue = EntityManager.INSTANCE.Get<CookingPlaceType>(place.Id);
                main.checkUseDefaultCookingTime.Checked = true;
                // The recipe tab gets a line of two eggs.
                var recipes = form.ProductEditor.AssemblyChartsTab;
                if (!recipes.HasBeenInitialized)
                    recipes.InitializeTab();
                var data = (ProductEditorData)typeof(ProductEditorTab).GetProperty("Data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(recipes);
                data.CurrentAssemblyChartItems.Add(new AssemblyChartItem { Product = EntityManager.INSTANCE.Get<Product>(eggs.Id), AmountIn = 2m, AmountMiddle = 2m, AmountOut = 2m });
                typeof(ProductEditorTab).GetMethod("Changed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recipes, null);
                form.ProductEditor.OnBrarovoOk();
                if (form.Visible)
                    form.ProductEditor.OnBrarovoCancel();
            });

            Assert.NotNull(dish);
            Assert.Equal(MeasureUnit.DefaultPortionUnit, dish.MainUnit);
            var chart = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsForProduct(dish).CallSync();
            Assert.Equal(eggs.Id, chart.Single().Key.Items.Single().Product.Id);
        }

        [Fact]
        public void AGrossTypedInKgInTheRecipeGridIsSavedWithTheLine()
        {
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Food" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Kitchen" };
            var flour = new Product(Guid.NewGuid()) { Name = "Flour", NameLocal = "Flour", Num = "00072", Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultKgUnit };
            Save(category);
            Save(place);
            Save(flour);
            string unit = null;
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var dish = WithCard(() => new ProductEditFactory(ProductType.DISH).MakeNewEntity("Pancakes"), form =>
            {
                var main = form.ProductEditor.MainTab;
                Combo(main, "comboBoxBuhCategory").EditValue = EntityManager.INSTANCE.Get<AccountingCategory>(category.Id);
                Combo(main, "comboBoxCookingPlace").EditValue = EntityManager.INSTANCE.Get<CookingPlaceType>(place.Id);
                main.checkUseDefaultCookingTime.Checked = true;
                var recipes = form.ProductEditor.AssemblyChartsTab;
                if (!recipes.HasBeenInitialized)
                    recipes.InitializeTab();
                // The blank row takes the flour and a gross of 0.25 kg in the gross column.
                var view = recipes.gridViewDetails;
                var row = view.RowCount - 1;
                view.FocusedRowHandle = row;
                view.SetRowCellValue(row, "Product", EntityManager.INSTANCE.Get<Product>(flour.Id));
                view.FocusedColumn = recipes.gridColumnAmmountIn;
                view.SetRowCellValue(row, "AmountInMU", 0.25m);
                unit = Convert.ToString(view.GetRowCellValue(row, "MeasureUnit"));
                form.ProductEditor.OnBrarovoOk();
                if (form.Visible)
                    form.ProductEditor.OnBrarovoCancel();
            });

            var line = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsForProduct(dish).CallSync().Single().Key.Items.Single();
            Assert.Equal("kg", unit);
            Assert.Equal(flour.Id, line.Product.Id);
            Assert.Equal(0.25m, line.AmountIn);
            Assert.Equal(0.25m, line.AmountOut);
        }

        [Fact]
        public void TheStoreLevelsOfACardListAStoreUnderItsDepartment()
        {
            var department = EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
            var store = new Store(Guid.NewGuid(), new LocalizableValue("Main store"), AccountType.INVENTORY_ASSETS, null, department);
            Save(store);
            System.Collections.IEnumerable records = null;
            WithCard(() => new ProductEditFactory(ProductType.GOODS).MakeNewEntity("Salt"), form =>
            {
                var tab = form.ProductEditor.AdditionalInfoTab;
                if (!tab.HasBeenInitialized)
                    tab.InitializeTab();
                var levels = tab.GetType().GetField("storeLevelsSettingsControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tab);
                records = (System.Collections.IEnumerable)levels.GetType().GetField("storeLevelRecords", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(levels);
            });
            var storeRow = records.Cast<object>().Single(r => (Guid)r.GetType().GetProperty("ID").GetValue(r) == store.Id);
            Assert.Equal(department.Id, (Guid)storeRow.GetType().GetProperty("ParentID").GetValue(storeRow));
        }

        [Fact]
        public void AGroupPickedInTheCardsGroupPopupIsTheSavedProductsGroup()
        {
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Food" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Kitchen" };
            var soups = new ProductGroup(Guid.NewGuid()) { NameLocal = "Soups" };
            Save(category);
            Save(place);
            Save(new ProductGroup(Guid.NewGuid()) { NameLocal = "Salads" });
            Save(soups);
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var product = WithCard(
                () => new ProductEditFactory().MakeNewEntity("Ukha"),
                form =>
                {
                    var main = form.ProductEditor.MainTab;
                    Combo(main, "comboBoxBuhCategory").EditValue = EntityManager.INSTANCE.Get<AccountingCategory>(category.Id);
                    Combo(main, "comboBoxCookingPlace").EditValue = EntityManager.INSTANCE.Get<CookingPlaceType>(place.Id);
                    main.checkUseDefaultCookingTime.Checked = true;
                    // In the group popup the user focuses the group and presses Enter.
                    var chooser = Field<NomenclatureGroupsChooser>(main, "nomenclatureGroupsChooser");
                    var tree = Field<DevExpress.XtraTreeList.TreeList>(chooser, "treeList");
                    tree.FocusedNode = tree.FindNodeByKeyID(soups.Id);
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new KeyEventArgs(Keys.Return) });
                    try
                    {
                        form.ProductEditor.OnBrarovoOk();
                    }
                    finally
                    {
                        // A card that did not save is closed, its changes given up.
                        DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                        if (form.Visible)
                            form.ProductEditor.OnBrarovoCancel();
                        DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                    }
                });

            Assert.NotNull(product);
            var get = new RemoteMethodCaller("productCardTest", "getProducts");
            get.AddArg("ids", typeof(System.Collections.Generic.List<Guid>));
            var stored = get.CreateCall<System.Collections.Generic.List<Product>>(new System.Collections.Generic.List<Guid> { product.Id }).CallSync().Single();
            Assert.Equal(soups.Id, stored.Parent.Id);
        }

        [Fact]
        public void TheRecipeTabPrintsTheDishsCostPriceCard()
        {
            // The main window's tabs (the report opens over the current one).
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            string card = null;
            WithCard(() => new ProductEditFactory(ProductType.DISH).MakeNewEntity("Solyanka"), form =>
            {
                var recipes = form.ProductEditor.AssemblyChartsTab;
                if (!recipes.HasBeenInitialized)
                    recipes.InitializeTab();
                var known = Application.OpenForms.Cast<Form>().ToList();
                typeof(ProductEditorAssemblyCharts).GetMethod("toolStripMenuItemPrintCostPriceCard_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recipes, new object[] { null, EventArgs.Empty });
                var preview = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "StiPreviewForm" && !known.Contains(f));
                card = preview.Controls.OfType<TextBox>().Single().Text;
                preview.Dispose();
                form.ProductEditor.OnBrarovoCancel();
            });

            Assert.Contains("Solyanka", card);
            // Outside a chain no department is chosen; a dish without VAT prints the no-VAT text.
            Assert.Contains("ProductEditorAssemblyChartsPrintCostPriceCardWithoutNDS", card);
        }
            [Fact]
        public void TheRecipeTabPrintsTheDishsChartForTheYieldChosen()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var kg = MeasureUnit.DefaultKgUnit;
            var kvass = new Product(Guid.NewGuid()) { Name = "Kvass", NameLocal = "Kvass", Num = "00031", Type = ProductType.DISH, MainUnit = kg };
            Save(kvass);
            var malt = new Product(Guid.NewGuid()) { Name = "Malt", NameLocal = "Malt", Num = "00032", Type = ProductType.GOODS, MainUnit = kg };
            Save(malt);
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, kvass, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new System.Collections.Generic.List<AssemblyChartItem> { new AssemblyChartItem { Product = malt, AmountIn = 0.25m, AmountMiddle = 0.25m, AmountOut = 0.25m } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            string printed = null;
            WithCard(() => { new ProductEditFactory(ProductType.DISH).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(kvass.Id)); return 0; }, form =>
            {
                var recipes = form.ProductEditor.AssemblyChartsTab;
                if (!recipes.HasBeenInitialized)
                    recipes.InitializeTab();
                var known = Application.OpenForms.Cast<Form>().ToList();
                // The yield dialog is answered with 4 (four times the chart's output).
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (sender, args) =>
                    {
                        var dialog = Application.OpenForms.OfType<AssemblyChartsYieldDialog>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        dialog.textEditValue.EditValue = 4m;
                        dialog.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    typeof(ProductEditorAssemblyCharts).GetMethod("toolStripMenuItemByValueAC_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recipes, new object[] { null, EventArgs.Empty });
                }
                var preview = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "StiPreviewForm" && !known.Contains(f));
                printed = preview.Controls.OfType<TextBox>().Single().Text;
                preview.Dispose();
                form.ProductEditor.OnBrarovoCancel();
            });

            Assert.Contains("Kvass", printed);
            Assert.Contains("Malt", printed);
            // The chart is printed for the yield asked (its own output is 1 kg).
            Assert.Contains("4 kg", printed);
        }

        [Fact]
        public void TheRecipeTabPrintsTheChartOfADishWithANoughtOutput()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var kg = MeasureUnit.DefaultKgUnit;
            var compote = new Product(Guid.NewGuid()) { Name = "Compote", NameLocal = "Compote", Num = "00033", Type = ProductType.DISH, MainUnit = kg };
            Save(compote);
            var cherry = new Product(Guid.NewGuid()) { Name = "Cherry", NameLocal = "Cherry", Num = "00034", Type = ProductType.GOODS, MainUnit = kg };
            Save(cherry);
            // The chart's output is not filled in yet (0).
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, compote, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 0m };
            chart.Items = new System.Collections.Generic.List<AssemblyChartItem> { new AssemblyChartItem { Product = cherry, AmountIn = 0.2m, AmountMiddle = 0.2m, AmountOut = 0.2m } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            string printed = null;
            WithCard(() => { new ProductEditFactory(ProductType.DISH).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(compote.Id)); return 0; }, form =>
            {
                var recipes = form.ProductEditor.AssemblyChartsTab;
                if (!recipes.HasBeenInitialized)
                    recipes.InitializeTab();
                var known = Application.OpenForms.Cast<Form>().ToList();
                typeof(ProductEditorAssemblyCharts).GetMethod("toolStripMenuItemAC_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recipes, new object[] { null, EventArgs.Empty });
                var preview = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "StiPreviewForm" && !known.Contains(f));
                printed = preview.Controls.OfType<TextBox>().Single().Text;
                preview.Dispose();
                form.ProductEditor.OnBrarovoCancel();
            });

            Assert.Contains("Compote", printed);
            Assert.Contains("Cherry", printed);
        }

        [Fact]
        public void AModifiersScaleChosenOnTheScaleTabIsAppliedThoughAnotherScaleHasARowWithoutAFactor()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var kg = MeasureUnit.DefaultKgUnit;
            var cups = new ProductScale(Guid.NewGuid(), new LocalizableValue("Cups"), null);
            var cup = new ProductSize(Guid.NewGuid(), new LocalizableValue("Cup"), cups, 1, new LocalizableValue("C"));
            var jugs = new ProductScale(Guid.NewGuid(), new LocalizableValue("Jugs"), null);
            var jug = new ProductSize(Guid.NewGuid(), new LocalizableValue("Jug"), jugs, 1, new LocalizableValue("J"));
            Save(cups);
            Save(cup);
            Save(jugs);
            Save(jug);
            var syrup = new Product(Guid.NewGuid()) { Name = "Syrup", NameLocal = "Syrup", Num = "00035", Type = ProductType.MODIFIER, MainUnit = kg, ProductScale = cups };
            Save(syrup);
            Product applied = null;
            WithCard(() => { new ProductEditFactory(ProductType.MODIFIER).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(syrup.Id)); return 0; }, form =>
            {
                try
                {
                    var scaleTab = form.ProductEditor.ScaleTab;
                    if (!scaleTab.HasBeenInitialized)
                        scaleTab.InitializeTab();
                    var model = Field<ScaleEditorControl>(scaleTab, "scaleEditorControl").Model;
                    // A row is added under the cups, its factor left empty, and the jugs are chosen instead.
                    model.InsertAfter(model.Items.First());
                    model.Scale = EntityManager.INSTANCE.Get<ProductScale>(jugs.Id);
                    scaleTab.SaveData();
                    var data = typeof(ProductEditorTab).GetProperty("Data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scaleTab);
                    applied = (Product)data.GetType().GetProperty("Product").GetValue(data);
                }
                finally
                {
                    DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                    form.ProductEditor.OnBrarovoCancel();
                    DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Nomenclature.Tests.UnansweredMessageBoxes.Answer;
                }
            });

            Assert.Equal(jugs.Id, applied.ProductScale.Id);
        }

        [Fact]
        public void TheRestaurantsProductCardOpensItsChartForEditing()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var kg = MeasureUnit.DefaultKgUnit;
            var mors = new Product(Guid.NewGuid()) { Name = "Mors", NameLocal = "Mors", Num = "00041", Type = ProductType.DISH, MainUnit = kg };
            Save(mors);
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, mors, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            // A restaurant's back office, which asks its server whether the charts are edited there.
            var edition = Brarovo.Framework.Common.Office.Edition.CurrentEdition;
            Brarovo.Framework.Common.Office.Edition.CurrentEdition = Brarovo.Framework.Common.Office.BackVisualizationMode.BACK_OFFICE;
            var messages = new System.Collections.Generic.List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.No; };
            AssemblyChartRecord edited = null;
            try
            {
                WithCard(() => { new ProductEditFactory(ProductType.DISH).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(mors.Id)); return 0; }, form =>
                {
                    var recipes = form.ProductEditor.AssemblyChartsTab;
                    if (!recipes.HasBeenInitialized)
                        recipes.InitializeTab();
                    // The user picks the chart and presses Edit.
                    recipes.gridViewCharts.FocusedRowHandle = 0;
                    ((DevExpress.XtraBars.BarCheckItem)typeof(ProductEditorAssemblyCharts).GetField("barCheckItemEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(recipes)).Checked = true;
                    typeof(ProductEditorAssemblyCharts).GetMethod("barCheckItemEdit_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recipes, new object[] { null, null });
                    edited = form.ProductEditor.Data.SelectedForEditAssemblyChartRecord;
                    form.ProductEditor.OnBrarovoCancel();
                });
            }
            finally
            {
                Brarovo.Framework.Common.Office.Edition.CurrentEdition = edition;
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Nomenclature.Tests.UnansweredMessageBoxes.Answer;
            }

            // No "changes are made in the chain only": the chart is open for editing.
            Assert.Empty(messages);
            Assert.Equal(chart.Id, edited.Id);
        }

        [Fact]
        public void ADepartmentTickedOnTheVersionTabIsKeptWhenTheCardIsOpenedAgain()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            // The chain's head office with two departments.
            var edition = Brarovo.Framework.Common.Office.Edition.CurrentEdition;
            Brarovo.Framework.Common.Office.Edition.CurrentEdition = Brarovo.Framework.Common.Office.BackVisualizationMode.SuperNettop;
            var departments = new[] { "North", "South" }.Select(name => new Department(Guid.NewGuid()) { NameLocal = name, Parent = Brarovo.Common.CompanySetup.NullableCorporation }).ToList();
            foreach (var department in departments)
                ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, department).CallSync();
            var south = departments[1];
            var kg = MeasureUnit.DefaultKgUnit;
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Drinks" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Bar" };
            Save(category);
            Save(place);
            var kvass = new Product(Guid.NewGuid()) { Name = "Kvass", NameLocal = "Kvass", Num = "00071", Type = ProductType.DISH, MainUnit = kg, AccountingCategory = category, PlaceType = place, UseDefaultCookingTime = true };
            var bread = new Product(Guid.NewGuid()) { Name = "Rye bread", NameLocal = "Rye bread", Num = "00072", Type = ProductType.GOODS, MainUnit = kg };
            Save(kvass);
            Save(bread);
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (departments.Any(d => EntityManager.INSTANCE.Get<Department>(d.Id) == null) && DateTime.UtcNow < deadline)
                Application.DoEvents();
            // Its chart uses versions: the bread is written off in no department yet.
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, kvass, ProductWriteoffStrategy.INGREDIENTS, default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null)
            {
                AssembledAmount = 1m,
                DirectWriteoffStoreSpecification = new StoreSpecification(false),
                Items = new System.Collections.Generic.List<AssemblyChartItem> { new AssemblyChartItem { Product = bread, AmountIn = 0.2m, AmountMiddle = 0.2m, AmountOut = 0.2m, StoreSpecification = new StoreSpecification(false) } }
            };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            Func<ProductEditorAssemblyCharts, TabVersion> versionTab = recipes =>
            {
                if (!recipes.HasBeenInitialized)
                    recipes.InitializeTab();
                var tabs = Field<DevExpress.XtraTab.XtraTabControl>(recipes, "xtraTabControl");
                tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(recipes, "tabPageVersion");
                return Field<TabVersion>(recipes, "tabVersion");
            };
            Func<TabVersion, bool> southTicked = tab =>
            {
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(tab, "gridViewVersions");
                return (bool)view.GetRowCellValue(0, view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => Equals(c.Tag, south)));
            };
            try
            {
                bool tickedBefore = true;
                WithCard(() => { new ProductEditFactory(ProductType.DISH).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(kvass.Id)); return 0; }, form =>
                {
                    var recipes = form.ProductEditor.AssemblyChartsTab;
                    var tab = versionTab(recipes);
                    // The user starts editing the chart, clicks the south department's check of the bread and saves the card.
                    recipes.gridViewCharts.FocusedRowHandle = 0;
                    ((DevExpress.XtraBars.BarCheckItem)typeof(ProductEditorAssemblyCharts).GetField("barCheckItemEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(recipes)).Checked = true;
                    typeof(ProductEditorAssemblyCharts).GetMethod("barCheckItemEdit_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recipes, new object[] { null, null });
                    tickedBefore = southTicked(tab);
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(tab, "gridViewVersions");
                    view.FocusedRowHandle = 0;
                    view.FocusedColumn = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => Equals(c.Tag, south));
                    var table = Field<DevExpress.XtraGrid.GridControl>(tab, "gridVersions").Controls.OfType<DataGridView>().Single();
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { new KeyEventArgs(Keys.Space) });
                    form.ProductEditor.OnBrarovoOk();
                });
                Assert.False(tickedBefore);

                bool tickedAfter = false;
                WithCard(() => { new ProductEditFactory(ProductType.DISH).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(kvass.Id)); return 0; }, form =>
                {
                    tickedAfter = southTicked(versionTab(form.ProductEditor.AssemblyChartsTab));
                    form.ProductEditor.OnBrarovoCancel();
                });
                Assert.True(tickedAfter);
            }
            finally
            {
                Brarovo.Framework.Common.Office.Edition.CurrentEdition = edition;
            }
        }

        [Fact]
        public void ABarcodeAddedOnTheUnitsTabIsSavedWithTheProductAndListedWhenTheCardOpensAgain()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Drinks" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Bar" };
            Save(category);
            Save(place);
            var product = WithCard(() => new ProductEditFactory().MakeNewEntity("Kvass"), form =>
            {
                // A changed card asks before it closes: on a failure it is hidden, which ends its dialog.
                try
                {
                    AddBarcodeAndSave(form, category, place);
                }
                catch
                {
                    form.Hide();
                    throw;
                }
            });

            Assert.NotNull(product);
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<Product>(product.Id) == null && DateTime.UtcNow < deadline)
                Application.DoEvents();
            var saved = EntityManager.INSTANCE.Get<Product>(product.Id);
            Assert.Equal(new[] { "4600000000017" }, saved.Barcodes.Keys);
            System.Collections.Generic.Dictionary<string, BarcodeContainer> listed = null;
            WithCard(() => { new ProductEditFactory(ProductType.GOODS).ShowEntityEditor(saved); return 0; }, form =>
            {
                var units = form.ProductEditor.MeasureUnitsTab;
                if (!units.HasBeenInitialized)
                    units.InitializeTab();
                listed = units.ProductEditorBarcode.GetData();
                form.ProductEditor.OnBrarovoCancel();
            });
            Assert.Equal(new[] { "4600000000017" }, listed?.Keys);
        }

        [Fact]
        public void ABarcodeGeneratedOnTheUnitsTabHoldsTheArticleAndTheCountAndIsSaved()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Drinks" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Bar" };
            Save(category);
            Save(place);
            var product = WithCard(() => new ProductEditFactory().MakeNewEntity("Mors"), form =>
            {
                try
                {
                    // The article typed on the main tab; the added row (one piece of the main unit)
                    // focused and its generate button pressed.
                    form.ProductEditor.MainTab.Num = "42";
                    AddBarcodeAndSave(form, category, place, barcodes =>
                    {
                        ((DevExpress.XtraGrid.Views.Base.ColumnView)typeof(ProductEditorBarcode).GetField("gridViewBarcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(barcodes)).FocusedRowHandle = 0;
                        typeof(ProductEditorBarcode).GetMethod("generateBarcode_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barcodes, new object[] { null, null });
                    });
                }
                catch
                {
                    form.Hide();
                    throw;
                }
            });

            Assert.NotNull(product);
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<Product>(product.Id) == null && DateTime.UtcNow < deadline)
                Application.DoEvents();
            // "2", the last digit of the server's piece goods prefix 22, the article 00042, one piece 00001 and the check digit.
            Assert.Equal(new[] { "2200042000015" }, EntityManager.INSTANCE.Get<Product>(product.Id).Barcodes.Keys);
        }

        private static void AddBarcodeAndSave(ProductEditorForm form, AccountingCategory category, CookingPlaceType place, Action<ProductEditorBarcode> beforeSave = null)
        {
            var main = form.ProductEditor.MainTab;
            Combo(main, "comboBoxBuhCategory").EditValue = EntityManager.INSTANCE.Get<AccountingCategory>(category.Id);
            Combo(main, "comboBoxCookingPlace").EditValue = EntityManager.INSTANCE.Get<CookingPlaceType>(place.Id);
            main.checkUseDefaultCookingTime.Checked = true;
            var units = form.ProductEditor.MeasureUnitsTab;
            if (!units.HasBeenInitialized)
                units.InitializeTab();
            // The add dialog: a barcode typed, Add pressed.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.OfType<ProductEditorBarcodeAddDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    ((DevExpress.XtraEditors.BaseEdit)typeof(ProductEditorBarcodeAddDialog).GetField("textEditBarcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).EditValue = "4600000000017";
                    ((DevExpress.XtraEditors.SimpleButton)typeof(ProductEditorBarcodeAddDialog).GetField("buttonAdd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    if (dialog.Visible)
                        dialog.Close();
                };
                timer.Start();
                typeof(ProductEditorBarcode).GetMethod("buttonAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(units.ProductEditorBarcode, new object[] { null, EventArgs.Empty });
            }
            beforeSave?.Invoke(units.ProductEditorBarcode);
            form.ProductEditor.OnBrarovoOk();
            if (form.Visible)
                form.ProductEditor.OnBrarovoCancel();
        }
            [Fact]
        public void AProductAddedOnTheSupplierInfoTabIsSavedInTheSuppliersPriceList()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Groceries" };
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Store" };
            var supplier = new User(Guid.NewGuid()) { Name = "Mill", Supplier = true };
            var flour = new Product(Guid.NewGuid()) { Name = "Mill flour", Num = "M-1", Type = ProductType.OUTER };
            Save(category);
            Save(place);
            Save(supplier);
            Save(flour);
            // The supplier's price list of this month, stored through the client's session.
            var stored = new SupplierPriceList(Guid.NewGuid(), DateTime.Today.AddDays(-1), DateTime.Today.AddDays(30), EntityManager.INSTANCE.Get<User>(supplier.Id));
            ServiceClientFactory.SupplierPriceListService.UpdatePriceLists(new System.Collections.Generic.List<SupplierPriceList> { stored }, false, true).CallSync();

            var product = WithCard(() => new ProductEditFactory().MakeNewEntity("Flour"), form =>
            {
                try
                {
                    var main = form.ProductEditor.MainTab;
                    Combo(main, "comboBoxBuhCategory").EditValue = EntityManager.INSTANCE.Get<AccountingCategory>(category.Id);
                    Combo(main, "comboBoxCookingPlace").EditValue = EntityManager.INSTANCE.Get<CookingPlaceType>(place.Id);
                    main.checkUseDefaultCookingTime.Checked = true;
                    var suppliers = form.ProductEditor.SupplierInfoTab;
                    if (!suppliers.HasBeenInitialized)
                        suppliers.InitializeTab();
                    // The add dialog opens on the supplier's row: the supplier's product and its price, OK.
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (sender, args) =>
                        {
                            var dialog = Application.OpenForms.OfType<SupplierInfoAddOrEditDialog>().FirstOrDefault(f => f.Visible);
                            if (dialog == null)
                                return;
                            timer.Stop();
                            Field<BrarovoCompletion>(dialog, "brarovoCompletionProduct").EditValue = EntityManager.INSTANCE.Get<Product>(flour.Id);
                            Field<DevExpress.XtraEditors.BaseEdit>(dialog, "textEditPrice").EditValue = 45m;
                            Field<DevExpress.XtraEditors.SimpleButton>(dialog, "simpleButtonOk").PerformClick();
                            if (dialog.Visible)
                                dialog.Close();
                        };
                        timer.Start();
                        typeof(ProductEditorSupplierInfo).GetMethod("buttonAddSupplierInfo_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(suppliers, new object[] { null, EventArgs.Empty });
                    }
                    form.ProductEditor.OnBrarovoOk();
                    if (form.Visible)
                        form.ProductEditor.OnBrarovoCancel();
                }
                catch
                {
                    form.Hide();
                    throw;
                }
            });

            Assert.NotNull(product);
            var list = Assert.Single(ServiceClientFactory.SupplierPriceListService.GetBySuppliersAndDate(new System.Collections.Generic.List<Guid> { supplier.Id }, DateTime.Today).CallSync());
            var item = Assert.Single(list.AllNotDeletedItems());
            Assert.Equal(product.Id, item.NativeProduct.Id);
            Assert.Equal(flour.Id, item.SupplierProduct.Id);
            Assert.Equal(45m, item.CostPrice);
        }

        [Fact]
        public void TheSupplierInfoTabOffersAddOnlyOnTheFocusedSuppliersPriceList()
        {
            Save(new User(Guid.NewGuid()) { Name = "Farm", Supplier = true });
            WithCard(() => new ProductEditFactory().MakeNewEntity("Oats"), form =>
            {
                var suppliers = form.ProductEditor.SupplierInfoTab;
                if (!suppliers.HasBeenInitialized)
                    suppliers.InitializeTab();
                // The loaded tree focuses its first supplier, and Add follows that supplier's price list.
                var focused = (SupplierInfoTreeRecord)typeof(ProductEditorSupplierInfo).GetProperty("FocusedRecord", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(suppliers);
                var add = Field<DevExpress.XtraEditors.SimpleButton>(suppliers, "buttonAddSupplierInfo").Enabled;
                form.ProductEditor.OnBrarovoCancel();
                Assert.NotNull(focused);
                Assert.Equal(focused.HasSupplierPrice, add);
            });
        }

        [Fact]
        public void AnAllergenTickedOnTheCardIsKeptAndAllergensAndTagsAreListedByName()
        {
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            var category = new AccountingCategory(Guid.NewGuid()) { Name = "Food", Code = "F1" };
            var peanut = new AllergenGroup(Guid.NewGuid(), new LocalizableValue("Peanut")) { Code = "Nuts" };
            var taste = new ProductTagGroup(Guid.NewGuid(), new LocalizableValue("Taste"));
            var strong = new ProductTag(Guid.NewGuid(), new LocalizableValue("Strong"), taste);
            var place = new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Bar" };
            var coffee = new Product(Guid.NewGuid()) { Name = "Coffee beans", NameLocal = "Coffee beans", Num = "00072", Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultKgUnit, AccountingCategory = category, PlaceType = place, UseDefaultCookingTime = true };
            Save(category);
            Save(place);
            Save(peanut);
            Save(taste);
            Save(strong);
            Save(coffee);
            System.Func<ProductEditorForm, AllergenGroupsEdit> allergens = form =>
            {
                var info = form.ProductEditor.AdditionalInfoTab;
                if (!info.HasBeenInitialized)
                    info.InitializeTab();
                return Field<AllergenGroupsEdit>(info, "allergenGroupsEdit");
            };
            string allergenListed = null, tagListed = null;
            WithCard(() => { new ProductEditFactory(ProductType.GOODS).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(coffee.Id)); return 0; }, form =>
            {
                var item = allergens(form).Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Single();
                allergenListed = item.ToString();
                var tags = Field<DevExpress.XtraLayout.LayoutControlGroup>(Field<ProductTagsSelectionControl>(form.ProductEditor.AdditionalInfoTab, "productTagsSelectionControl"), "layoutControlGroupGenerated");
                tagListed = Convert.ToString(tags.Items.OfType<DevExpress.XtraLayout.LayoutControlItem>().Select(i => i.Control).OfType<DevExpress.XtraEditors.ComboBoxEdit>().Single().Properties.Items[0]);
                item.CheckState = CheckState.Checked;
                allergens(form).RefreshEditValue();
                form.ProductEditor.OnBrarovoOk();
                if (form.Visible)
                    form.Hide();
            });
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<Product>(coffee.Id).AllergenGroups?.Count != 1 && DateTime.UtcNow < deadline)
                Application.DoEvents();
            string[] kept = null;
            string shown = null;
            WithCard(() => { new ProductEditFactory(ProductType.GOODS).ShowEntityEditor(EntityManager.INSTANCE.Get<Product>(coffee.Id)); return 0; }, form =>
            {
                kept = allergens(form).AllergenGroups.Select(group => group.NameLocal).ToArray();
                shown = allergens(form).EditText;
                form.ProductEditor.OnBrarovoCancel();
            });

            Assert.Equal("Peanut", allergenListed);
            Assert.Equal("Strong", tagListed);
            Assert.Equal(new[] { "Peanut" }, kept);
            Assert.Equal("Nuts", shown);
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
