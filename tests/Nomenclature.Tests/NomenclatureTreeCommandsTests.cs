using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.NomenclatureManagement.Managers;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Server.Tests;
using Unity;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The product tree's commands against the server stand-in: behind the licence gate the test
    /// connects with the shipped user, works as an administrator, opens the tree tab as the panel
    /// does, picks nodes and runs the tree's buttons and menu items.
    /// </summary>
    public class NomenclatureTreeCommandsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        private readonly Form window = new Form();

        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        public NomenclatureTreeCommandsTests()
        {
            // As the login form does, the cache's updates are raised on the window's thread.
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", new Brarovo.Common.Synchronizer(window), CancellationToken.None).Second);
            // A department kept from an earlier test's server would narrow the tree to it.
            Brarovo.Common.CompanySetup.UpdateCorporatiotionIfNeeded();
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            UpdateManager.INSTANCE.BeginListen();
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
            TabManager.TabManagerFactory = new RMSTabManagerFactory();
            // The main window shows its tabs, so the tab's buttons take clicks.
            var tabs = new XtraTabControl { Dock = DockStyle.Fill };
            window.Controls.Add(tabs);
            window.Show();
            TabManager.SetInstance(tabs);
            if (ChildWindowsHelper.Instance.GetManager<ChildWindowsProductManager>() == null)
                ChildWindowsHelper.Instance.Managers.Add(new ChildWindowsProductManager());
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
            Permission.CurrentUser = () => administrator;
        }

        public void Dispose()
        {
            Permission.CurrentUser = null;
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            window.Dispose();
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static void Until(Func<bool> done, string message)
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.UtcNow < deadline, message);
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        private static T Save<T>(T entity) where T : PersistedEntity
        {
            var update = new RemoteMethodCaller("treeCommandsTest", "update" + typeof(T).Name);
            update.AddArg("entity", typeof(T));
            update.CreateCall<object>(entity).CallSync();
            Until(() => EntityManager.INSTANCE.Get<T>(entity.Id) != null, typeof(T).Name + " did not arrive");
            return EntityManager.INSTANCE.Get<T>(entity.Id);
        }

        /// <summary>The server's department goes under the legal entity.</summary>
        private static void UnderLegalEntity(JurPerson company)
        {
            var department = EntityManager.INSTANCE.GetAllNotDeleted<Department>().Single();
            department.Parent = company;
            Save(department);
        }

        private static NomenclatureControl Open()
        {
            var tab = new NomenclatureTab("Номенклатура");
            TabManager.INSTANCE.AddOrSelectPage(tab);
            return (NomenclatureControl)TabManager.INSTANCE.GetControlById(tab.GetTabPageId());
        }

        private static TreeList Tree(Control control)
        {
            return (TreeList)typeof(NomenclatureControl).GetField("treeList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        /// <summary>Selects and focuses the node of the named record, as a click on it does.</summary>
        private static void Pick(Control control, string name)
        {
            var tree = Tree(control);
            var node = tree.GetNodeList().Single(n => ((NomenclatureListItem)tree.GetDataRecordByNode(n)).Name == name);
            tree.Selection.Clear();
            tree.Selection.Add(node);
            tree.FocusedNode = node;
        }

        private static void Click(Control control, string item)
        {
            ((ToolStripMenuItem)typeof(NomenclatureControl).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control)).PerformClick();
        }

        /// <summary>Runs the command; the dialog it opens is answered once shown.</summary>
        private static void WithDialog<TDialog>(Action command, Action<TDialog> answer) where TDialog : Form
        {
            Exception failure = null;
            var shown = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    shown = true;
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    if (dialog.Visible)
                        dialog.Close();
                };
                timer.Start();
                command();
            }
            Assert.True(shown, typeof(TDialog).Name + " did not open");
            Assert.Null(failure);
        }

        [Fact]
        public void DeleteAndRestoreFromTheTreeReachTheServer()
        {
            var salt = Save(new Product(Guid.NewGuid()) { NameLocal = "Соль", Type = ProductType.GOODS });
            var control = Open();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.OK;

            Pick(control, "Соль");
            Click(control, "toolStripMenuItemDelete");
            Until(() => EntityManager.INSTANCE.Get<Product>(salt.Id).Deleted, "the product was not deleted on the server");

            // Shown with the deleted ones, the same command restores it.
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            Click(control, "toolStripMenuItemShowDeleted");
            Until(() => Tree(control).GetNodeList().Any(n => ((NomenclatureListItem)Tree(control).GetDataRecordByNode(n)).Name == "Соль"), "the deleted product is not shown");
            Pick(control, "Соль");
            Click(control, "toolStripMenuItemDelete");
            Until(() => !EntityManager.INSTANCE.Get<Product>(salt.Id).Deleted, "the product was not restored on the server");
        }

        [Fact]
        public void AProductOfADeletedGroupIsNotRestoredAlone()
        {
            var group = Save(new ProductGroup(Guid.NewGuid()) { NameLocal = "Старое", Deleted = true });
            var pepper = Save(new Product(Guid.NewGuid()) { NameLocal = "Перец", Type = ProductType.GOODS, Parent = group, Deleted = true });
            var control = Open();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            Click(control, "toolStripMenuItemShowDeleted");
            Until(() => Tree(control).GetNodeList().Any(n => ((NomenclatureListItem)Tree(control).GetDataRecordByNode(n)).Name == "Перец"), "the deleted product is not shown");

            Pick(control, "Перец");
            Click(control, "toolStripMenuItemDelete");

            Application.DoEvents();
            Assert.True(EntityManager.INSTANCE.Get<Product>(pepper.Id).Deleted);
        }

        [Fact]
        public void CreateGroupSavesTheGroupFromItsEditorUnderTheFocusedGroup()
        {
            var kitchen = Save(new ProductGroup(Guid.NewGuid()) { NameLocal = "Кухня " + Guid.NewGuid().ToString("N").Substring(0, 4) });
            var control = Open();
            Pick(control, kitchen.NameLocal);

            WithDialog<GroupEditor>(() => ((Button)control.Controls.Find("buttonCreateGroup", true).Single()).PerformClick(), editor =>
            {
                editor.Controls.Find("textEditGroupName", true).Single().Text = "Салаты";
                ((Button)editor.Controls.Find("buttonOK", true).Single()).PerformClick();
            });

            Until(() => EntityManager.INSTANCE.GetAll<ProductGroup>(g => g.NameLocal == "Салаты" && !g.Deleted).Any(), "the new group did not come back from the server");
            var salads = EntityManager.INSTANCE.GetAll<ProductGroup>(g => g.NameLocal == "Салаты" && !g.Deleted).Single();
            Assert.NotEqual(Guid.Empty, salads.Id);
            Assert.Equal(kitchen.Id, salads.Parent.Id);
            Assert.Equal(ProductGroupType.ASSORTMENT, salads.Type);
        }

        [Fact]
        public void MoveTakesTheProductIntoTheChosenGroupAndRefusesAGroupHoldingItsTwin()
        {
            var drinks = Save(new ProductGroup(Guid.NewGuid()) { NameLocal = "Напитки" });
            var juice = Save(new Product(Guid.NewGuid()) { NameLocal = "Сок", Type = ProductType.GOODS });
            var control = Open();

            Pick(control, "Сок");
            WithDialog<ChooseGroup>(() => Click(control, "toolStripMenuItemMove"), dialog =>
            {
                dialog.FocusedItem = drinks.Id;
                dialog.DialogResult = DialogResult.OK;
            });
            Until(() => EntityManager.INSTANCE.Get<Product>(juice.Id).Parent?.Id == drinks.Id, "the product was not moved on the server");

            // A second "Сок" at the top cannot go where the first one already is.
            var twin = Save(new Product(Guid.NewGuid()) { NameLocal = "Сок", Type = ProductType.GOODS });
            Until(() => ((NomenclatureControl)control).GetItemById(twin.Id) != null, "the second product is not shown");
            var helper = (NomenclatureHelper)typeof(NomenclatureControl).GetField("helper", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            helper.MoveNode(new List<Guid> { twin.Id }, drinks.Id);
            Application.DoEvents();
            Assert.Null(EntityManager.INSTANCE.Get<Product>(twin.Id).Parent);
        }

        [Fact]
        public void AProductDraggedOntoAGroupMovesIntoIt()
        {
            var drinks = Save(new ProductGroup(Guid.NewGuid()) { NameLocal = "Напитки" });
            var juice = Save(new Product(Guid.NewGuid()) { NameLocal = "Сок", Type = ProductType.GOODS });
            var control = Open();
            var tree = Tree(control);
            var table = (DataGridView)typeof(TreeList).GetField("table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
            // The middle of the row that shows the named record, where a press takes its name.
            Func<string, System.Drawing.Point> row = name =>
            {
                Func<int, System.Drawing.Point> middle = r =>
                {
                    var cell = table.GetCellDisplayRectangle(0, r, false);
                    return new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                };
                Func<int, bool> shows = r => ((NomenclatureListItem)tree.GetDataRecordByNode(tree.CalcHitInfo(middle(r) + (System.Drawing.Size)table.Location).Node))?.Name == name;
                Until(() => Enumerable.Range(0, table.RowCount).Any(shows), name + " is not shown");
                return middle(Enumerable.Range(0, table.RowCount).First(shows));
            };
            var from = row("Сок");
            var to = row("Напитки");
            Action<string, System.Drawing.Point> mouse = (what, at) => typeof(Control).GetMethod(what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });

            // Pressed on the product, moved onto the group and let go there; the move is confirmed.
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            mouse("OnMouseDown", from);
            mouse("OnMouseMove", to);
            mouse("OnMouseUp", to);
            Until(() => EntityManager.INSTANCE.Get<Product>(juice.Id).Parent?.Id == drinks.Id, "the dragged product was not moved on the server");
        }
    
        /// <summary>Waits for the product card the command opened and returns it.</summary>
        private static ProductEditorForm Card()
        {
            Until(() => Application.OpenForms.OfType<ProductEditorForm>().Any(f => f.Visible), "the product card did not open");
            return Application.OpenForms.OfType<ProductEditorForm>().First(f => f.Visible);
        }

        private static Product SaveDish(string name)
        {
            var category = Save(new AccountingCategory(Guid.NewGuid()) { Name = "Кухня" });
            var place = Save(new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Горячий цех" });
            // The server keeps a product's name (its local name falls back to it), as the card writes it.
            return Save(new Product(Guid.NewGuid()) { Name = name, Num = "00001", Type = ProductType.DISH, AccountingCategory = category, PlaceType = place, UseDefaultCookingTime = true });
        }

        [Fact]
        public void EditOpensTheProductsCardAndItsSaveReachesTheServer()
        {
            var borscht = SaveDish("Борщ");
            var control = Open();

            Pick(control, "Борщ");
            Click(control, "toolStripMenuItemEdit");
            var card = Card();
            try
            {
                Assert.Equal("Борщ", card.ProductEditor.MainTab.textEditName.Text);
                card.ProductEditor.MainTab.textEditName.Text = "Борщ украинский";
                card.ProductEditor.OnBrarovoOk();
            }
            finally
            {
                if (card.Visible)
                    card.ProductEditor.OnBrarovoCancel();
            }

            Until(() => EntityManager.INSTANCE.Get<Product>(borscht.Id).NameLocal == "Борщ украинский", "the card's change did not reach the server");
        }

        [Fact]
        public void TheChartOfADishSavedFromItsCardPrintsFromItsRowAtOnce()
        {
            var category = Save(new AccountingCategory(Guid.NewGuid()) { Name = "Food" });
            var tomato = Save(new Product(Guid.NewGuid()) { Name = "Tomato red", Num = "00002", Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultKgUnit });
            var control = Open();
            ((Button)control.Controls.Find("buttonCreate", true).Single()).PerformClick();
            var card = Card();
            try
            {
                var main = card.ProductEditor.MainTab;
                main.textEditName.Text = "Green salad";
                main.checkUseDefaultCookingTime.Checked = true;
                Action<string, object> set = (name, value) => ((DevExpress.XtraEditors.BaseEdit)typeof(ProductEditorMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).EditValue = value;
                set("comboBoxType", ProductType.DISH);
                set("comboBoxBuhCategory", category);
                set("comboBoxCookingPlace", Save(new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Kitchen" }));
                var recipes = card.ProductEditor.AssemblyChartsTab;
                if (!recipes.HasBeenInitialized)
                    recipes.InitializeTab();
                var data = (ProductEditorData)typeof(ProductEditorTab).GetProperty("Data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(recipes);
                data.CurrentAssemblyChartItems.Add(new AssemblyChartItem { Product = tomato, AmountIn = 0.2m, AmountMiddle = 0.2m, AmountOut = 0.2m });
                typeof(ProductEditorTab).GetMethod("Changed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recipes, null);
                card.ProductEditor.OnBrarovoOk();
            }
            finally
            {
                if (card.Visible)
                    card.ProductEditor.OnBrarovoCancel();
            }
            Until(() => Tree(control).GetNodeList().Any(n => ((NomenclatureListItem)Tree(control).GetDataRecordByNode(n)).Name == "Green salad"), "the dish is not listed");
            Pick(control, "Green salad");

            // The dialogs the print opens (the printer's) are cancelled once shown; messages are noted.
            var shown = new List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { shown.Add(args.Text); return DialogResult.OK; };
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        shown.Add(form.GetType().Name);
                        form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                Click(control, "toolStripPrintGroupAC");
                Until(() => shown.Count > 0, "the print showed nothing");
            }
            Assert.DoesNotContain(shown, text => text.Contains("NomenclatureControlAllSelectedHasNoAssemblyCharts"));
        }

        [Fact]
        public void CreateInTheServicesListSavesANewServiceWithoutACookingPlace()
        {
            var category = Save(new AccountingCategory(Guid.NewGuid()) { Name = "Услуги" });
            var messages = new List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            var tab = new NomenclatureTab("Услуги", ProductType.SERVICE);
            TabManager.INSTANCE.AddOrSelectPage(tab);
            var control = TabManager.INSTANCE.GetControlById(tab.GetTabPageId());

            ((Button)control.Controls.Find("buttonCreate", true).Single()).PerformClick();
            var card = Card();
            try
            {
                // The card's box "cooked with the main dish" is hidden for a service; no cooking place is chosen.
                card.ProductEditor.MainTab.textEditName.Text = "Уборка";
                ((DevExpress.XtraEditors.BaseEdit)typeof(ProductEditorMain).GetField("comboBoxBuhCategory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(card.ProductEditor.MainTab)).EditValue = category;
                card.ProductEditor.OnBrarovoOk();
            }
            finally
            {
                if (card.Visible)
                    card.ProductEditor.OnBrarovoCancel();
            }

            Assert.Empty(messages);
            Until(() => EntityManager.INSTANCE.GetAll<Product>(p => p.NameLocal == "Уборка" && p.Type == ProductType.SERVICE).Any(), "the new service did not reach the server");
        }

        [Fact]
        public void CopyOpensACardOfACopyThatSavesAsANewProduct()
        {
            var borscht = SaveDish("Борщ");
            var control = Open();

            Pick(control, "Борщ");
            Click(control, "toolStripMenuItemCopy");
            var card = Card();
            try
            {
                card.ProductEditor.MainTab.textEditName.Text = "Борщ зелёный";
                card.ProductEditor.OnBrarovoOk();
            }
            finally
            {
                if (card.Visible)
                    card.ProductEditor.OnBrarovoCancel();
            }

            Until(() => EntityManager.INSTANCE.GetAll<Product>(p => p.NameLocal == "Борщ зелёный" && p.Id != borscht.Id).Any(), "the copy did not reach the server");
            Assert.Equal("Борщ", EntityManager.INSTANCE.Get<Product>(borscht.Id).NameLocal);
        }
    
        [Fact]
        public void ExportToExcelWritesTheTreesProductsToAWorkbook()
        {
            Save(new Product(Guid.NewGuid()) { Name = "Соль", Type = ProductType.GOODS });
            var control = Open();
            var folder = Brarovo.UI.Common.Helpers.OfficeHelper.TEMP_FOLDER_BRAROVO;
            var before = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.xlsx") : new string[0];

            // Without Excel the export names the file in a message box: it is closed as it comes up.
            EventHandler closeMessages = (sender, e) =>
            {
                foreach (var box in Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Where(f => f.Visible).ToList())
                    box.Close();
            };
            Application.Idle += closeMessages;
            try
            {
                Click(control, "toolStripMenuItemExportToExcel");
            }
            finally
            {
                Application.Idle -= closeMessages;
            }

            var file = System.IO.Directory.GetFiles(folder, "*.xlsx").Except(before).Single();
            try
            {
                using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
                using (var reader = new System.IO.StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                    Assert.Contains("<t>Соль</t>", reader.ReadToEnd());
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }
    
        [Fact]
        public void TheListViewShowsTheSameProductsAsTheTree()
        {
            Save(new Product(Guid.NewGuid()) { Name = "Перец", Type = ProductType.GOODS });
            var control = Open();

            Click(control, "toolStripMenuItemGrid");

            var grid = (Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid)typeof(NomenclatureControl).GetField("brarovoGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            Assert.Contains(((System.Collections.IEnumerable)grid.DataSource).Cast<NomenclatureListItem>(), item => item.Name == "Перец");
        }
    
        [Fact]
        public void SetModifiersOpensTheModifiersEditorForADishButNotForAPreparedProduct()
        {
            Save(new Product(Guid.NewGuid()) { Name = "Тесто", Type = ProductType.PREPARED });
            Save(new Product(Guid.NewGuid()) { Name = "Пицца", Type = ProductType.DISH });
            var control = Open();
            var messages = new List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };

            Pick(control, "Тесто");
            Click(control, "toolStripMenuItemSetModifiers");
            Assert.Equal(new[] { "NomenclatureHelperNoModifiersErrorMessage" }, messages);

            Pick(control, "Пицца");
            WithDialog<ModifiersEditorForm>(() => Click(control, "toolStripMenuItemSetModifiers"), editor => editor.DialogResult = DialogResult.Cancel);
        }

        [Fact]
        public void SetTagsGivesTheCheckedTagToTheSelectedProduct()
        {
            var group = Save(new ProductTagGroup(Guid.NewGuid()) { NameLocal = "Сезон" });
            var summer = Save(new ProductTag(Guid.NewGuid()) { NameLocal = "Лето", ProductTagGroup = group });
            var kvass = Save(new Product(Guid.NewGuid()) { Name = "Квас", Type = ProductType.GOODS });
            var control = Open();

            Pick(control, "Квас");
            WithDialog<Brarovo.UI.Common.Controls.Forms.CustomControlDialog>(() => Click(control, "toolStripMenuItemSetProductTags"), dialog =>
            {
                var tags = FindAll<ProductTagsTreeSelectionControl>(dialog).Single();
                var tree = FindAll<TreeList>(tags).Single();
                tree.GetNodeList().Single(n => n.ParentNode != null).CheckState = CheckState.Checked;
                typeof(Brarovo.UI.Common.Controls.Forms.CustomControlDialog).GetMethod("buttonsPanelControl_ClickOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });

            Until(() => EntityManager.INSTANCE.Get<Product>(kvass.Id).ProductTags.Contains(summer), "the tag did not reach the server");
        }

        private static IEnumerable<T> FindAll<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (var inner in FindAll<T>(child))
                    yield return inner;
            }
        }

        /// <summary>The product as the server holds it (the client's copy is changed in place before the call).</summary>
        private static Product Stored(Product product)
        {
            var get = new RemoteMethodCaller("treeCommandsTest", "getProducts");
            get.AddArg("ids", typeof(List<Guid>));
            return get.CreateCall<List<Product>>(new List<Guid> { product.Id }).CallSync().Single();
        }

        [Fact]
        public void UpAndDownSwapTheProductWithItsNeighbourOnTheServer()
        {
            var bread = Save(new Product(Guid.NewGuid()) { Name = "Батон", Type = ProductType.GOODS, Position = 1 });
            var rye = Save(new Product(Guid.NewGuid()) { Name = "Бородинский", Type = ProductType.GOODS, Position = 2 });
            var control = Open();
            // The move buttons show with the positions (a saved setting, put back at the end).
            Click(control, "toolStripMenuItemShowPositions");

            Pick(control, "Бородинский");
            ((Button)control.Controls.Find("buttonUp", true).Single()).PerformClick();
            Until(() => Stored(rye).Position == 1 && Stored(bread).Position == 2, "the positions did not reach the server");

            // The first one cannot go further up: nothing changes.
            Pick(control, "Бородинский");
            ((Button)control.Controls.Find("buttonUp", true).Single()).PerformClick();
            Application.DoEvents();
            Assert.Equal(1, Stored(rye).Position);
            Click(control, "toolStripMenuItemShowPositions");
        }

        [Fact]
        public void GroupActionPassesTheGroupsCategoryToItsProducts()
        {
            var kitchen = Save(new AccountingCategory(Guid.NewGuid()) { Name = "Кухня" });
            var soups = Save(new ProductGroup(Guid.NewGuid()) { NameLocal = "Супы", AccountingCategory = kitchen });
            var shchi = Save(new Product(Guid.NewGuid()) { Name = "Щи", Type = ProductType.DISH, Parent = soups });
            var control = Open();

            Pick(control, "Супы");
            WithDialog<GroupActionForm>(() => Click(control, "toolStripMenuItemGroupAction"), dialog =>
            {
                Func<string, object> field = name => typeof(GroupActionForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                ((DevExpress.XtraEditors.CheckEdit)field("checkEditAccountingCategory")).Checked = true;
                ((Button)field("buttonOK")).PerformClick();
            });

            Until(() => Equals(EntityManager.INSTANCE.Get<Product>(shchi.Id).AccountingCategory, kitchen), "the group's category did not reach its product");
        }

        [Fact]
        public void TheCategoriesListSavesNewRenamedAndDeletedCategories()
        {
            var soups = Save(new ProductCategory(Guid.NewGuid()) { Name = "Супы", NameLocal = "Супы" });
            var old = Save(new ProductCategory(Guid.NewGuid()) { Name = "Старое", NameLocal = "Старое" });
            var control = Open();

            WithDialog<ProductCategoriesList>(() => Click(control, "toolStripMenuItemShowCategoriesList"), dialog =>
            {
                var list = (System.ComponentModel.IBindingList)typeof(ProductCategoriesList).GetField("list", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                var records = list.Cast<object>().ToList();
                Func<object, string> name = record => (string)record.GetType().GetProperty("Name").GetValue(record);
                var recordType = records[0].GetType();
                recordType.GetProperty("Name").SetValue(records.Single(r => name(r) == "Супы"), "Первые блюда");
                recordType.GetProperty("Deleted").SetValue(records.Single(r => name(r) == "Старое"), true);
                recordType.GetProperty("Name").SetValue(list.AddNew(), "Выпечка");
                ((Button)dialog.Controls.Find("buttonSave", true).Single()).PerformClick();
            });

            Until(() => EntityManager.INSTANCE.GetAll<ProductCategory>(c => c.NameLocal == "Выпечка" && !c.Deleted).Any(), "the new category did not reach the server");
            Until(() => EntityManager.INSTANCE.Get<ProductCategory>(soups.Id).NameLocal == "Первые блюда", "the rename did not reach the server");
            Until(() => EntityManager.INSTANCE.Get<ProductCategory>(old.Id).Deleted, "the deletion did not reach the server");
        }

        [Fact]
        public void TheAllChartsReportShowsTheChartsTheCardSaved()
        {
            var kg = Save(new MeasureUnit(Guid.NewGuid()) { Name = "кг" });
            var borscht = SaveDish("Борщ");
            borscht.MainUnit = kg;
            Save(borscht);
            var beet = Save(new Product(Guid.NewGuid()) { Name = "Свёкла", Num = "00002", Type = ProductType.GOODS, MainUnit = kg });
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, borscht, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = beet, AmountIn = 0.2m } };
            // As the product card's chart tab saves it.
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            var control = Open();

            Click(control, "toolStripMenuItemPrintAllACsReport");

            Form preview = null;
            Until(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) != null, "the report did not open");
            var text = preview.Controls.OfType<TextBox>().Single().Text;
            preview.Dispose();
            Assert.Contains("Борщ", text);
            Assert.Contains("Свёкла", text);
        }

        [Fact]
        public void TheMarkupFormSetsItsMarkupForTheCheckedDepartments()
        {
            Open();
            var department = new Department(Guid.NewGuid()) { NameLocal = "Centre", Parent = Brarovo.Common.CompanySetup.NullableCorporation };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, department).CallSync();
            Until(() => EntityManager.INSTANCE.Get<Department>(department.Id) != null, "the department did not arrive");
            // The group card's markup panel in a chain, as the card shows it.
            var markups = new Brarovo.UI.NomenclatureManagement.Markup.ProductMarkupSettingsControl();
            window.Controls.Add(markups);
            markups.SetCorporateMode(true);
            markups.SetMarkups(new Dictionary<DepartmentEntity, ProductMarkupSettings>(), 10m);
            Assert.Equal(10m, markups.GetMarkups()[department].MarkupPercent);

            var tree = (CheckedCorporationObjectControl)markups.Controls.Find("treeChainMarkup", true).Single();
            tree.CheckItems(new[] { EntityManager.INSTANCE.Get<Department>(department.Id) });
            WithDialog<Brarovo.UI.NomenclatureManagement.Markup.MarkupSetupGroupForm>(() => ((Button)markups.Controls.Find("buttonSetMarkup", true).Single()).PerformClick(), form =>
            {
                form.Markup = 25m;
                form.DialogResult = DialogResult.OK;
            });

            Assert.Equal(25m, markups.GetMarkups()[department].MarkupPercent);
        }

        [Fact]
        public void TheStoreLevelsFormSetsItsLevelsForTheTickedStore()
        {
            Open();
            var department = new Department(Guid.NewGuid()) { NameLocal = "Centre", Parent = Brarovo.Common.CompanySetup.NullableCorporation };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, department).CallSync();
            Until(() => EntityManager.INSTANCE.Get<Department>(department.Id) != null, "the department did not arrive");
            var store = Save(new Store(Guid.NewGuid()) { NameLocal = "Bar store", CEParent = EntityManager.INSTANCE.Get<Department>(department.Id), DepartmentEntity = EntityManager.INSTANCE.Get<Department>(department.Id), NpeParent = EntityManager.INSTANCE.Get<Department>(department.Id) });
            var group = Save(new Product(Guid.NewGuid()) { Name = "Drinks", Num = "00010", Type = ProductType.GOODS });
            // The group card's store levels panel, as the card fills it.
            var levels = new Brarovo.UI.NomenclatureManagement.Markup.StoreLevelsSettingsControl();
            window.Controls.Add(levels);
            typeof(Brarovo.UI.NomenclatureManagement.Markup.StoreLevelsSettingsControl).GetMethod("FillLevels", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(levels, new object[] { group });
            var tree = (TreeList)levels.Controls.Find("storeLevelsTree", true).Single();
            var node = tree.GetNodeList().Single(n => Equals(tree.GetDataRecordByNode(n).GetType().GetMethod("GetStore").Invoke(tree.GetDataRecordByNode(n), null), store));

            // A click on the row's check image (below the header row, at the node's level) ticks the store.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, node.Level * 18 + 4, 20 + tree.GetVisibleIndexByNode(node) * 20 + 4, 0) });
            var button = (Control)levels.Controls.Find("buttonSetMarkup", true).Single();
            Assert.True(button.Enabled);
            WithDialog<Brarovo.UI.NomenclatureManagement.Markup.StoreLevelsSetupGroupForm>(() => ((Button)button).PerformClick(), form =>
            {
                ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find("textMinimum", true).Single()).EditValue = 2m;
                ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find("textMaximum", true).Single()).EditValue = 10m;
                form.DialogResult = DialogResult.OK;
            });
            levels.SaveLevels(group);

            Assert.Equal(2m, group.MinimumValueForStore(store));
            Assert.Equal(10m, group.MaximumValueForStore(store));
        }

        [Fact]
        public void TheCalculationCardOfTheSelectedDishShowsItsIngredients()
        {
            var kg = Save(new MeasureUnit(Guid.NewGuid()) { Name = "кг" });
            var borscht = SaveDish("Борщ");
            borscht.MainUnit = kg;
            Save(borscht);
            var beet = Save(new Product(Guid.NewGuid()) { Name = "Свёкла", Num = "00002", Type = ProductType.GOODS, MainUnit = kg });
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, borscht, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = beet, AmountIn = 0.2m } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            var control = Open();
            // The restaurant's department under its legal entity, whose officials sign the card.
            var company = Save(new JurPerson(Guid.NewGuid()) { NameLocal = "ООО Борщ", Parent = Brarovo.Common.CompanySetup.NullableCorporation });
            UnderLegalEntity(company);
            Brarovo.Common.CompanySetup.UpdateCorporatiotionIfNeeded();

            // The tree learns which dishes have charts from the server's nomenclature update.
            Until(() => ((NomenclatureListItem)control.GetItemById(borscht.Id)).HasAssemblyChart, "the dish's chart is not known to the tree");
            Pick(control, "Борщ");
            Click(control, "toolStripMenuItemPrintInAllInOneCalculationCard");

            Form preview = null;
            Until(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) != null, "the report did not open");
            var text = preview.Controls.OfType<TextBox>().Single().Text;
            preview.Dispose();
            // The kept department belongs to this test's server.
            Brarovo.Common.CompanySetup.UpdateCorporatiotionIfNeeded();
            Assert.Contains("Борщ", text);
            Assert.Contains("Свёкла", text);
        }

        [Fact]
        public void TheChartReportOfADishGivenItsRecipeWhileTheListIsOpenShowsTheIngredient()
        {
            var kg = MeasureUnit.DefaultKgUnit;
            var cup = SaveDish("Tea cup");
            cup.MainUnit = kg;
            Save(cup);
            var tea = Save(new Product(Guid.NewGuid()) { Name = "Tea", Num = "00002", Type = ProductType.GOODS, MainUnit = kg });
            var control = Open();
            // The recipe is saved once the list is shown.
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, cup, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = tea, AmountIn = 0.010m } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);

            Until(() => ((NomenclatureListItem)control.GetItemById(cup.Id)).HasAssemblyChart, "the dish is taken for one without a chart");
            Pick(control, "Tea cup");
            Click(control, "toolStripGroupACReport");
            Form preview = null;
            Until(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) != null, "the report did not open");
            var text = preview.Controls.OfType<TextBox>().Single().Text;
            preview.Dispose();
            // The ingredient's row: its amount in kilograms, the unit and the product.
            Assert.Contains("\t0.01\tkg\tTea\t", text);
        }

        [Fact]
        public void TheCalculationCardForAPeriodCostsTheChartAtTheReceivedPrices()
        {
            var portion = MeasureUnit.DefaultPortionUnit;
            var kg = MeasureUnit.DefaultKgUnit;
            var soup = SaveDish("Fish soup");
            soup.MainUnit = portion;
            soup.SalePrice = 15m;
            Save(soup);
            var perch = Save(new Product(Guid.NewGuid()) { Name = "Perch", Num = "00003", Type = ProductType.GOODS, MainUnit = kg });
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, soup, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = perch, AmountIn = 0.2m } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            // 10 kg of perch received for 500: 50 a kilo.
            var invoice = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "CC-1", DateIncoming = DateTime.Today.AddDays(-1), Items = new List<AbstractInvoiceItem>() };
            invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = perch, Amount = 10m, Price = 50m, Sum = 500m });
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(invoice, null).CallSync();
            var control = Open();
            // The restaurant's department under its legal entity, whose officials sign the card.
            var company = Save(new JurPerson(Guid.NewGuid()) { NameLocal = "Fish Ltd", Parent = Brarovo.Common.CompanySetup.NullableCorporation, AccountantName = "Ann", TechnologistName = "Tom", WorksManagerName = "Walt", LeaderName = "Lee" });
            UnderLegalEntity(company);
            Brarovo.Common.CompanySetup.UpdateCorporatiotionIfNeeded();
            Until(() => ((NomenclatureListItem)control.GetItemById(soup.Id)).HasAssemblyChart, "the dish's chart is not known to the tree");
            Pick(control, "Fish soup");

            // Today's card, shown before printing.
            WithDialog<CalculationCardForPeriodPropertiesDialog>(() => Click(control, "toolStripMenuItemPrintInAllInOneCalculationCardForPeriod"),
                dialog => ((DevExpress.XtraEditors.SimpleButton)typeof(CalculationCardPrintPropertiesDialogBase).GetField("buttonReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick());
            Form preview = null;
            Until(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) != null, "the report did not open");
            var text = preview.Controls.OfType<TextBox>().Single().Text;
            preview.Dispose();
            Assert.Contains("Fish soup", text);
            Assert.Contains("Perch", text);
            // For 100 portions: 20 kg of perch at 50 is 1000; sold at 1500.
            Assert.Contains(50m.ToString("N2"), text);
            Assert.Contains(1000m.ToString("N2"), text);
            Assert.Contains(1500m.ToString("N2"), text);
        }

        [Fact]
        public void TheCalculationCardForAPeriodOpensForTheFreshLegalEntityThatNamesNoSigners()
        {
            using (var dialog = new CalculationCardForPeriodPropertiesDialog(new List<Product>()))
            {
                dialog.Show();
                var leader = (DevExpress.XtraEditors.ComboBoxEdit)typeof(CalculationCardPrintPropertiesDialogBase).GetField("comboBoxLeader", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Assert.Equal(string.Empty, leader.Text);
            }
        }

        [Fact]
        public void TheCalculationCardForADayShowsEachOfItsControlsApart()
        {
            using (var dialog = new Brarovo.UI.NomenclatureManagement.CalculationCardForPeriod.CalculationCardForDayPropertiesDialog(new List<ProductSizeKey>()))
            {
                var controls = dialog.Controls.Cast<Control>().ToList();
                Assert.Empty(controls.SelectMany(a => controls.Where(b => a != b && a.Bounds.IntersectsWith(b.Bounds)), (a, b) => a.Name + " over " + b.Name));
            }
        }

        [Fact]
        public void DirectPrintOfTheSelectedDishsChartAsksForThePrinterAndPrintsItsIngredients()
        {
            var kg = MeasureUnit.DefaultKgUnit;
            var soup = SaveDish("Soup");
            soup.MainUnit = kg;
            Save(soup);
            var beet = Save(new Product(Guid.NewGuid()) { Name = "Beet", Num = "00002", Type = ProductType.GOODS, MainUnit = kg });
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, soup, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = beet, AmountIn = 0.2m } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            var control = Open();
            Until(() => ((NomenclatureListItem)control.GetItemById(soup.Id)).HasAssemblyChart, "the dish's chart is not known to the tree");
            Pick(control, "Soup");

            var printed = new List<string>();
            EventHandler onPrint = (sender, args) =>
            {
                using (var html = new System.IO.MemoryStream())
                {
                    ((Stimulsoft.Report.StiReport)sender).ExportDocument(Stimulsoft.Report.StiExportFormat.Html, html, null);
                    printed.Add(System.Text.Encoding.UTF8.GetString(html.ToArray()));
                }
            };
            Stimulsoft.Report.StiOptions.Engine.GlobalEvents.PrintingReport += onPrint;
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var printerDialogs = 0;
            // The printer dialog (Windows Forms' own) is answered OK once shown, as is the message that no printer is installed.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            try
            {
                timer.Tick += (sender, args) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && known.Add(f)).ToList())
                    {
                        if (form.GetType().Name != "MessageBoxForm")
                            printerDialogs++;
                        form.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                Click(control, "toolStripPrintGroupAC");
                Until(() => printed.Count > 0 && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "ReportMultiPrintDialog"), "the chart was not printed");
            }
            finally
            {
                Stimulsoft.Report.StiOptions.Engine.GlobalEvents.PrintingReport -= onPrint;
            }
            Assert.Equal(1, printerDialogs);
            Assert.Contains("Beet", Assert.Single(printed));
        }

        [Fact]
        public void TheIngredientEntryReportListsTheDishesWhoseChartsTakeTheProduct()
        {
            var kg = Save(new MeasureUnit(Guid.NewGuid()) { Name = "кг" });
            var rice = Save(new Product(Guid.NewGuid()) { Name = "Рис", Num = "00003", Type = ProductType.GOODS, MainUnit = kg });
            var plov = SaveDish("Плов");
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, plov, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            // As the card's chart tab keeps an item: in the product's own unit.
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = rice, AmountIn = 0.3m, PackageTypeAC = Container.GetEmptyContainer() } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            Open();

            var tab = new IngridientEntryTabForm("Вхождение", rice, DateTime.Today);
            TabManager.INSTANCE.AddOrSelectPage(tab);
            var control = TabManager.INSTANCE.GetControlById(tab.GetTabPageId());

            var rows = (List<IngredientEntryRecord>)typeof(IngredientEntryControl).GetField("dataSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            Assert.Equal(plov.Id, Assert.Single(rows).SourceProduct.Id);
        }

        [Fact]
        public void TheIngredientEntryReportListsADishWhoseChartHasNoOutputYet()
        {
            var kg = Save(new MeasureUnit(Guid.NewGuid()) { Name = "кг" });
            var millet = Save(new Product(Guid.NewGuid()) { Name = "Пшено", Num = "00004", Type = ProductType.GOODS, MainUnit = kg });
            var porridge = SaveDish("Каша");
            // The chart's output is not filled in yet (0).
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, porridge, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 0m };
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = millet, AmountIn = 0.3m, PackageTypeAC = Container.GetEmptyContainer() } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            Open();

            var tab = new IngridientEntryTabForm("Вхождение", millet, DateTime.Today);
            TabManager.INSTANCE.AddOrSelectPage(tab);
            var control = TabManager.INSTANCE.GetControlById(tab.GetTabPageId());

            var rows = (List<IngredientEntryRecord>)typeof(IngredientEntryControl).GetField("dataSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            Assert.Equal(porridge.Id, Assert.Single(rows).SourceProduct.Id);
        }
            /// <summary>
        /// Borscht's chart takes 0.2 kg of beet from yesterday on; the ingredient entry report of
        /// the beet lists it, its row checked, and the command's dialog is answered by the given
        /// action (fields by name), then OK.
        /// </summary>
        private Product RunIngredientEntryCommand<TDialog>(string command, Action<Func<string, object>> answer) where TDialog : Form
        {
            var kg = MeasureUnit.DefaultKgUnit;
            var beet = Save(new Product(Guid.NewGuid()) { Name = "Свёкла", Num = "00004", Type = ProductType.GOODS, MainUnit = kg });
            var borscht = SaveDish("Борщ");
            var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, borscht, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
            chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = beet, AmountIn = 0.2m, AmountInMU = 0.2m, PackageTypeAC = Container.GetEmptyContainer() } };
            Assert.Equal(AssemblyChartSaveStatus.OK, ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync().Status);
            Open();
            var tab = new IngridientEntryTabForm("Вхождение", beet, DateTime.Today);
            TabManager.INSTANCE.AddOrSelectPage(tab);
            var control = TabManager.INSTANCE.GetControlById(tab.GetTabPageId());
            var rows = (List<IngredientEntryRecord>)typeof(IngredientEntryControl).GetField("dataSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            Assert.Single(rows).IsRowChecked = true;

            Exception failure = null;
            var shown = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    shown = true;
                    try
                    {
                        Func<string, object> field = name => typeof(TDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                        ((DevExpress.XtraEditors.CheckEdit)field("checkEditFromDate")).Checked = true;
                        ((DevExpress.XtraEditors.DateEdit)field("dateEditFromDate")).DateTime = DateTime.Today.AddDays(-1);
                        ((DevExpress.XtraEditors.CheckEdit)field("checkEditRecalcDirect")).Checked = true;
                        answer(field);
                        ((DevExpress.XtraEditors.SimpleButton)field("btOk")).PerformClick();
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    if (dialog.Visible)
                        dialog.Close();
                };
                timer.Start();
                typeof(IngredientEntryControl).GetMethod(command, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, EventArgs.Empty });
            }
            Assert.Null(failure);
            Assert.True(shown);
            return borscht;
        }

        [Fact]
        public void TheIngredientEntryReportSetsTheLossOfTheProductInTheCheckedDishesCharts()
        {
            // A cold loss of 12% from the chart's first day on, the amounts recalculated from the gross amount.
            var borscht = RunIngredientEntryCommand<IngredientEntryLossEditDialog>("btEdit_Click", field =>
            {
                ((DevExpress.XtraEditors.CheckEdit)field("checkEditColdLoss")).Checked = true;
                ((DevExpress.XtraEditors.BaseEdit)field("txtColdLoss")).EditValue = 12m;
            });

            var saved = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsForProduct(borscht).CallSync().Keys;
            // 0.2 kg gross less 12% is 0.176 kg after cold processing.
            Assert.Contains(saved, c => c.DateFrom == DateTime.Today.AddDays(-1) && c.Items.Single().AmountMiddleMU == 0.176m);
        }

        [Fact]
        public void TheIngredientEntryReportReplacesTheProductInTheCheckedDishesCharts()
        {
            var carrot = Save(new Product(Guid.NewGuid()) { Name = "Морковь", Num = "00005", Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultKgUnit });
            // The beet is replaced by carrot at twice the amount.
            var borscht = RunIngredientEntryCommand<IngredientEntryChangeDialog>("btChange_Click", field =>
            {
                ((DevExpress.XtraEditors.BaseEdit)field("rcProduct")).EditValue = EntityManager.INSTANCE.Get<Product>(carrot.Id);
                ((DevExpress.XtraEditors.BaseEdit)field("txtKoef")).EditValue = 2m;
            });

            var saved = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsForProduct(borscht).CallSync().Keys;
            Assert.Contains(saved, c => c.DateFrom == DateTime.Today.AddDays(-1) && c.Items.Single().Product.Id == carrot.Id && c.Items.Single().AmountInMU == 0.4m);
        }

        /// <summary>Keeps a value on the server as its own data would be (one without an id is the one value of its class).</summary>
        private static void Keep<T>(T value)
        {
            var save = new RemoteMethodCaller("treeCommandsTest", "save" + typeof(T).Name);
            save.AddArg("value", typeof(T));
            save.CreateCall<object>(value).CallSync();
        }

        /// <summary>The list the tree's command opened in the current tab.</summary>
        private static Brarovo.UI.EntityListControl<T> OpenedList<T>() where T : class
        {
            return Assert.IsType<Brarovo.UI.EntityListControl<T>>(TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetCurrentTabId()));
        }

        [Fact]
        public void MovingsOfAProductOpenItsGoodsMoveOfTheLastMonthInEachStore()
        {
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterType<IDocStoreCommon, Brarovo.UI.StoreCommon>();
            var flour = Save(new Product(Guid.NewGuid()) { Name = "Мука", Type = ProductType.GOODS });
            var salt = Save(new Product(Guid.NewGuid()) { Name = "Соль", Type = ProductType.GOODS });
            // What every store holds on the stand-in.
            Keep(new StoreBalance { Amounts = new Dictionary<Product, decimal> { { flour, 5m }, { salt, 2m } } });
            var control = Open();

            // Without stores: the goods move of the product, with nothing to list.
            Pick(control, "Мука");
            Click(control, "toolStripMenuItemShowMovings");
            var moves = OpenedList<Finances.GoodsMove.GoodsMoveRecord>();
            Assert.Empty(moves.Records);
            Assert.Equal(DateTime.Today.AddMonths(-1), moves.DateFrom.Date);
            TabManager.INSTANCE.DeleteTab(moves);

            // With stores: the product's move in each of them.
            var kitchen = Save(new Store(Guid.NewGuid()) { NameLocal = "Кухня" });
            var bar = Save(new Store(Guid.NewGuid()) { NameLocal = "Бар" });
            Pick(control, "Мука");
            Click(control, "toolStripMenuItemShowMovings");
            moves = OpenedList<Finances.GoodsMove.GoodsMoveRecord>();
            Assert.Equal(new[] { bar.Id, kitchen.Id }.OrderBy(id => id), moves.Records.Select(r => r.Store.Id).OrderBy(id => id));
            Assert.All(moves.Records, r => Assert.Equal(flour.Id, r.Product.Id));
            Assert.Equal(DateTime.Today.AddMonths(-1), moves.DateFrom.Date);
        }

        [Fact]
        public void TheSalesReportOfAProductListsOnlyItsSales()
        {
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterType<IDocStoreCommon, Brarovo.UI.StoreCommon>();
            var borscht = Save(new Product(Guid.NewGuid()) { Name = "Борщ", Type = ProductType.DISH });
            var tea = Save(new Product(Guid.NewGuid()) { Name = "Чай", Type = ProductType.DISH });
            // Today's session and what it sold (the server's sales).
            var session = Guid.NewGuid();
            Keep(new CafeSessionInfo { SessionId = session, OperationDay = DateTime.Today });
            Keep(new ItemSaleEvent { Id = Guid.NewGuid(), DishInfo = borscht, DishAmount = 2, DishSum = 300m, Session = new CafeSessionProperties { Id = session } });
            Keep(new ItemSaleEvent { Id = Guid.NewGuid(), DishInfo = tea, DishAmount = 1, DishSum = 50m, Session = new CafeSessionProperties { Id = session } });
            var control = Open();

            Pick(control, "Борщ");
            Click(control, "toolStripMenuItemSalesReport");

            var sale = Assert.Single(OpenedList<ItemSaleEvent>().Records);
            Assert.Equal(borscht.Id, sale.DishInfo.Id);
            Assert.Equal(300m, sale.DishSum);
        }
    }
}
