using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Server.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StartParts.Tests
{
    /// <summary>
    /// The client connected to the server stand-in with the shipped user, as after the login.
    /// </summary>
    public sealed class ConnectedClient : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public ConnectedClient()
        {
            var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, result);
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }
    }

    /// <summary>
    /// The editors the completion lists open for users, stores and penalty or bonus types: a new
    /// entry is named in the name dialog and saved on the server.
    /// </summary>
    public class EditFactoryTests : IClassFixture<ConnectedClient>
    {
        public EditFactoryTests(ConnectedClient client)
        {
        }

        /// <summary>Runs the action; the name dialog it opens gets the name and OK (or Cancel for null).</summary>
        private static T AnswerNameDialog<T>(string name, Func<T> action)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.OfType<InputBoxDialog>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    timer.Stop();
                    if (name == null)
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    dialog.TextEdit.EditValue = name;
                    typeof(InputBoxDialog).GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dialog, new object[] { dialog, EventArgs.Empty });
                };
                timer.Start();
                return action();
            }
        }

        private static void WaitForCache<T>(Guid id) where T : PersistedEntity
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<T>(id) == null)
            {
                Assert.True(DateTime.UtcNow < deadline, typeof(T).Name + " did not reach the entity cache");
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void NewEmployeeIsSavedOnTheServer()
        {
            var user = AnswerNameDialog("Ivanov", () => new UserEditFactory(UserType.EMPLOYEE).MakeNewEntity("Iva"));

            Assert.Equal("Ivanov", user.Name);
            Assert.Equal(UserType.EMPLOYEE, user.UserType);
            WaitForCache<User>(user.Id);
        }

        [Fact]
        public void ASupplierNamedFromTheSupplierBoxIsOfferedByTheSupplierBox()
        {
            var supplier = AnswerNameDialog("Bakery", () => new UserEditFactory(UserType.SUPPLIER).MakeNewEntity("Bak"));

            WaitForCache<User>(supplier.Id);
            // The invoice editor's supplier box lists the users its filters pass.
            var model = new BackOfficeCompletionModels().CreateSupplier(false);
            Assert.True(model.Contains(EntityManager.INSTANCE.Get<User>(supplier.Id)));
        }

        [Fact]
        public void AnEmployeeAddedWithThePlusButtonOfTheEmployeeBoxIsSavedOnTheServer()
        {
            var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
            Permission.CurrentUser = () => administrator;
            try
            {
                // The employee box as the program's completion models build it; the user enters the empty box
                // (its button then offers to add), presses "+" and names the employee.
                var box = new BrarovoCompletion();
                box.Properties.DataModel = new BackOfficeCompletionModels().CreateEmployee(null);
                typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
                var plus = box.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus);
                var name = "Petrov " + Guid.NewGuid().ToString("N").Substring(0, 4);
                AnswerNameDialog(name, () =>
                {
                    box.PerformClick(plus);
                    return 0;
                });

                var deadline = DateTime.UtcNow.AddSeconds(20);
                while (!EntityManager.INSTANCE.GetAll<User>(u => u.Name == name).Any())
                {
                    Assert.True(DateTime.UtcNow < deadline, "the new employee did not come back from the server");
                    Thread.Sleep(100);
                }
                Assert.Equal(UserType.EMPLOYEE, EntityManager.INSTANCE.GetAll<User>(u => u.Name == name).Single().UserType);
                // The employee stands in the box that offers employees.
                Assert.Equal(name, Assert.IsType<User>(box.EditValue).Name);
            }
            finally
            {
                Permission.CurrentUser = null;
            }
        }

        [Fact]
        public void TheNameDialogOfThePlusButtonOfAnEmptyStoreBoxStartsEmpty()
        {
            using (var window = new Form())
            {
                // The store box as an invoice editor shows it: no store chosen, its null text drawn in its place.
                var box = new BrarovoCompletion();
                box.Properties.DataModel = new BackOfficeCompletionModels().CreateAnyStore();
                box.Properties.NullText = "completionDefaultStore.Properties.NullText";
                box.Properties.ShowAddButton = true;
                window.Controls.Add(box);
                window.Show();
                typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
                var plus = box.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus);
                string offered = null;
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    timer.Tick += (sender, args) =>
                    {
                        var dialog = Application.OpenForms.OfType<InputBoxDialog>().FirstOrDefault();
                        if (dialog == null)
                            return;
                        timer.Stop();
                        offered = dialog.TextEdit.Text;
                        dialog.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    box.PerformClick(plus);
                }

                Assert.Equal(string.Empty, offered);
            }
        }

        [Fact]
        public void AnEmptyStoreBoxShowsNothingTypedWhenItGetsTheFocus()
        {
            using (var window = new Form())
            {
                var box = new BrarovoCompletion();
                box.Properties.DataModel = new BackOfficeCompletionModels().CreateAnyStore();
                box.Properties.NullText = "completionDefaultStore.Properties.NullText";
                window.Controls.Add(box);
                window.Show();
                var text = box.Controls.OfType<TextBox>().Single();
                text.Focus();
                Application.DoEvents();

                Assert.True(text.Focused);
                Assert.Equal(string.Empty, text.Text);
            }
        }

        [Fact]
        public void TheNameDialogShowsItsPromptAboveTheNameAndOkBesideCancelBelowIt()
        {
            System.Drawing.Rectangle prompt = default, name = default, ok = default, cancel = default;
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.OfType<InputBoxDialog>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    timer.Stop();
                    prompt = dialog.Controls["labelPrompt"].Bounds;
                    name = dialog.TextEdit.Bounds;
                    ok = dialog.Controls["buttonOk"].Bounds;
                    cancel = dialog.Controls["buttonCancel"].Bounds;
                    dialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                new StoreEditorFactory().MakeNewEntity("Main");
            }

            Assert.True(prompt.Bottom <= name.Top, prompt + " is not above " + name);
            Assert.Equal(ok.Top, cancel.Top);
            Assert.True(ok.Top >= name.Bottom, ok + " is not below " + name);
        }

        [Fact]
        public void NewPenaltyTypeIsAPenaltyAndNewBonusTypeIsNot()
        {
            var penalty = AnswerNameDialog("Late", () => new PenaltyTypeFormFactory().MakeNewEntity(""));
            var bonus = AnswerNameDialog("Overtime", () => new BonusTypeFormFactory().MakeNewEntity(""));

            WaitForCache<PenaltyOrBonusType>(penalty.Id);
            WaitForCache<PenaltyOrBonusType>(bonus.Id);
            Assert.True(EntityManager.INSTANCE.Get<PenaltyOrBonusType>(penalty.Id).PenaltyOrBonus);
            Assert.False(EntityManager.INSTANCE.Get<PenaltyOrBonusType>(bonus.Id).PenaltyOrBonus);
        }

        [Fact]
        public void SchedulesManagerListsTheServersDiscountPeriodsAndAddsOne()
        {
            var period = new DiscountPeriod(Guid.NewGuid(), new LocalizableValue("Happy hours"));
            period.Periods.Add(new PeriodScheduleItem(TimeSpan.FromHours(15), TimeSpan.FromHours(17), new System.Collections.Generic.HashSet<WeekDays> { WeekDays.MONDAY }));
            var update = new RemoteMethodCaller("startPartsTest", "updateDiscountPeriod");
            update.AddArg("entity", typeof(DiscountPeriod));
            update.CreateCall<object>(period).CallSync();
            WaitForCache<DiscountPeriod>(period.Id);

            var tab = new Brarovo.UI.Common.Schedules.SchedulesManagerTab();
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));

            var grid = (DevExpress.XtraGrid.GridControl)control.GetType().GetField("gridDiscountPeriod", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            var shown = ((System.Collections.Generic.IList<DiscountPeriod>)grid.DataSource).Single(p => p.Id == period.Id);
            Assert.Equal("Happy hours", shown.Name);
            Assert.Equal(TimeSpan.FromHours(15), shown.Periods.Single().Begin);
            // The manager edits copies: the cached period is another object.
            Assert.NotSame(EntityManager.INSTANCE.Get<DiscountPeriod>(period.Id), shown);

            // Add: a period named in its dialog is saved on the server.
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            EventHandler fill = null;
            fill = (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<Brarovo.UI.Common.Controls.Forms.CustomControlDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= fill;
                dialog.Controls.Find("txtName", true).Single().Text = "Lunch";
                // The period row as typed into the grid: 12:00-14:00 on Fridays.
                ((Brarovo.UI.Common.Controls.PeriodsScheduleCtrl)dialog.Controls.Find("periodsScheduleCtrl", true).Single()).LoadData(
                    new System.Collections.Generic.Dictionary<Brarovo.Framework.Common.Interval<TimeSpan>, System.Collections.Generic.IEnumerable<DayOfWeek>>
                    {
                        { new Brarovo.Framework.Common.Interval<TimeSpan>(TimeSpan.FromHours(12), TimeSpan.FromHours(14)), new[] { DayOfWeek.Friday } }
                    });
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
            while (!EntityManager.INSTANCE.GetAll<DiscountPeriod>(p => p.Name == "Lunch").Any())
            {
                Assert.True(DateTime.UtcNow < deadline, "the new period did not come back from the server");
                Application.DoEvents();
                Thread.Sleep(100);
            }
            var lunch = EntityManager.INSTANCE.GetAll<DiscountPeriod>(p => p.Name == "Lunch").Single();
            Assert.Equal(TimeSpan.FromHours(12), lunch.Periods.Single().Begin);
        }

        [Fact]
        public void AStoreAddedOnTheHallPageHangsOnTheServersDepartment()
        {
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            Brarovo.Common.CompanySetup.INSTANCE.UpdateCompanySetup();
            var name = "Cellar " + Guid.NewGuid().ToString("N").Substring(0, 4);

            Assert.Equal(DialogResult.OK, AnswerNameDialog(name, () => new UpdateOrCreateStore(null).ShowDialog(null)));

            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!EntityManager.INSTANCE.GetAll<Store>(s => s.NameLocal == name).Any())
            {
                Assert.True(DateTime.UtcNow < deadline, "the new store did not come back from the server");
                Application.DoEvents();
                Thread.Sleep(100);
            }
            var store = EntityManager.INSTANCE.GetAll<Store>(s => s.NameLocal == name).Single();
            // The fresh server's own department, under which the invoice editors look for stores.
            Assert.NotNull(store.DepartmentEntity);
            Assert.Equal(Brarovo.Common.CompanySetup.INSTANCE.DepartmentId, store.DepartmentEntity.Id);
        }

        [Fact]
        public void CancelledNameDialogCreatesNoStore()
        {
            Assert.Null(AnswerNameDialog<Store>(null, () => new StoreEditorFactory().MakeNewEntity("Main")));
        }
    }
}
