using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.NomenclatureManagement.AutoAdditionSettings;
using Server.Tests;
using Unity;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The auto-addition settings tab's editor against the server stand-in: behind the licence
    /// gate the test connects with the shipped user, stores a dish with its cooking place and the
    /// settings, opens the tab as the panel does and adds, edits and deletes a rule with its
    /// buttons.
    /// </summary>
    public class AutoAdditionSettingsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        /// <summary>The completion models the program registers at its start.</summary>
        private sealed class CompletionModels : Brarovo.UI.Common.BrarovoCompletionModels
        {
        }

        public AutoAdditionSettingsTests()
        {
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new CompletionModels());
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        /// <summary>
        /// Stores the entity on the server and waits until the cache's update has brought it (Get
        /// would load it at once, and the update coming later would replace it under the editor).
        /// </summary>
        private static T Save<T>(T entity) where T : PersistedEntity
        {
            var update = new RemoteMethodCaller("autoAdditionTest", "update" + typeof(T).Name);
            update.AddArg("entity", typeof(T));
            update.CreateCall<object>(entity).CallSync();
            Until(() => EntityManager.INSTANCE.GetAll<T>(e => e.Id == entity.Id).Count > 0, typeof(T).Name + " did not arrive");
            return EntityManager.INSTANCE.Get<T>(entity.Id);
        }

        /// <summary>The settings as the server holds them (read afresh, not from the cache).</summary>
        private static AutoAdditionSettings Stored(Guid id)
        {
            var get = new RemoteMethodCaller("autoAdditionTest", "getAutoAdditionSettings");
            get.AddArg("id", typeof(Guid));
            return get.CreateCall<AutoAdditionSettings>(id).CallSync();
        }

        private static bool StoredRule(Guid settings, Func<AutoAdditionSettingsItem, bool> match)
        {
            return Stored(settings).Items.Any(match);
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

        private static AutoAdditionSettingsListRecord[] Rows(Control control)
        {
            var grid = (BrarovoGrid)control.Controls.Find("brarovoGridAutoAdditionSettings", true).Single();
            return ((IEnumerable)grid.DataSource).Cast<AutoAdditionSettingsListRecord>().ToArray();
        }

        /// <summary>Presses the button; the editor it opens is filled in and saved once shown.</summary>
        private static void WithEditor(Control control, string button, Action<Form> fill)
        {
            Exception failure = null;
            var shown = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "AutoAdditionSettingsEditForm");
                    if (form == null)
                        return;
                    timer.Stop();
                    shown = true;
                    try
                    {
                        fill(form);
                        ((Button)form.Controls.Find("buttonSave", true).Single()).PerformClick();
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    if (form.Visible)
                        form.Close();
                };
                timer.Start();
                ((Button)control.Controls.Find(button, true).Single()).PerformClick();
            }
            Assert.True(shown, "the editor did not open");
            Assert.Null(failure);
        }

        /// <summary>
        /// Waits until the cache holds the settings the server sent back after a save (the editor
        /// looks its rule up among the cached settings' items), then presses Refresh and focuses
        /// the product's rule as the user does.
        /// </summary>
        private static void RefreshedAfterUpdate(Control control, AutoAdditionSettings saved, string product)
        {
            Until(() => !ReferenceEquals(AutoAdditionSettings.Instance, saved), "the saved settings did not come back to the cache");
            ((Button)control.Controls.Find("buttonRefresh", true).Single()).PerformClick();
            var grid = (BrarovoGrid)control.Controls.Find("brarovoGridAutoAdditionSettings", true).Single();
            ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = Array.FindIndex(Rows(control), r => r.Product == product);
        }

        private static DevExpress.XtraEditors.BaseEdit Editor(Form form, string name)
        {
            return (DevExpress.XtraEditors.BaseEdit)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void EditorAddsEditsAndDeletesARuleOnTheServer()
        {
            var kitchen = Save(new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Кухня" });
            var bread = Save(new Product(Guid.NewGuid()) { NameLocal = "Хлеб", Type = ProductType.DISH, PlaceType = kitchen });
            // The server's settings record.
            var settings = AutoAdditionSettings.Instance.Id;
            var tab = new AutoAdditionSettingsTabPage();
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));

            // Add: a rule of bread per person reaches the server and shows in the list.
            var cached = AutoAdditionSettings.Instance;
            WithEditor(control, "buttonAdd", form =>
            {
                Editor(form, "brarovoCompletionProduct").EditValue = bread;
                Editor(form, "spinEditQuantity").EditValue = 2m;
                Editor(form, "comboBoxEditAdditionType").EditValue = AutoAdditionType.PER_PERSON;
            });
            Until(() => StoredRule(settings, i => i.Product.Id == bread.Id && i.Quantity == 2m), "the new rule did not come back from the server");
            Assert.Contains(Rows(control), r => r.Product == "Хлеб" && r.Quantity == 2m && !r.Deleted);

            // Edit: after a refresh the focused rule's quantity changes on the server.
            RefreshedAfterUpdate(control, cached, "Хлеб");
            cached = AutoAdditionSettings.Instance;
            WithEditor(control, "buttonEdit", form => Editor(form, "spinEditQuantity").EditValue = 3m);
            Until(() => StoredRule(settings, i => i.Product.Id == bread.Id && i.Quantity == 3m), "the edited rule did not come back from the server");

            // Delete: asked and confirmed, the rule stays stored with its deleted mark.
            RefreshedAfterUpdate(control, cached, "Хлеб");
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            try
            {
                ((Button)control.Controls.Find("buttonDelete", true).Single()).PerformClick();
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }
            Until(() => StoredRule(settings, i => i.Product.Id == bread.Id && i.Deleted), "the deleted rule did not come back from the server");
            Assert.False(Stored(settings).Deleted);
        }

        [Fact]
        public void EditorShowsTheTypeBesideItsCaptionAndRoomForErrorIcons()
        {
            var tab = new AutoAdditionSettingsTabPage();
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));

            System.Drawing.Rectangle caption = default, type = default;
            var iconRoom = 0;
            WithEditor(control, "buttonAdd", form =>
            {
                caption = form.Controls.Find("labelAutoAdditionType", true).Single().Bounds;
                type = Editor(form, "comboBoxEditAdditionType").Bounds;
                iconRoom = form.ClientSize.Width - Editor(form, "brarovoCompletionProduct").Right;
            });

            Assert.True(type.Left > caption.Right && type.Top < caption.Bottom && caption.Top < type.Bottom, caption + " " + type);
            Assert.True(iconRoom >= 16, "room for the error icon: " + iconRoom);
        }

        [Fact]
        public void EditorShowsWhyAProductWithoutCookingPlaceIsNotSaved()
        {
            var milk = Save(new Product(Guid.NewGuid()) { NameLocal = "Milk", Type = ProductType.GOODS });
            var tab = new AutoAdditionSettingsTabPage();
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));

            string shown = null;
            WithEditor(control, "buttonAdd", form =>
            {
                Editor(form, "brarovoCompletionProduct").EditValue = milk;
                Editor(form, "spinEditQuantity").EditValue = 1m;
                Editor(form, "comboBoxEditAdditionType").EditValue = AutoAdditionType.PER_PERSON;
                var errors = (DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)form.GetType()
                    .GetField("errorProvider", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                shown = errors.GetError(Editor(form, "brarovoCompletionProduct"));
            });

            Assert.Equal("AutoAdditionProductHasNoCookingPlaceType", shown);
        }

        [Fact]
        public void EditorRefusesADishWithoutCookingPlaceOrANonPositiveQuantity()
        {
            var kitchen = Save(new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Кухня" });
            var water = Save(new Product(Guid.NewGuid()) { NameLocal = "Вода", Type = ProductType.DISH });
            var bread = Save(new Product(Guid.NewGuid()) { NameLocal = "Хлеб", Type = ProductType.DISH, PlaceType = kitchen });
            var tab = new AutoAdditionSettingsTabPage();
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));

            WithEditor(control, "buttonAdd", form =>
            {
                Editor(form, "brarovoCompletionProduct").EditValue = water;
                Editor(form, "spinEditQuantity").EditValue = 1m;
                Editor(form, "comboBoxEditAdditionType").EditValue = AutoAdditionType.PER_PERSON;
            });
            WithEditor(control, "buttonAdd", form =>
            {
                Editor(form, "brarovoCompletionProduct").EditValue = bread;
                Editor(form, "spinEditQuantity").EditValue = 0m;
                Editor(form, "comboBoxEditAdditionType").EditValue = AutoAdditionType.PER_PERSON;
            });

            Assert.Empty(Rows(control));
            Assert.Empty(AutoAdditionSettings.Instance.Items);
        }
    }
}
