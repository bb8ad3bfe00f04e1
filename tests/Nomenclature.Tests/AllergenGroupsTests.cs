using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement;
using Server.Tests;
using Unity;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The allergen groups screen of the navigation panel against the server stand-in: behind the
    /// licence gate the test connects with the shipped user, saves groups through the products
    /// service and opens the tab as the panel does.
    /// </summary>
    public class AllergenGroupsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public AllergenGroupsTests()
        {
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            // As the program's start registers it.
            DiHelper.Container.RegisterType<IAllergenGroupsRepository, AllergenGroupsRepository>();
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static AllergenGroup Save(string name, bool deleted)
        {
            var group = new AllergenGroup(Guid.NewGuid()) { NameLocal = name, Code = name.Substring(0, 2), Deleted = deleted };
            var arrived = new ManualResetEventSlim();
            EntityEventListener<AllergenGroup> listener = (entity, type) =>
            {
                if (entity.Id == group.Id && entity.Deleted == deleted)
                    arrived.Set();
            };
            EntityManager.INSTANCE.AddListener(listener);
            ServiceClientFactory.ProductsService.CreateOrUpdateAllergen(new ByValue<AllergenGroup>(group)).CallSync();
            Assert.True(arrived.Wait(TimeSpan.FromSeconds(20)));
            EntityManager.INSTANCE.RemoveListener(listener);
            return group;
        }

        [Fact]
        public void AllergenLookupAnswersAListThatNamesACachedProductTwice()
        {
            var soup = new Product(Guid.NewGuid()) { NameLocal = "Суп", Type = ProductType.DISH };
            var cache = new AllergenGroupsCache(null, DateTime.Today, new[] { soup }, true);

            var allergens = cache.GetAllergens(new[] { soup, soup });

            Assert.Empty(Assert.Single(allergens).Value);
        }

        [Fact]
        public void TabShowsTheServersAllergenGroupsAndAddsOne()
        {
            var milk = Save("Молоко", false);
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();

            var tab = new AllergenGroupsTab("Allergens");
            var control = (AllergenGroupsControl)tab.CreateControl();
            Assert.True(tab.LoadData(control));

            Assert.Contains(control.Model.Items, g => g.Id == milk.Id && g.NameLocal == "Молоко");
            // The list names the group in its name column.
            Func<string, object> field = name => typeof(AllergenGroupsControl).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control);
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)field("gridViewAllergenGroups");
            Assert.Contains("Молоко", Enumerable.Range(0, view.RowCount).Select(row => view.GetRowCellDisplayText(row, (DevExpress.XtraGrid.Columns.GridColumn)field("columnName"))));

            // Add: the group's dialog is filled in and the group saved on the server.
            EventHandler fill = null;
            fill = (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<AllergenGroupDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= fill;
                dialog.Controls.Find("textEditCode", true).Single().Text = "GL";
                dialog.Controls.Find("textEditName", true).Single().Text = "Глютен";
                ((Button)dialog.Controls.Find("buttonOk", true).Single()).PerformClick();
                if (dialog.Visible)
                    dialog.Close();
            };
            Application.Idle += fill;
            try
            {
                ((Button)control.Controls.Find("buttonAdd", true).Single()).PerformClick();
            }
            finally
            {
                Application.Idle -= fill;
            }
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!EntityManager.INSTANCE.GetAll<AllergenGroup>(g => g.NameLocal == "Глютен" && g.Code == "GL").Any())
            {
                Assert.True(DateTime.UtcNow < deadline, "the new group did not come back from the server");
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void TheFirstGroupOfAnEmptyListIsFocusedSoItCanBeEdited()
        {
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            var tab = new AllergenGroupsTab("Allergens");
            var control = (AllergenGroupsControl)tab.CreateControl();
            Assert.True(tab.LoadData(control));
            var edit = (Button)control.Controls.Find("buttonEdit", true).Single();
            Assert.False(edit.Enabled);

            Save("Орехи", false);
            tab.LoadData(control);
            Assert.True(edit.Enabled);
        }

        [Fact]
        public void DeleteTakesTheGroupOffTheListAndRestoreBringsItBack()
        {
            var nuts = Save("Орехи", false);
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            var tab = new AllergenGroupsTab("Allergens");
            var control = (AllergenGroupsControl)tab.CreateControl();
            Assert.True(tab.LoadData(control));
            var button = (Button)control.Controls.Find("buttonDeleteOrRestore", true).Single();
            // Until the group in the list is marked so (or, deleted and hidden, has left it).
            Action<bool> waitDeleted = deleted =>
            {
                var deadline = DateTime.UtcNow.AddSeconds(20);
                while (control.Model.Items.Any(g => g.Id == nuts.Id && g.Deleted != deleted) || control.Model.Items.Any(g => g.Id == nuts.Id) == (deleted && !control.Model.ShowDeleted))
                {
                    Assert.True(DateTime.UtcNow < deadline, "the list did not show the group marked");
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            };

            // Delete, confirmed: the group is marked deleted and leaves the list.
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.OK;
            try
            {
                button.PerformClick();
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }
            waitDeleted(true);

            // Shown among the deleted ones and restored.
            ((DevExpress.XtraEditors.CheckEdit)control.Controls.Find("checkEditShowDeleted", true).Single()).Checked = true;
            button.PerformClick();
            waitDeleted(false);
            Assert.False(EntityManager.INSTANCE.Get<AllergenGroup>(nuts.Id).Deleted);
        }

        [Fact]
        public void DeletedGroupsShowOnlyWhenAsked()
        {
            var nuts = Save("Орехи", true);
            var model = new AllergenGroupsControlModel();

            Assert.DoesNotContain(model.Items, g => g.Id == nuts.Id);
            model.ShowDeleted = true;
            Assert.Contains(model.Items, g => g.Id == nuts.Id);
        }
    }
}
