using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.NomenclatureManagement.Managers;
using Brarovo.UI.NomenclatureManagement.ModifierSchemas;
using Brarovo.UI.NomenclatureManagement.OuterProductsManager;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Server.Tests;
using Unity;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The product tree tab and the other 007 tabs the navigation panel opens, against the server
    /// stand-in: behind the licence gate the test connects with the shipped user, stores groups
    /// and products through the services the screens use, and opens the tab through the tab
    /// manager as the panel does.
    /// </summary>
    public class NomenclatureTreeTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        /// <summary>The completion models the program registers at its start.</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        public NomenclatureTreeTests()
        {
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            UpdateManager.INSTANCE.BeginListen();
            // The licence client the program sets up at login (every answer refuses).
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
            TabManager.TabManagerFactory = new RMSTabManagerFactory();
            TabManager.SetInstance(new XtraTabControl());
            // As the main control registers it before any page asks for it.
            if (ChildWindowsHelper.Instance.GetManager<ChildWindowsProductManager>() == null)
                ChildWindowsHelper.Instance.Managers.Add(new ChildWindowsProductManager());
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static T Arrived<T>(T entity) where T : PersistedEntity
        {
            var deadline = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < deadline)
            {
                if (EntityManager.INSTANCE.GetAll<T>(e => e.Id == entity.Id).Any())
                    return entity;
                Application.DoEvents();
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " did not arrive");
        }

        private static ProductGroup SaveGroup(string name, ProductGroup parent = null)
        {
            var group = new ProductGroup(Guid.NewGuid()) { NameLocal = name, Parent = parent };
            ServiceClientFactory.ProductsService.CreateProductGroup(new ByValue<ProductGroup>(group)).CallSync();
            return Arrived(group);
        }

        private static Product SaveProduct(string name, ProductType type, ProductGroup parent = null, bool deleted = false)
        {
            var product = new Product(Guid.NewGuid()) { NameLocal = name, Type = type, Parent = parent, Deleted = deleted };
            ServiceClientFactory.ProductsService.UpdateProduct(new ByValue<Product>(product), false, false).CallSync();
            return Arrived(product);
        }

        /// <summary>Opens the tab as the navigation panel does and returns its control.</summary>
        private static UserControl Open(BaseTabPage tab)
        {
            TabManager.INSTANCE.AddOrSelectPage(tab);
            var control = TabManager.INSTANCE.GetControlById(tab.GetTabPageId());
            Assert.NotNull(control);
            return control;
        }

        private static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var inner in All(child))
                    yield return inner;
            }
        }

        /// <summary>The tree's nodes by the names of their records.</summary>
        private static Dictionary<string, TreeListNode> NodesByName(Control control)
        {
            var tree = All(control).OfType<TreeList>().First();
            return tree.GetNodeList().ToDictionary(node => ((NomenclatureListItem)tree.GetDataRecordByNode(node)).Name);
        }

        private static T[] Rows<T>(Control control)
        {
            var grid = All(control).OfType<BrarovoGrid>().First();
            return ((IEnumerable)grid.DataSource).Cast<T>().ToArray();
        }

        [Fact]
        public void NomenclatureTabShowsTheServersProductsUnderTheirGroups()
        {
            var hot = SaveGroup("Горячее");
            var soups = SaveGroup("Супы", hot);
            SaveProduct("Борщ", ProductType.DISH, soups);
            SaveProduct("Соль", ProductType.GOODS);

            var nodes = NodesByName(Open(new NomenclatureTab("Номенклатура")));

            Assert.Same(nodes["Супы"], nodes["Борщ"].ParentNode);
            Assert.Same(nodes["Горячее"], nodes["Супы"].ParentNode);
            Assert.Null(nodes["Соль"].ParentNode);
        }

        [Fact]
        public void ATabForOneTypeShowsThatTypeAndOnlyTheGroupsHoldingIt()
        {
            var drinks = SaveGroup("Напитки");
            var empty = SaveGroup("Пустая");
            SaveProduct("Сок", ProductType.GOODS, drinks);
            SaveProduct("Чай", ProductType.DISH, drinks);

            var nodes = NodesByName(Open(new NomenclatureTab("Товары", ProductType.GOODS)));

            Assert.Contains("Сок", nodes.Keys);
            Assert.Contains("Напитки", nodes.Keys);
            Assert.DoesNotContain("Чай", nodes.Keys);
            Assert.DoesNotContain(empty.NameLocal, nodes.Keys);
        }

        [Fact]
        public void ARenamedProductShowsItsNewNameInTheTree()
        {
            var product = SaveProduct("Кола", ProductType.GOODS);
            var tree = All(Open(new NomenclatureTab("Номенклатура"))).OfType<TreeList>().First();

            product.NameLocal = "Пепси";
            ServiceClientFactory.ProductsService.UpdateProduct(new ByValue<Product>(product), false, false).CallSync();

            var deadline = DateTime.Now.AddSeconds(10);
            while (!tree.GetNodeList().Any(n => Equals(n.GetValue("Name"), "Пепси")) && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Equal(new object[] { "Пепси" }, tree.GetNodeList().Select(n => n.GetValue("Name")).ToArray());
        }

        [Fact]
        public void DeletedProductsStayHiddenAndTheSearchFocusesAMatchingNode()
        {
            SaveProduct("Картофель", ProductType.GOODS);
            SaveProduct("Морковь", ProductType.GOODS);
            SaveProduct("Капуста", ProductType.GOODS, deleted: true);

            var control = (NomenclatureControl)Open(new NomenclatureTab("Номенклатура"));
            var nodes = NodesByName(control);
            Assert.DoesNotContain("Капуста", nodes.Keys);

            // Typing in the search box searches the tree, without regard to case.
            control.stripSearchControl.TextEditSearch.Text = "морк";
            var tree = All(control).OfType<TreeList>().First();

            Assert.Equal("Морковь", ((NomenclatureListItem)tree.GetDataRecordByNode(tree.FocusedNode)).Name);
            Assert.True(control.stripSearchControl.HasSearchResult);
            // The found node shows as the selected ones do.
            var table = (DataGridView)typeof(TreeList).GetField("table", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tree);
            Assert.Equal(table.DefaultCellStyle.SelectionBackColor, table.Rows[tree.GetVisibleIndexByNode(tree.FocusedNode)].InheritedStyle.BackColor);
        }

        [Fact]
        public void OuterProductsTabShowsTheServersOuterProductsAndCreatesOne()
        {
            SaveProduct("Поставочная мука", ProductType.OUTER);
            SaveProduct("Своя мука", ProductType.GOODS);

            var rows = Rows<OuterProductGridItem>(Open(new OuterProductsTab("Внешние товары")));

            Assert.Contains(rows, row => row.Product.NameLocal == "Поставочная мука");
            Assert.DoesNotContain(rows, row => row.Product.NameLocal == "Своя мука");

            // Create: the outer product's editor saves it on the server (a user who may edit outer products).
            var wasUser = Permission.CurrentUser;
            var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
            Permission.CurrentUser = () => administrator;
            var tab = new OuterProductsTab("Внешние товары");
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));
            EventHandler fill = null;
            fill = (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<OuterProductEditor>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= fill;
                dialog.Controls.Find("textEditProductName", true).Single().Text = "Поставочный сахар";
                dialog.Controls.Find("textEditCode", true).Single().Text = "S-1";
                ((Button)dialog.Controls.Find("buttonOk", true).Single()).PerformClick();
                if (dialog.Visible)
                    dialog.Close();
            };
            Application.Idle += fill;
            try
            {
                ((Button)control.Controls.Find("buttonCreate", true).Single()).PerformClick();
            }
            finally
            {
                Application.Idle -= fill;
                Permission.CurrentUser = wasUser;
            }
            var deadline = DateTime.Now.AddSeconds(20);
            while (!EntityManager.INSTANCE.GetAll<Product>(p => p.NameLocal == "Поставочный сахар" && p.Type == ProductType.OUTER).Any())
            {
                Assert.True(DateTime.Now < deadline, "the new outer product did not come back from the server");
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void ModifierSchemasTabShowsTheServersSchemasAndCreatesOne()
        {
            var schema = new ModifierSchema(Guid.NewGuid(), new LocalizableValue("Пицца"), false);
            ServiceClientFactory.ModifierSchemasService.CreateOrUpdateModifierSchema(new ByValue<ModifierSchema>(schema)).CallSync();
            Arrived(schema);

            var rows = Rows<ModifierSchema>(Open(new ModifierSchemasTab("Схемы модификаторов")));

            Assert.Contains(rows, row => row.Id == schema.Id);

            // Create: the schema's dialog saves a new schema on the server.
            var tab = new ModifierSchemasTab("Схемы модификаторов");
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));
            EventHandler fill = null;
            fill = (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<ModifierSchemaEditDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= fill;
                dialog.Controls.Find("txtName", true).Single().Text = "Бургер";
                ((Button)dialog.Controls.Find("buttonSaveAndClose", true).Single()).PerformClick();

                if (dialog.Visible)
                    dialog.Close();
            };
            Application.Idle += fill;
            try
            {
                ((Button)control.Controls.Find("btnCreate", true).Single()).PerformClick();
            }
            finally
            {
                Application.Idle -= fill;
            }
            var deadline = DateTime.Now.AddSeconds(20);
            while (!EntityManager.INSTANCE.GetAll<ModifierSchema>(m => m.NameLocal == "Бургер").Any())
            {
                Assert.True(DateTime.Now < deadline, "the new schema did not come back from the server");
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void IngredientEntryTabOpensForADish()
        {
            var dish = SaveProduct("Плов", ProductType.DISH);

            var control = Open(new IngridientEntryTabForm("Вхождение", dish, DateTime.Today));

            Assert.IsType<IngredientEntryControl>(control);
        }

        [Fact]
        public void ThePricePanelOfTheChainShowsAProductsPricesFromTheProcessedPriceLists()
        {
            var department = new Department(Guid.NewGuid()) { NameLocal = "Арбат" };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, department).CallSync();
            Arrived(department);
            var dish = SaveProduct("Солянка", ProductType.DISH);
            // Processed price lists: 150 since yesterday, 170 from the day after tomorrow.
            foreach (var list in new[] { Tuple.Create(-1, 150m), Tuple.Create(2, 170m) })
            {
                var document = new TreeMenuChangeDocument(Guid.NewGuid(), DateTime.Today.AddDays(list.Item1), "PL" + list.Item1, DocumentStatus.PROCESSED, DateTime.MaxValue);
                document.Items = new List<TreeMenuChangeDocumentItem> { new TreeMenuChangeDocumentItem(Guid.NewGuid(), document, 1, dish, null, true, list.Item2, null, new HashSet<DepartmentEntity> { department }) };
                ServiceClientFactory.DocumentService.SaveOrUpdateDocument(document, null).CallSync();
            }
            var control = (NomenclatureControl)Open(new NomenclatureTab("Номенклатура"));
            var mode = Brarovo.UI.VisualConfiguration.INSTANCE.BackVisualizationMode;
            Brarovo.UI.VisualConfiguration.INSTANCE.BackVisualizationMode = Brarovo.Framework.Common.Office.BackVisualizationMode.SuperNettop;
            try
            {
                // The chain's head office focuses the dish; the panel, once shown, loads its prices.
                var tree = All(control).OfType<TreeList>().First();
                // The loaded tree has focused its first node; the dish is focused from another one.
                tree.FocusedNode = null;
                tree.FocusedNode = NodesByName(control)["Солянка"];
                Func<object, string, object> field = (owner, name) => owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
                var focused = (Product)field(control, "lastFocusedProduct");
                Assert.Equal(dish.Id, focused.Id);
                var panel = (PriceListForProduct)field(control, "priceListForProduct");
                panel.SetProduct(focused);

                var row = ((IEnumerable)field(panel, "records")).Cast<object>().Single(r => ((DepartmentEntity)r.GetType().GetProperty("Section").GetValue(r)).Id == department.Id);
                Assert.Equal(150m, row.GetType().GetProperty("CurrentPrice").GetValue(row));
                Assert.Equal(170m, row.GetType().GetProperty("FuturePrice").GetValue(row));
                Assert.Equal(DateTime.Today.AddDays(2), row.GetType().GetProperty("FuturePriceDate").GetValue(row));
                Assert.Equal(CheckState.Checked, row.GetType().GetProperty("Checked").GetValue(row));
            }
            finally
            {
                Brarovo.UI.VisualConfiguration.INSTANCE.BackVisualizationMode = mode;
            }
        }
    }
}
