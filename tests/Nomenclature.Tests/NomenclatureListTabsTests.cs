using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.NomenclatureManagement.AutoAdditionSettings;
using Server.Tests;
using Unity;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The item categories, conceptions and foreign-trade codes tabs of the navigation panel
    /// against the server stand-in: behind the licence gate the test connects with the shipped
    /// user, stores entries through the services the screens use and opens each tab as the panel
    /// does.
    /// </summary>
    public class NomenclatureListTabsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public NomenclatureListTabsTests()
        {
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            // As the program's start registers it.
            DiHelper.Container.RegisterType<Brarovo.UI.Common.IOuterEconomicActivityNomenclatureRepository, OuterEconomicActivityNomenclatureRepository>();
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static T Save<T>(T entity, Func<T, IServiceMethodCall<object>> call) where T : PersistedEntity
        {
            call(entity)?.CallSync();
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

        /// <summary>Waits until an entity the screen saved comes back from the server into the cache.</summary>
        private static void Arrives<T>(Func<T, bool> match) where T : PersistedEntity
        {
            var deadline = DateTime.Now.AddSeconds(20);
            while (!EntityManager.INSTANCE.GetAll<T>(e => match(e)).Any())
            {
                Assert.True(DateTime.Now < deadline, typeof(T).Name + " did not arrive");
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        private static UserControl Open(BaseTabPage tab)
        {
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));
            return control;
        }

        /// <summary>The rows the screen's grid shows.</summary>
        private static T[] Rows<T>(Control control)
        {
            var grid = All(control).OfType<BrarovoGrid>().First();
            return ((IEnumerable)grid.DataSource).Cast<T>().ToArray();
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var inner in All(child))
                    yield return inner;
            }
        }

        /// <summary>
        /// Runs the command that opens the dialog; once the dialog is up it is filled in, its
        /// save button pressed, and closed if it stayed open.
        /// </summary>
        private static void WithDialog<TDialog>(Action command, Action<TDialog> fillAndSave) where TDialog : Form
        {
            EventHandler fill = null;
            fill = (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= fill;
                fillAndSave(dialog);
                if (dialog.Visible)
                    dialog.Close();
            };
            Application.Idle += fill;
            try
            {
                command();
            }
            finally
            {
                Application.Idle -= fill;
            }
        }

        private static void Press(Control control, string name)
        {
            ((Button)control.Controls.Find(name, true).Single()).PerformClick();
        }

        [Fact]
        public void ItemCategoriesTabShowsTheServersCategoriesByCodeNumberAndSavesANewOne()
        {
            var ten = Save(new ProductItemCategory(Guid.NewGuid()) { Code = "10", Name = "Десятая" },
                c => ServiceClientFactory.ProductsService.CreateOrUpdateItemCategory(new ByValue<ProductItemCategory>(c)));
            var two = Save(new ProductItemCategory(Guid.NewGuid()) { Code = "2", Name = "Вторая" },
                c => ServiceClientFactory.ProductsService.CreateOrUpdateItemCategory(new ByValue<ProductItemCategory>(c)));

            var control = Open(new ProductItemCategoryManagerTab("Categories", null));
            var rows = Rows<ProductItemCategory>(control);

            // Codes compare by their numbers: "2" comes before "10".
            Assert.True(Array.FindIndex(rows, c => c.Id == two.Id) < Array.FindIndex(rows, c => c.Id == ten.Id));

            // New: the editor saves the category on the server.
            WithDialog<ProductItemCategoryEditor>(() => Press(control, "simpleButtonNew"), editor =>
            {
                editor.Controls.Find("textEditCode", true).Single().Text = "30";
                editor.Controls.Find("textEditName", true).Single().Text = "Тридцатая";
                editor.Controls.Find("textEditShortName", true).Single().Text = "30";
                Press(editor, "simpleButtonSave");
            });
            Arrives<ProductItemCategory>(c => c.Code == "30" && c.Name == "Тридцатая");
        }

        [Fact]
        public void ConceptionsTabShowsTheServersConceptionsAndCreatesOne()
        {
            var grill = Save(new Conception(Guid.NewGuid()) { Name = "Гриль", NameLocal = "Гриль", Code = "G" },
                c => ServiceClientFactory.BrarovoSetupService.UpdateConception(new ByValue<Conception>(c)));

            var control = Open(new Conceptions.ConceptionsTab("Conceptions"));
            var rows = Rows<Conception>(control);

            Assert.Contains(rows, c => c.Id == grill.Id && c.NameLocal == "Гриль");

            // New: the conception's dialog saves it on the server.
            WithDialog<ConceptionControl>(() => Press(control, "buttonCreate"), dialog =>
            {
                var code = dialog.Controls.Find("textCode", true).Single();
                var name = dialog.Controls.Find("textName", true).Single();
                // The code stands above the name, apart from it, and Tab goes from the code to the name.
                Assert.True(code.Bottom < name.Top);
                Assert.Equal(code.TabIndex + 1, name.TabIndex);
                name.Text = "Суши";
                code.Text = "S";
                Press(dialog, "buttonOK");
            });
            Arrives<Conception>(c => c.NameLocal == "Суши" && c.Code == "S");
        }

        [Fact]
        public void ConceptionsTabDeletesAConceptionNoDepartmentUses()
        {
            // A department saved with no list of conceptions comes back holding an empty one.
            Save(new Department(Guid.NewGuid()) { NameLocal = "Centre", Conceptions = null },
                d => ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, d));
            var grill = Save(new Conception(Guid.NewGuid()) { Name = "Гриль", NameLocal = "Гриль", Code = "G" },
                c => ServiceClientFactory.BrarovoSetupService.UpdateConception(new ByValue<Conception>(c)));
            var sushi = Save(new Conception(Guid.NewGuid()) { Name = "Суши", NameLocal = "Суши", Code = "S" },
                c => ServiceClientFactory.BrarovoSetupService.UpdateConception(new ByValue<Conception>(c)));
            var control = Open(new Conceptions.ConceptionsTab("Conceptions"));
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)All(control).OfType<BrarovoGrid>().First().MainView;

            // Actions → Delete, Yes in the question box.
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            try
            {
                view.FocusedRowHandle = view.GetRowHandle(Array.FindIndex(Rows<Conception>(control), c => c.Id == grill.Id));
                Press(control, "buttonActions");
                ((ToolStripMenuItem)typeof(Conceptions).GetField("toolStripMenuItemDelete", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control)).PerformClick();
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }

            Arrives<Conception>(c => c.Id == grill.Id && c.Deleted);
            Application.DoEvents();
            Assert.Contains(Rows<Conception>(control), c => c.Id == sushi.Id && !c.Deleted);

            // The list, loaded again when the saved conception comes back, no longer shows it; "show
            // deleted" brings it back, with the Deleted column.
            Func<Conception[]> shown = () => Enumerable.Range(0, view.RowCount).Select(h => (Conception)view.GetRow(h)).ToArray();
            for (var deadline = DateTime.Now.AddSeconds(20); shown().Any(c => c.Id == grill.Id) && DateTime.Now < deadline; Thread.Sleep(100))
                Application.DoEvents();
            Assert.DoesNotContain(shown(), c => c.Id == grill.Id);
            ((CheckBox)control.Controls.Find("checkShowDeleted", true).Single()).Checked = true;
            Assert.Contains(shown(), c => c.Id == grill.Id && c.Deleted);
            Assert.True(view.GridControl.Controls.OfType<DataGridView>().Single().Columns.Contains("Deleted"));
        }

        [Fact]
        public void SupplierProductsTabNamesEachProduct()
        {
            Save(new Product(Guid.NewGuid()) { NameLocal = "Сельдь бочковая", Type = ProductType.OUTER },
                p => { ServiceClientFactory.ProductsService.UpdateProduct(new ByValue<Product>(p), false, false).CallSync(); return null; });

            var control = Open(new Brarovo.UI.NomenclatureManagement.OuterProductsManager.OuterProductsTab("Supplier products"));

            Func<string, object> field = name => control.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control);
            var view = (BrarovoGridView)field("gridView");
            Assert.Contains("Сельдь бочковая", Enumerable.Range(0, view.RowCount).Select(row => view.GetRowCellDisplayText(row, (BrarovoGridColumn)field("columnName"))));
        }

        [Fact]
        public void SupplierProductsTabOpensAProductWithItsNameAndSavesItsNewCode()
        {
            var herring = new Product(Guid.NewGuid()) { NameLocal = "Сельдь бочковая", Num = "17", Type = ProductType.OUTER };
            Save(herring, p => { ServiceClientFactory.ProductsService.UpdateProduct(new ByValue<Product>(p), false, false).CallSync(); return null; });
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
            var wasUser = Permission.CurrentUser;
            Permission.CurrentUser = () => administrator;
            var control = Open(new Brarovo.UI.NomenclatureManagement.OuterProductsManager.OuterProductsTab("Supplier products"));

            string shown = null;
            EventHandler edit = null;
            edit = (sender, e) =>
            {
                var editor = Application.OpenForms.OfType<OuterProductEditor>().FirstOrDefault(f => f.Visible);
                if (editor == null)
                    return;
                Application.Idle -= edit;
                shown = editor.Controls.Find("textEditProductName", true).Single().Text;
                editor.Controls.Find("textEditCode", true).Single().Text = "18";
                ((Button)editor.Controls.Find("buttonOk", true).Single()).PerformClick();
                if (editor.Visible)
                    editor.Close();
            };
            Application.Idle += edit;
            try
            {
                ((Button)control.Controls.Find("buttonEdit", true).Single()).PerformClick();
            }
            finally
            {
                Application.Idle -= edit;
                Permission.CurrentUser = wasUser;
            }
            Assert.Equal("Сельдь бочковая", shown);
            Arrives<Product>(p => p.Id == herring.Id && p.Num == "18");
            Assert.Single(EntityManager.INSTANCE.GetAll<Product>(p => p.Type == ProductType.OUTER));
        }

        [Fact]
        public void AutoAdditionTabShowsTheServersRules()
        {
            var bread = Save(new Product(Guid.NewGuid()) { NameLocal = "Хлеб", Type = ProductType.GOODS },
                p => { ServiceClientFactory.ProductsService.UpdateProduct(new ByValue<Product>(p), false, false).CallSync(); return null; });
            // The server's settings record gets a rule.
            var settings = new AutoAdditionSettings(AutoAdditionSettings.Instance.Id);
            var rule = new AutoAdditionSettingsItem { Product = bread, Quantity = 2m, AutoAdditionType = AutoAdditionType.PER_PERSON };
            settings.Items.Add(rule);
            ServiceClientFactory.BrarovoSetupService.CreateAutoAdditionSettings(new ByValue<AutoAdditionSettings>(settings), rule).CallSync();
            Arrives<AutoAdditionSettings>(s => s.Items.Any(i => i.Product != null && i.Product.Id == bread.Id));

            var rows = Rows<AutoAdditionSettingsListRecord>(Open(new AutoAdditionSettingsTabPage()));

            Assert.Contains(rows, r => r.Product == "Хлеб" && r.Quantity == 2m && !r.Deleted);
        }

        [Fact]
        public void ForeignTradeCodesTabShowsTheServersCodesHidesDeletedOnesAndAddsOne()
        {
            var shown = Save(new OuterEconomicActivityNomenclatureCode(Guid.NewGuid()) { OuterEanCode = "2202", NameLocal = "Воды" },
                c => ServiceClientFactory.ProductsService.CreateOrUpdateOuterEconomicActivityNomenclatureCode(new ByValue<OuterEconomicActivityNomenclatureCode>(c)));
            var deleted = Save(new OuterEconomicActivityNomenclatureCode(Guid.NewGuid()) { OuterEanCode = "2203", NameLocal = "Пиво", Deleted = true },
                c => ServiceClientFactory.ProductsService.CreateOrUpdateOuterEconomicActivityNomenclatureCode(new ByValue<OuterEconomicActivityNomenclatureCode>(c)));

            var control = (OuterEconomicActivityNomenclatureControl)Open(new OuterEconomicActivityNomenclatureTab("Codes"));

            Assert.Contains(control.Model.Items, c => c.Id == shown.Id && c.OuterEanCode == "2202");
            Assert.DoesNotContain(control.Model.Items, c => c.Id == deleted.Id);

            // Add: the code's dialog saves it on the server.
            WithDialog<OuterEconomicActivityProductDialog>(() => Press(control, "buttonAdd"), dialog =>
            {
                dialog.Controls.Find("textEditCode", true).Single().Text = "2009";
                dialog.Controls.Find("textEditName", true).Single().Text = "Соки";
                Press(dialog, "buttonOk");
            });
            Arrives<OuterEconomicActivityNomenclatureCode>(c => c.OuterEanCode == "2009" && c.NameLocal == "Соки");
        }

        [Fact]
        public void AForeignTradeCodeTypedWithATrailingSpaceIsRefusedAsADuplicate()
        {
            Save(new OuterEconomicActivityNomenclatureCode(Guid.NewGuid()) { OuterEanCode = "2208", NameLocal = "Спирт" },
                c => ServiceClientFactory.ProductsService.CreateOrUpdateOuterEconomicActivityNomenclatureCode(new ByValue<OuterEconomicActivityNomenclatureCode>(c)));
            var control = (OuterEconomicActivityNomenclatureControl)Open(new OuterEconomicActivityNomenclatureTab("Codes"));
            string message = null;
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { message = args.Text; return DialogResult.OK; };
            try
            {
                // The existing code typed again with a space after it.
                WithDialog<OuterEconomicActivityProductDialog>(() => Press(control, "buttonAdd"), dialog =>
                {
                    dialog.Controls.Find("textEditCode", true).Single().Text = "2208 ";
                    dialog.Controls.Find("textEditName", true).Single().Text = "Спирт этиловый";
                    Press(dialog, "buttonOk");
                });
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = null;
            }

            Assert.NotNull(message);
            Assert.Single(EntityManager.INSTANCE.GetAll<OuterEconomicActivityNomenclatureCode>(c => c.OuterEanCode == "2208"));
        }
            [Fact]
        public void GroupEditingTwoForeignTradeCodesMarksBothOnTheServer()
        {
            var juice = Save(new OuterEconomicActivityNomenclatureCode(Guid.NewGuid()) { OuterEanCode = "2009", NameLocal = "Соки" },
                c => ServiceClientFactory.ProductsService.CreateOrUpdateOuterEconomicActivityNomenclatureCode(new ByValue<OuterEconomicActivityNomenclatureCode>(c)));
            var water = Save(new OuterEconomicActivityNomenclatureCode(Guid.NewGuid()) { OuterEanCode = "2201", NameLocal = "Воды" },
                c => ServiceClientFactory.ProductsService.CreateOrUpdateOuterEconomicActivityNomenclatureCode(new ByValue<OuterEconomicActivityNomenclatureCode>(c)));
            var control = (OuterEconomicActivityNomenclatureControl)Open(new OuterEconomicActivityNomenclatureTab("Codes"));
            var selected = control.Model.Items.Where(c => c.Id == juice.Id || c.Id == water.Id).ToList();

            // The group dialog of the selected codes: "marked" (undecided at first) clicked twice,
            // to unmarked and then to marked; OK.
            WithDialog<OuterEconomicActivityProductGroupEditDialog>(
                () => typeof(OuterEconomicActivityNomenclatureControl).GetMethod("GroupUpdateCodes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { selected }),
                dialog =>
                {
                    var marked = (CheckBox)dialog.Controls.Find("checkIsMarked", true).Single();
                    marked.Checked = false;
                    marked.Checked = true;
                    Press(dialog, "buttonOk");
                });

            Arrives<OuterEconomicActivityNomenclatureCode>(c => c.Id == juice.Id && c.IsMarked);
            Arrives<OuterEconomicActivityNomenclatureCode>(c => c.Id == water.Id && c.IsMarked);
        }
    }
}
