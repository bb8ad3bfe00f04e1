using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.NomenclatureManagement;
using Server.Tests;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The accounting categories and tax categories screens of the navigation panel against the
    /// server stand-in: behind the licence gate the test connects with the shipped user, stores
    /// categories on the server and opens each tab's screen as the panel does.
    /// </summary>
    public class CategoryScreensTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public CategoryScreensTests()
        {
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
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
            var update = new RemoteMethodCaller("categoryScreensTest", "update" + typeof(T).Name);
            update.AddArg("entity", typeof(T));
            update.CreateCall<object>(entity).CallSync();
            Until(() => EntityManager.INSTANCE.Get<T>(entity.Id) != null, typeof(T).Name + " did not arrive");
            return EntityManager.INSTANCE.Get<T>(entity.Id);
        }

        private static Control Open(Brarovo.Framework.UI.Common.BaseTabPage tab)
        {
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));
            return control;
        }

        private static BrarovoGrid Grid(Control control)
        {
            return All(control).OfType<BrarovoGrid>().First();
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

        private static object[] Rows(Control control)
        {
            return ((IEnumerable)Grid(control).DataSource).Cast<object>().ToArray();
        }

        [Fact]
        public void AccountingCategoriesScreenShowsTheServersCategoriesAndDeletesOnlyAnUnusedOne()
        {
            var kitchen = Save(new AccountingCategory(Guid.NewGuid()) { Name = "Кухня", Code = "K" });
            var bar = Save(new AccountingCategory(Guid.NewGuid()) { Name = "Бар", Code = "B" });
            Save(new Product(Guid.NewGuid()) { NameLocal = "Суп", Type = ProductType.DISH, AccountingCategory = kitchen });
            var control = Open(new AccountingCategoryEditorTab("Категории учёта"));
            var rows = Rows(control).Cast<AccountingCategory>().ToArray();
            Assert.Contains(rows, c => c.Id == kitchen.Id);
            Assert.Contains(rows, c => c.Id == bar.Id);

            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)Grid(control).MainView;
            var delete = (ToolStripMenuItem)typeof(AccountingCategoryEditor).GetField("toolStripMenuItemDelete", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;

            // The category of a product stays.
            view.FocusedRowHandle = Array.FindIndex(rows, c => c.Id == kitchen.Id);
            delete.PerformClick();
            // The unused one is deleted on the server.
            view.FocusedRowHandle = Array.FindIndex(rows, c => c.Id == bar.Id);
            delete.PerformClick();

            Until(() => EntityManager.INSTANCE.Get<AccountingCategory>(bar.Id).Deleted, "the category was not deleted on the server");
            Assert.False(EntityManager.INSTANCE.Get<AccountingCategory>(kitchen.Id).Deleted);
        }

        [Fact]
        public void AccountingCategoriesScreenKeepsTheFocusedCategoryWhenItsEditComesBack()
        {
            Save(new AccountingCategory(Guid.NewGuid()) { Name = "Кухня", Code = "K" });
            Save(new AccountingCategory(Guid.NewGuid()) { Name = "Бар", Code = "B" });
            var control = Open(new AccountingCategoryEditorTab("Категории учёта"));
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)Grid(control).MainView;
            view.FocusedRowHandle = view.RowCount - 1;
            var focused = (AccountingCategory)view.GetFocusedRow();

            // The edit is saved as the editor's OK saves it; the list reloads when it comes back.
            var edited = (AccountingCategory)focused.CreateCopy();
            edited.Name = focused.Name + " 2";
            Save(edited);
            Until(() => Rows(control).Cast<AccountingCategory>().Any(c => c.Name == edited.Name), "the edited category was not listed again");

            Assert.Equal(focused.Id, ((AccountingCategory)view.GetFocusedRow()).Id);
        }

        [Fact]
        public void TaxCategoriesScreenShowsTheServersCategories()
        {
            Save(new TaxCategory(Guid.NewGuid()) { NameLocal = "НДС 10", VatPercent = 10m });

            var rows = Rows(Open(new TaxCatrgoryManagerTab("Налоговые категории")));

            Assert.Contains(rows, r => (string)r.GetType().GetProperty("Name").GetValue(r) == "НДС 10"
                && (decimal)r.GetType().GetProperty("VatPercent").GetValue(r) == 10m);
        }
    }
}
