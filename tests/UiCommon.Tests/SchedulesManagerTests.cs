using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Schedules;
using DevExpress.XtraGrid.Views.Grid;
using Server.Tests;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// The schedules (discount periods) screen: a schedule changed in its editor is saved on the
    /// server, and deleting it marks it deleted there.
    /// </summary>
    public class SchedulesManagerTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();
        private readonly Form mainForm = MainFormInstance.MainForm;

        public SchedulesManagerTests()
        {
            MainFormInstance.MainForm = null;
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
            MainFormInstance.MainForm = mainForm;
        }

        private static void WaitFor(Func<bool> done, string what)
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.UtcNow < deadline, what);
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void AScheduleRenamedInItsEditorIsSavedAndDeletingItMarksItDeletedOnTheServer()
        {
            var period = new DiscountPeriod(Guid.NewGuid(), new LocalizableValue("Happy hours"));
            period.Periods.Add(new PeriodScheduleItem(TimeSpan.FromHours(15), TimeSpan.FromHours(17), new System.Collections.Generic.HashSet<WeekDays> { WeekDays.MONDAY }));
            Assert.True(ServiceClientFactory.DiscountService.CreateOrUpdateDiscountPeriod(new ByValue<DiscountPeriod>(period)).CallSync().Success);
            WaitFor(() => EntityManager.INSTANCE.Contains<DiscountPeriod>(period.Id), "the period did not reach the cache");

            var tab = new SchedulesManagerTab();
            var manager = (SchedulesManager)tab.CreateControl();
            using (var window = new Form())
            {
                manager.Dock = DockStyle.Fill;
                window.Controls.Add(manager);
                window.Show();
                Assert.True(tab.LoadData(manager));
                var view = Field<GridView>(manager, "gridDiscountPeriodView");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((DiscountPeriod)view.GetRow(i)).Id == period.Id);

                manager.Controls.Find("txtName", true).Single().Text = "Evening hours";
                var save = Field<Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl>(manager, "buttonsPanelControl").ButtonSave;
                Assert.True(save.Enabled);
                save.button.PerformClick();
                WaitFor(() => EntityManager.INSTANCE.Get<DiscountPeriod>(period.Id).Name == "Evening hours", "the new name did not come back");
                Assert.Equal(TimeSpan.FromHours(15), EntityManager.INSTANCE.Get<DiscountPeriod>(period.Id).Periods.Single().Begin);

                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((DiscountPeriod)view.GetRow(i)).Id == period.Id);
                var delete = Field<DevExpress.XtraEditors.SimpleButton>(manager, "buttonDelete");
                var caption = delete.Text;
                delete.PerformClick();
                WaitFor(() => EntityManager.INSTANCE.Get<DiscountPeriod>(period.Id).Deleted, "the period was not deleted");
                // The list hides it; with deleted schedules shown, the button restores it.
                Assert.DoesNotContain(Enumerable.Range(0, view.RowCount), i => ((DiscountPeriod)view.GetRow(i)).Id == period.Id);
                Field<DevExpress.XtraEditors.CheckEdit>(manager, "chkShowDeleted").Checked = true;
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((DiscountPeriod)view.GetRow(i)).Id == period.Id);
                Assert.NotEqual(caption, delete.Text);
            }
        }
        /// <summary>A left click at the point of the control, through Mono's message loop as the mouse's.</summary>
        private static void Click(Control control, System.Drawing.Point point)
        {
            var post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI", true).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(method => method.Name == "PostMessage" && method.GetParameters().Length == 4);
            var message = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg", true);
            var where = (IntPtr)((point.Y << 16) | point.X);
            post.Invoke(null, new object[] { control.Handle, Enum.ToObject(message, 0x201), (IntPtr)1, where });
            post.Invoke(null, new object[] { control.Handle, Enum.ToObject(message, 0x202), IntPtr.Zero, where });
            for (var i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void TheListShowsTheSchedulesNameAndADayTickedIsSavedFromTheRefreshPrompt()
        {
            var period = new DiscountPeriod(Guid.NewGuid(), new LocalizableValue("Happy hours"));
            period.Periods.Add(new PeriodScheduleItem(TimeSpan.FromHours(15), TimeSpan.FromHours(17), new System.Collections.Generic.HashSet<WeekDays> { WeekDays.MONDAY }));
            Assert.True(ServiceClientFactory.DiscountService.CreateOrUpdateDiscountPeriod(new ByValue<DiscountPeriod>(period)).CallSync().Success);
            WaitFor(() => EntityManager.INSTANCE.Contains<DiscountPeriod>(period.Id), "the period did not reach the cache");

            var tab = new SchedulesManagerTab();
            var manager = (SchedulesManager)tab.CreateControl();
            using (var window = new Form { ClientSize = new System.Drawing.Size(988, 600) })
            {
                manager.Dock = DockStyle.Fill;
                window.Controls.Add(manager);
                window.Show();
                Assert.True(tab.LoadData(manager));
                var list = Field<DevExpress.XtraGrid.GridControl>(manager, "gridDiscountPeriod").Controls.OfType<DataGridView>().Single();
                Assert.Contains(list.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()), cell => Equals(cell.Value, "Happy hours"));
                var view = Field<GridView>(manager, "gridDiscountPeriodView");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((DiscountPeriod)view.GetRow(i)).Id == period.Id);

                // The user ticks Wednesday: Save is offered at once; then Refresh, and Yes to saving.
                var periods = manager.Controls.Find("periodsScheduleCtrl", true).Single().Controls.OfType<DataGridView>().Single();
                var wednesday = periods.GetCellDisplayRectangle(periods.Columns["Wednesday"].Index, 0, false);
                Click(periods, new System.Drawing.Point(wednesday.X + wednesday.Width / 2, wednesday.Y + wednesday.Height / 2));
                Assert.True(Field<Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl>(manager, "buttonsPanelControl").ButtonSave.Enabled);
                // The prompt stands over the main window.
                MainFormInstance.MainForm = window;
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
                try
                {
                    var refresh = Field<DevExpress.XtraEditors.SimpleButton>(manager, "buttonRefresh");
                    Click(refresh, new System.Drawing.Point(refresh.Width / 2, refresh.Height / 2));
                }
                finally
                {
                    DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                }
                WaitFor(() => EntityManager.INSTANCE.Get<DiscountPeriod>(period.Id).Periods.Single().DaysOfWeek.Contains(WeekDays.WEDNESDAY), "the day ticked was not saved");
            }
        }

        [Fact]
        public void AScheduleNamedAndGivenAPeriodInTheAddDialogIsSavedOnTheServerAndListed()
        {
            var tab = new SchedulesManagerTab();
            var manager = (SchedulesManager)tab.CreateControl();
            using (var window = new Form())
            {
                manager.Dock = DockStyle.Fill;
                window.Controls.Add(manager);
                window.Show();
                Assert.True(tab.LoadData(manager));

                // The user names the schedule, enters a period from 11:00 to 14:00 on Fridays and confirms.
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        var dialog = Application.OpenForms.OfType<Brarovo.UI.Common.Controls.Forms.CustomControlDialog>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        var editor = dialog.Controls.Find("txtName", true).Single();
                        editor.Text = "Lunch";
                        var periods = dialog.Controls.Find("periodsScheduleCtrl", true).Single().Controls.OfType<DataGridView>().Single();
                        var row = periods.Rows[periods.Rows.Add()];
                        row.Cells["Begin"].Value = TimeSpan.FromHours(11);
                        row.Cells["End"].Value = TimeSpan.FromHours(14);
                        row.Cells["Friday"].Value = true;
                        Field<Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl>(dialog, "buttonsPanelControl").ButtonOk.button.PerformClick();
                    };
                    timer.Start();
                    Field<DevExpress.XtraEditors.SimpleButton>(manager, "buttonAdd").PerformClick();
                }

                WaitFor(() => EntityManager.INSTANCE.GetAllNotDeleted<DiscountPeriod>().Any(p => p.Name == "Lunch"), "the new schedule did not reach the server");
                var stored = EntityManager.INSTANCE.GetAllNotDeleted<DiscountPeriod>().Single(p => p.Name == "Lunch");
                var period = Assert.Single(stored.Periods);
                Assert.Equal(TimeSpan.FromHours(11), period.Begin);
                Assert.Equal(TimeSpan.FromHours(14), period.End);
                Assert.Equal(new[] { WeekDays.FRIDAY }, period.DaysOfWeek.ToArray());
                // The list shows it once refreshed.
                Field<DevExpress.XtraEditors.SimpleButton>(manager, "buttonRefresh").PerformClick();
                var view = Field<GridView>(manager, "gridDiscountPeriodView");
                Assert.Contains(Enumerable.Range(0, view.RowCount).Select(i => (DiscountPeriod)view.GetRow(i)), p => p.Id == stored.Id);
            }
        }
    }
}
