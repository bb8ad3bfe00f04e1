using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.DepartmentSchedule;
using Brarovo.UI.GroupSummaryAccumulator;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// The shared controls the editors of the other parts are built from: period, completion
    /// models, store selection, department schedule, group summaries.
    /// </summary>
    public class SharedControlsTests : IDisposable
    {
        private sealed class ListProvider : IEntitiesProvider
        {
            public readonly List<PersistedEntity> Entities = new List<PersistedEntity>();

            public IEnumerable<PersistedEntity> LoadAll() => Entities;

            public IEnumerable<PersistedEntity> Load(IEnumerable<Guid> ids) => Entities.Where(e => ids.Contains(e.Id)).ToList();

            public void Save(IEnumerable<PersistedEntity> entities)
            {
            }
        }

        /// <summary>The models as the program registers them (its subclass adds nothing here).</summary>
        private sealed class Models : BrarovoCompletionModels
        {
        }

        private readonly ListProvider provider = new ListProvider();

        public SharedControlsTests()
        {
            CommonEntitiesProviderFactory.Provider = provider;
            EntityManager.EntitiesProviderFactory = new CommonEntitiesProviderFactory();
            EntityManager.ResetInstance();
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new Models());
        }

        public void Dispose()
        {
            CommonEntitiesProviderFactory.Provider = null;
            EntityManager.ResetInstance();
        }

        private void Load(params PersistedEntity[] entities)
        {
            provider.Entities.AddRange(entities);
            EntityManager.ResetInstance();
        }

        [Fact]
        public void TheOlapTagsPanelsAllButtonShowsItsCaption()
        {
            using (var window = new System.Windows.Forms.Form())
            {
                var panel = new Brarovo.UI.Common.OLAP.OlapTagsPanel { Width = 400 };
                window.Controls.Add(panel);
                window.Show();
                panel.Init(new[] { "Bar" });
                var all = panel.Controls[0];
                using (var shot = new System.Drawing.Bitmap(all.Width, all.Height))
                {
                    all.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, all.Width, all.Height));
                    // The caption's dark pixels, inside the button's border.
                    var dark = Enumerable.Range(3, all.Width - 6).SelectMany(x => Enumerable.Range(3, all.Height - 6).Select(y => shot.GetPixel(x, y))).Count(c => c.GetBrightness() < 0.4);
                    Assert.True(dark > 20, all.Text + " " + all.Size + " " + dark);
                }
            }
        }

        [Fact]
        public void PeriodControlGivesTheChosenPeriodAsAnEndExclusiveFilter()
        {
            var control = new PeriodControl();
            control.SetPeriod(DatePeriod.CUSTOM);
            control.DateFrom = new DateTime(2026, 1, 1);
            control.DateTo = new DateTime(2026, 1, 31);

            var criteria = control.GetOlapFilterCriteria();

            Assert.Same(DatePeriod.CUSTOM, control.DatePeriod);
            Assert.Equal(new DateTime(2026, 1, 1), criteria.DateFrom);
            Assert.Equal(new DateTime(2026, 2, 1), criteria.DateTo);
        }

        [Fact]
        public void PeriodControlTakesAWholeDateTypedOverItsSelectedEndDate()
        {
            var control = new PeriodControl();
            control.SetPeriod(DatePeriod.CUSTOM);
            control.DateFrom = new DateTime(2026, 12, 1);
            control.DateTo = new DateTime(2026, 12, 16);
            using (var window = new System.Windows.Forms.Form())
            {
                window.Controls.Add(control);
                window.Show();
                var edit = (DevExpress.XtraEditors.DateEdit)typeof(PeriodControl).GetField("endDateEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                var picker = edit.Controls.OfType<System.Windows.Forms.DateTimePicker>().Single();
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                Action<System.Windows.Forms.Keys> key = keys => typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", flags).Invoke(picker, new object[] { new System.Windows.Forms.KeyEventArgs(keys) });
                // The user is in the day of the date (the first Right selects the month), selects the whole field and types a date.
                key(System.Windows.Forms.Keys.Right);
                key(System.Windows.Forms.Keys.Right);
                key(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A);
                foreach (var typed in "12/31/2026")
                    typeof(System.Windows.Forms.Control).GetMethod("OnKeyPress", flags).Invoke(picker, new object[] { new System.Windows.Forms.KeyPressEventArgs(typed) });
                key(System.Windows.Forms.Keys.Right);
            }

            Assert.Equal(new DateTime(2026, 12, 1), control.DateFrom);
            Assert.Equal(new DateTime(2026, 12, 31), control.DateTo);
        }

        [Fact]
        public void ProductModelWithoutDishesFindsAStoredGoodButNotADish()
        {
            var milk = new Product(Guid.NewGuid()) { NameLocal = "Milk", Type = ProductType.GOODS };
            var soup = new Product(Guid.NewGuid()) { NameLocal = "Soup", Type = ProductType.DISH };
            Load(milk, soup);

            var model = BrarovoCompletionModels.INSTANCE.CreateProductWithoutDish();

            Assert.Equal("Milk", model.StringHandler(milk));
            Assert.True(model.Contains(milk));
            Assert.False(model.Contains(soup));
        }

        [Fact]
        public void OuterSameProductsAreMatchedByNameWithinTheEditDistance()
        {
            var native = new Product(Guid.NewGuid()) { NameLocal = "Milk 3.2%" };
            var close = new Product(Guid.NewGuid()) { NameLocal = "Milk 3,2%" };
            var same = new Product(Guid.NewGuid()) { NameLocal = "MILK 3.2%" };
            var other = new Product(Guid.NewGuid()) { NameLocal = "Bread" };

            var model = BrarovoCompletionModels.INSTANCE.CreateOuterSameProducts(native, new List<Product> { close, same, other }, 1);

            Assert.True(model.Contains(close));
            Assert.True(model.Contains(same));
            Assert.False(model.Contains(other));
        }

        [Fact]
        public void StoreSelectionListsTheCachedStoresAndGivesTheirDepartmentsOnce()
        {
            var department = new Department(Guid.NewGuid()) { NameLocal = "Centre" };
            var bar = new Store(Guid.NewGuid()) { NameLocal = "Bar", DepartmentEntity = department };
            var kitchen = new Store(Guid.NewGuid()) { NameLocal = "Kitchen", DepartmentEntity = department };
            var old = new Store(Guid.NewGuid()) { NameLocal = "Old", Deleted = true };
            Load(department, bar, kitchen, old);

            var control = new StoreSelectionControl();
            control.InitData(true);
            var wrapper = new StoreSelectionControlWrapper(control);

            Assert.Equal(new[] { bar, kitchen }, control.Items);
            Assert.True(control.IsSelectedAll);
            Assert.Equal(new DepartmentEntity[] { department }, wrapper.SelectedDepartments);

            control.SelectedItems = new[] { kitchen };
            Assert.Equal(new[] { kitchen }, wrapper.SelectedStores);
            Assert.False(wrapper.IsSelectedAll);
        }

        [Fact]
        public void StoreSelectionOpensItsListFromItsDropDownButton()
        {
            Load(new Store(Guid.NewGuid()) { NameLocal = "Bar" });
            var control = new StoreSelectionControl();
            control.InitData(false);
            using (var window = new System.Windows.Forms.Form())
            {
                window.Controls.Add(control);
                window.Show();
                var edit = (DevExpress.XtraEditors.PopupBaseEdit)control.SubscribedControl;
                // A mouse click on the button beside the text (it takes no focus, so PerformClick would not reach it)
                var button = edit.Controls.OfType<System.Windows.Forms.Button>().Single(b => b.Visible);
                typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
                Assert.True(edit.IsPopupOpen);
                edit.ClosePopup();
            }
        }

        [Fact]
        public void DepartmentScheduleReadsBackTheWeekDaysOfEachInterval()
        {
            var nineToSix = new LocalTimeInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(18));
            var department = new Department(Guid.NewGuid())
            {
                ScheduleInternal = new CustomSchedule(CustomScheduleType.WEEK_SCHEDULE)
                {
                    LocalTimeInterval = new LocalTimeInterval(TimeSpan.Zero, TimeSpan.Zero),
                    WeekScheduleInfo = new WeekScheduleInfo
                    {
                        Days = new Dictionary<WeekDays, List<LocalTimeInterval>>
                        {
                            { WeekDays.MONDAY, new List<LocalTimeInterval> { nineToSix } },
                            { WeekDays.TUESDAY, new List<LocalTimeInterval> { new LocalTimeInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(18)) } },
                        }
                    }
                }
            };
            var control = new DepartmentScheduleControl();
            control.SetDepartmentEntity(department);

            var schedule = control.GetScheduleInternal();

            Assert.Equal(CustomScheduleType.WEEK_SCHEDULE, schedule.CustomScheduleType);
            Assert.Equal(new[] { WeekDays.MONDAY, WeekDays.TUESDAY }, schedule.WeekScheduleInfo.Days.Keys.ToArray());
            var monday = Assert.Single(schedule.WeekScheduleInfo.Days[WeekDays.MONDAY]);
            Assert.Equal(TimeSpan.FromHours(9), monday.Begin);
            Assert.Equal(TimeSpan.FromHours(18), monday.End);
        }

        [Fact]
        public void DepartmentScheduleKeepsATimeTypedIntoItsCellAndShowsItAsATime()
        {
            var control = new DepartmentScheduleControl();
            control.SetDepartmentEntity(new Department(Guid.NewGuid()));
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(DepartmentScheduleControl)
                .GetField("gridView", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
            using (var form = new System.Windows.Forms.Form())
            {
                form.Controls.Add(control);
                form.Show();
                view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                view.FocusedColumn = view.Columns.ColumnByFieldName("Begin");
                view.ShowEditor();
                foreach (var key in "10:30")
                    view.ActiveEditor.SendKey(null, new System.Windows.Forms.KeyPressEventArgs(key));
                view.CloseEditor();

                Assert.Equal(new TimeSpan(10, 30, 0), ((DateTime)view.GetRowCellValue(0, view.FocusedColumn)).TimeOfDay);
                Assert.Equal(new DateTime(1, 1, 1, 10, 30, 0).ToLongTimeString(), view.GetRowCellDisplayText(0, view.FocusedColumn));
            }
        }

        [Fact]
        public void DepartmentScheduleOffersRoundTheClockOnlyWithTheSameHoursEveryDay()
        {
            var control = new DepartmentScheduleControl();
            control.SetDepartmentEntity(new Department(Guid.NewGuid()));
            Func<string, DevExpress.XtraEditors.CheckEdit> check = name => (DevExpress.XtraEditors.CheckEdit)typeof(DepartmentScheduleControl)
                .GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
            var sameEveryDay = check("checkEditSameEveryDay");
            var roundTheClock = check("checkEditRoundTheClock");

            Assert.False(roundTheClock.Enabled);
            sameEveryDay.Checked = true;
            roundTheClock.Checked = true;
            Assert.Equal(CustomScheduleType.ROUND_THE_CLOCK, control.GetScheduleInternal().CustomScheduleType);
        }

        [Fact]
        public void StorePanelRemovesTheSelectedResponsibleUserFromTheStore()
        {
            var anna = new User(Guid.NewGuid()) { NameLocal = "Anna" };
            var boris = new User(Guid.NewGuid()) { NameLocal = "Boris" };
            var store = new Store(Guid.NewGuid()) { NameLocal = "Bar" };
            store.ResponsibleUsers.AddRange(new[] { anna, boris });
            var panel = new Brarovo.UI.Common.Stores.StoreCommonPanel();
            var changed = 0;
            panel.EditValueChanged += (sender, args) => changed++;
            panel.SetData(store);

            var list = (System.Windows.Forms.ListBox)panel.Controls.Find("listOfResponsibleUsers", true).Single();
            list.SelectedItem = boris;
            var remove = (System.Windows.Forms.Button)panel.Controls.Find("btnRemoveResponsibleUser", true).Single();
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(remove, new object[] { EventArgs.Empty });

            Assert.Equal(new[] { anna }, store.ResponsibleUsers);
            Assert.Equal(1, changed);
        }

        [Fact]
        public void StorePanelAddsTheRoleChosenInItsDialogOnceOnly()
        {
            var cook = new Role(Guid.NewGuid()) { NameLocal = "Cook" };
            Load(cook);
            var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
            Permission.CurrentUser = () => administrator;
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new System.Windows.Forms.Form();
            var store = new Store(Guid.NewGuid()) { NameLocal = "Bar" };
            var panel = new Brarovo.UI.Common.Stores.StoreCommonPanel();
            var changed = 0;
            panel.EditValueChanged += (sender, args) => changed++;
            panel.SetData(store);
            var add = (System.Windows.Forms.Button)panel.Controls.Find("btnAddResponsibleRole", true).Single();
            var onClick = typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var dialogs = 0;
            // The user picks the cook in the dialog and presses Add.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = System.Windows.Forms.Application.OpenForms.OfType<ChooseUserOrRole>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    dialogs++;
                    ((DevExpress.XtraEditors.BaseEdit)dialog.Controls.Find("rcRoleOrUser", true).Single()).EditValue = EntityManager.INSTANCE.Get<Role>(cook.Id);
                    onClick.Invoke(dialog.Controls.Find("btnAdd", true).Single(), new object[] { EventArgs.Empty });
                };
                timer.Start();
                try
                {
                    onClick.Invoke(add, new object[] { EventArgs.Empty });
                    // The same role a second time is refused.
                    onClick.Invoke(add, new object[] { EventArgs.Empty });
                }
                finally
                {
                    Permission.CurrentUser = null;
                }
            }

            Assert.Equal(2, dialogs);
            Assert.Equal(new[] { cook.Id }, store.ResponsibleRoles.Select(r => r.Id));
            Assert.Equal(1, changed);
        }

        [Fact]
        public void AStationTypeThatProductsUseIsNotRemovedAndItsProductsAreListed()
        {
            var hot = new CookingPlaceType(Guid.NewGuid(), new LocalizableValue("Hot"), 600_000);
            var cold = new CookingPlaceType(Guid.NewGuid(), new LocalizableValue("Cold"), 600_000);
            Load(hot, cold, new Product(Guid.NewGuid()) { NameLocal = "Soup", PlaceType = hot });
            var types = new Brarovo.Configuration.CookingPlaceTypes();
            types.Refresh();
            string[] listed = null;
            using (var owner = new System.Windows.Forms.Form())
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The error dialog is read and closed once shown.
                timer.Tick += (sender, args) =>
                {
                    var dialog = System.Windows.Forms.Application.OpenForms.OfType<DeleteCookingPlaceMapErrorDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    listed = ((DevExpress.XtraEditors.ListBoxControl)dialog.Controls.Find("listBoxControl", true).Single()).Items.Cast<object>().Select(i => i.ToString()).ToArray();
                    dialog.Close();
                };
                timer.Start();

                Assert.False(types.Remove(owner, types.Items.Single(t => t.Id == hot.Id)));
                Assert.True(types.Remove(owner, types.Items.Single(t => t.Id == cold.Id)));
            }

            Assert.Equal(new[] { "Soup" }, listed);
            Assert.Equal(new[] { hot.Id }, types.Items.Select(t => t.Id));
            Assert.True(types.IsChanged);
        }

        [Fact]
        public void JournalPresetFiltersReadBackTheCachedEmployeeAndDropAnUnknownOne()
        {
            var anna = new User(Guid.NewGuid()) { NameLocal = "Anna" };
            Load(anna);
            var persister = new EventsJournalPresetPersister { Employee = anna };

            var filters = persister.GetCurrentFilters();
            var restored = new EventsJournalPresetPersister();
            restored.SetValuesByFilters(filters);

            Assert.Same(anna, restored.Employee);
            Assert.Null(restored.Terminal);

            filters[typeof(User).Name] = Guid.NewGuid().ToString();
            restored.SetValuesByFilters(filters);
            Assert.Null(restored.Employee);
        }

        [Fact]
        public void UserAvailabilityRebuildsTheDayIntervalsFromTheSelectedQuarterHours()
        {
            var control = new Brarovo.UI.Common.Controls.UserAvailabilityControl.UserAvailabilityControl();
            ((DevExpress.XtraEditors.CheckEdit)control.Controls.Find("checkEditMultiplicity", true).Single()).Checked = true;
            control.SetInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(12));
            var days = new List<List<LocalTimeInterval>>
            {
                new List<LocalTimeInterval> { new LocalTimeInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(10)) }
            };
            control.SetShiftScheduleInfo(new ShiftScheduleInfo { Days = days });

            // Without a schedule the layout is read back from the selected cells.
            control.SetShiftScheduleInfo(null);

            var monday = control.GetShiftScheduleInfo().Days[0];
            var interval = Assert.Single(monday);
            Assert.Equal(TimeSpan.FromHours(9), interval.Begin);
            Assert.Equal(TimeSpan.FromHours(10), interval.End);
        }

        private sealed class MoveRow
        {
            public decimal Amount;
            public decimal Sum;
        }

        [Fact]
        public void AverageCostIsTheSumOverTheAmountAndZeroWithoutAmount()
        {
            var accumulator = new AverageCostGroupAccumulator<MoveRow>(r => r.Amount, r => r.Sum);

            Assert.Equal(37.5m, accumulator.CalculateAverageCost(new[] { new MoveRow { Amount = 1, Sum = 50 }, new MoveRow { Amount = 3, Sum = 100 } }));
            Assert.Equal(0m, accumulator.CalculateAverageCost(new[] { new MoveRow { Amount = 0, Sum = 10 } }));
        }
    }
}
