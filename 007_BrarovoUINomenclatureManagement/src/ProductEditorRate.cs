/*
 * Edits the hourly rate schedule of a time-pay product as a 24-row by 7-day grid, where each cell
 * holds a rate product, next to a list of selectable rates and the minimum duration and duration
 * step settings. LoadData copies the product's settings into the controls and builds the rate
 * list: the product itself first as the default rate, then every non-deleted RATE product by
 * price, then deleted rates still used by the saved schedule. It then expands the stored rate
 * intervals into per-hour cells. The user selects cells and applies a rate, which rewrites those
 * cell objects in place. SaveData folds the shown cells back into Rate objects with consecutive
 * hours merged, leaving default-rate cells out, and prices are shown per minute or per hour
 * according to a static flag shared by every editor instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    public sealed class ProductEditorRate : ProductEditorTab
    {
        /// <summary>
        /// One grid row: the hour starting at Time and the rate cell for each day of the week; the
        /// day properties are bound by name to the schedule grid's columns.
        /// </summary>
        private sealed class RateScheduleRecord
        {
            public DateTime Time { get; set; }
            /// <summary>
            /// Label for the one-hour slot, e.g. Time 23:00 gives "23:00-00:00" because the clock
            /// text wraps past midnight.
            /// </summary>
            public string TimeString
            {
                get { return String.Format("{0}-{1}", Time.ToString("HH:mm"), Time.AddHours(1).ToString("HH:mm")); }
            }
            public ServiceRateInScheduler Monday { get; set; }
            public ServiceRateInScheduler Tuesday { get; set; }
            public ServiceRateInScheduler Wednesday { get; set; }
            public ServiceRateInScheduler Thursday { get; set; }
            public ServiceRateInScheduler Friday { get; set; }
            public ServiceRateInScheduler Saturday { get; set; }
            public ServiceRateInScheduler Sunday { get; set; }

            /// <summary>
            /// Maps a day index to its property in System.DayOfWeek order, Sunday = 0 through
            /// Saturday = 6, which is how BuildRecords and GetRateSchedule address days; any other
            /// index throws IndexOutOfRangeException. Only this class can set cells through it.
            /// </summary>
            public ServiceRateInScheduler this[int i]
            {
                get
                {
                    switch (i)
                    {
                        case 0:
                            return Sunday;
                        case 1:
                            return Monday;
                        case 2:
                            return Tuesday;
                        case 3:
                            return Wednesday;
                        case 4:
                            return Thursday;
                        case 5:
                            return Friday;
                        case 6:
                            return Saturday;
                        default:
                            throw new IndexOutOfRangeException();
                    }
                }
                private set
                {
                    switch (i)
                    {
                        case 0:
                            Sunday = value;
                            break;
                        case 1:
                            Monday = value;
                            break;
                        case 2:
                            Tuesday = value;
                            break;
                        case 3:
                            Wednesday = value;
                            break;
                        case 4:
                            Thursday = value;
                            break;
                        case 5:
                            Friday = value;
                            break;
                        case 6:
                            Saturday = value;
                            break;
                        default:
                            throw new IndexOutOfRangeException();
                    }
                }
            }

            /// <summary>
            /// Transposes day-major data, data[day][hour], into 24 hour rows; data must hold 7
            /// arrays of at least 24 entries. Time sits on the default DateTime date so only its
            /// time of day matters, e.g. hour 9 gives 09:00. The sequence is lazy and builds
            /// records as it is enumerated.
            /// </summary>
            public static IEnumerable<RateScheduleRecord> BuildRecords(ServiceRateInScheduler[][] data)
            {
                for (var hour = 0; hour < HoursInDay; hour++)
                {
                    var record = new RateScheduleRecord { Time = new DateTime().AddHours(hour) };
                    for (var dayIndex = 0; dayIndex < DaysOfWeekCount; dayIndex++)
                    {
                        record[dayIndex] = data[dayIndex][hour];
                    }
                    yield return record;
                }
            }
        }

        /// <summary>
        /// Row type of the rate list grid, whose single column binds to SelectedRates and shows its
        /// ToString text.
        /// </summary>
        private sealed class ServiceRecord
        {
            public ServiceRate SelectedRates { get; set; }
        }

        /// <summary>
        /// A rate product with its display color and deleted flag; the rate list and, through the
        /// subclass, every schedule cell use this shape, and the cell style handlers read it to
        /// paint and mark cells.
        /// </summary>
        private class ServiceRate
        {
            public ServiceRate(Product product, Color color, bool isDeleted)
            {
                Product = product;
                Color = color;
                IsDeleted = isDeleted;
            }
            public Product Product { get; set; }
            public Color Color { get; set; }
            public bool IsDeleted { get; set; }

            /// <summary>
            /// Shows the price from GetPrice followed by the product's local name, so the text
            /// follows the per-minute flag.
            /// </summary>
            public override string ToString()
            {
                return String.Format("{0} ({1})", CurrencyHelper.MoneyToString(GetPrice(Product), true, true), Product.NameLocal);
            }
        }

        private sealed class ServiceRateInScheduler : ServiceRate
        {
            public ServiceRateInScheduler(Product product, Color color, bool isDeleted) 
                : base(product, color, isDeleted)
            {
            }

            /// <summary>
            /// Schedule cells show only the price; the product name appears in the rate list.
            /// </summary>
            public override string ToString()
            {
                return CurrencyHelper.MoneyToString(GetPrice(Product), true, true);
            }
        }

        /// <summary>
        /// Rows in the full schedule; relative mode shows only the first
        /// HoursInRelativeRateSchedule of them.
        /// </summary>
        private const int HoursInDay = 24;
        private const int HoursInRelativeRateSchedule = 12;
        /// <summary>
        /// Factor GetPrice uses to turn a per-minute price into a per-hour one.
        /// </summary>
        private const int MinutesInHour = 60;

        private const int DaysOfWeekCount = 7;

        /// <summary>
        /// TimeSpan custom format for the duration editors; hh is only the hours component, so a
        /// duration must stay under 24 hours to round-trip, e.g. 90 minutes is "01:30".
        /// </summary>
        private const string DurationFormat = @"hh\:mm";

        private CheckEdit cbTimePayProduct;
        private BrarovoGrid gdRateSchedule;
        private BrarovoGridView gvRateSchedule;
        private BrarovoGridColumn colMon;
        private BrarovoGridColumn colTue;
        private BrarovoGridColumn colWed;
        private BrarovoGridColumn colThu;
        private BrarovoGridColumn colFri;
        private BrarovoGridColumn colSat;
        private BrarovoGridColumn colSun;
        private BrarovoGridColumn colTime;
        private BrarovoGrid gdRates;
        private BrarovoGridView gvRates;
        private BrarovoGridColumn colRates;
        private SimpleButton btnApplyRate;
        private SimpleButton btnClearRate;
        private LabelControl lblSelectedRate;
        private BrarovoGridColumn colSelectedServices;
        private GroupControl groupControlAdtions;
        private GroupControl groupControlPriceMode;
        private RadioGroup rgPricePerMinute;
        private LabelControl lblSelectedRateText;
        private LabelControl labelRateScheduleMode;
        private ComboBoxEdit comboBoxRateScheduleMode;
        private LabelControl labelMinimumTimePayProductDuration;
        private LabelControl labelTimePayProductDurationStep;
        private TextEdit timeEditMinimumTimePayProductDuration;
        private TextEdit timeEditTimePayProductDurationStep;
        private LabelControl labelMinimumTimePayProductDurationTime;
        private LabelControl labelTimePayProductDurationStepTime;
        private CheckEdit checkEditSetMinimumTimePayProductDuration;

        /// <summary>
        /// All 24 hour rows built from the stored schedule; rateScheduleRecords holds the rows
        /// currently shown and shares these record objects, so edits to shown cells land here too.
        /// </summary>
        private readonly List<RateScheduleRecord> allRateScheduleRecords = new List<RateScheduleRecord>(HoursInDay);
        private readonly BindingList<RateScheduleRecord> rateScheduleRecords = new BindingList<RateScheduleRecord>();
        /// <summary>
        /// Rate list source; index 0 is always the product itself, the default rate that SaveData
        /// leaves out.
        /// </summary>
        private readonly BindingList<ServiceRecord> rateRecords = new BindingList<ServiceRecord>();
        /// <summary>
        /// Handed out by list position modulo 7, so the default rate gets MintCream and colors
        /// repeat from the eighth entry on.
        /// </summary>
        private readonly Color[] defaultColors = 
            {Color.MintCream, Color.PaleTurquoise, Color.LightGreen, Color.Khaki, Color.Pink, Color.Plum, Color.LightGray};

        /// <summary>
        /// Paints the time column like the header; the cell style handlers are attached only at run
        /// time, not in the designer.
        /// </summary>
        public ProductEditorRate(DataController dataController)
            : base(dataController)
        {
            InitializeComponent();
            colTime.AppearanceCell.BackColor = gvRateSchedule.Appearance.HeaderPanel.BackColor;
            colTime.AppearanceCell.BackColor2 = gvRateSchedule.Appearance.HeaderPanel.BackColor2;

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                gvRates.RowCellStyle += gvRates_RowCellStyle;
                gvRateSchedule.RowCellStyle += gvRateSchedule_RowCellStyle;
            }
        }

        public override string Caption { get { return Resources.ProductEditorRateCaption; } }

        /// <summary>
        /// Visibility follows the time-pay flag before the controls are filled; the price mode
        /// radio group is set from the shared static flag, so the last choice carries over between
        /// editors.
        /// </summary>
        public override void LoadData()
        {
            cbTimePayProduct.Checked = Data.ProductData.IsTimePayProduct;
            SetRateScheduleVisible(Data.ProductData.IsTimePayProduct);
            FillControlsWithData();
            rgPricePerMinute.EditValue = showPricePerMinute;
        }

        /// <summary>
        /// An empty schedule, where every shown cell holds the default rate, is stored as null
        /// rather than as an empty RateSchedule.
        /// </summary>
        public override void SaveData()
        {
            base.SaveData();
            var rateSchedule = GetRateSchedule();
            if (rateSchedule.IsEmpty())
            {
                Data.ProductData.RateSchedule = null;
            }
            else
            {
                Data.ProductData.RateSchedule = new RateSchedule { Rates = new HashSet<Rate>(rateSchedule) };
            }
        }

        /// <summary>
        /// Folds the shown rows, in time order, into one Rate per product. For each day a cell
        /// extends the interval whose End equals this hour's start, otherwise a new interval
        /// begins: Monday 08:00 and 09:00 with rate X give Begin 480, End 540, then End 600. In
        /// relative mode only the 12 shown rows are read.
        /// </summary>
        private ICollection<Rate> GetRateSchedule()
        {
            var rates = new List<Rate>();
            foreach (var record in rateScheduleRecords.OrderBy(r => r.Time))
            {
                foreach (var dayOfWeek in WeekDays.VALUES)
                {
                    var product = record[(int)dayOfWeek.ToDayOfWeek()].Product;
                    // Cells holding the default rate produce no interval.
                    if (product.Equals(Data.ProductData.Product)) continue;

                    // SingleOrDefault holds because each product is added to rates only once, just
                    // below.
                    var rate = rates.SingleOrDefault(s => s.ServiceRate.Equals(product));
                    if (rate == null)
                    {
                        rate = new Rate(product);
                        rates.Add(rate);
                    }

                    var time = record.Time;

                    // Continuation test: same day and an End equal to this hour's start; ordering
                    // the rows by Time is what lets this find the previous hour's interval.
                    var rateInterval = rate.Intervals.FirstOrDefault(i => i.DayOfWeek == dayOfWeek && i.End.ToTimeSpan().Equals(time.TimeOfDay));
                    if (rateInterval == null)
                    {
                        rateInterval = new RateInterval
                                           {
                                               Begin = new DayTime((int)time.TimeOfDay.TotalMinutes),
                                               DayOfWeek = dayOfWeek
                                           };
                        rate.Intervals.Add(rateInterval);
                    }
                    // The 23:00 slot wraps to 0 minutes, so it is stored as 1440 to keep End after
                    // Begin.
                    var endMinutes = (int)time.AddHours(1).TimeOfDay.TotalMinutes;
                    if (endMinutes == 0)
                        endMinutes = (int)TimeSpan.FromDays(1).TotalMinutes;
                    rateInterval.End = new DayTime(endMinutes);
                }
            }
            return rates;
        }

        /// <summary>
        /// Rejects a time-pay product that also uses balance for sell, showing an error and
        /// returning false.
        /// </summary>
        public override bool CheckData()
        {
            if (Data.ProductData.IsTimePayProduct && Data.ProductData.UseBalanceForSell)
            {
                GuiUtil.ShowErrorMessage(this, Resources.ProductEditorTariffServiceCanNotHasWeightErrorMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handlers are attached and detached here as a group; while attached, setting these
        /// controls from code also writes to the product and calls Changed().
        /// </summary>
        protected override void SubscribeForDataModification()
        {
            cbTimePayProduct.CheckedChanged += TimePayProductCheckedChanged;
            comboBoxRateScheduleMode.SelectedIndexChanged += RateScheduleModeChanged;
            checkEditSetMinimumTimePayProductDuration.CheckedChanged += MinimumTimePayProductDurationCheckedChanged;
            timeEditMinimumTimePayProductDuration.EditValueChanged += MinimumTimePayProductDurationChanged;
            timeEditTimePayProductDurationStep.EditValueChanged += TimePayProductDurationStepChanged;
        }

        protected override void UnsubscribeFromDataModification()
        {
            timeEditTimePayProductDurationStep.EditValueChanged -= TimePayProductDurationStepChanged;
            timeEditMinimumTimePayProductDuration.EditValueChanged -= MinimumTimePayProductDurationChanged;
            checkEditSetMinimumTimePayProductDuration.CheckedChanged -= MinimumTimePayProductDurationCheckedChanged;
            comboBoxRateScheduleMode.SelectedIndexChanged -= RateScheduleModeChanged;
            cbTimePayProduct.CheckedChanged -= TimePayProductCheckedChanged;
        }

        /// <summary>
        /// Index 1 is the relative mode; the shown rows are rebuilt from allRateScheduleRecords, so
        /// cells in hidden hours keep their values.
        /// </summary>
        private void RateScheduleModeChanged(object sender, EventArgs eventArgs)
        {
            Data.Product.RelativeRateSchedule = comboBoxRateScheduleMode.SelectedIndex == 1;
            FillRateScheduleRecords();
            Changed();
        }

        /// <summary>
        /// Enabling the minimum shows a 00:01 prompt and stores the typed duration, or 1 minute if
        /// the box is empty or unparsable; disabling stores null.
        /// </summary>
        private void MinimumTimePayProductDurationCheckedChanged(object sender, EventArgs e)
        {
            timeEditMinimumTimePayProductDuration.Enabled = checkEditSetMinimumTimePayProductDuration.Checked;
            if (checkEditSetMinimumTimePayProductDuration.Checked)
            {
                timeEditMinimumTimePayProductDuration.Properties.NullValuePrompt = DurationToString(1);
                Data.Product.MinimumTimePayProductDurationMinutes = TryParseDuration((string)timeEditMinimumTimePayProductDuration.EditValue) ?? 1;
            }
            else
            {
                timeEditMinimumTimePayProductDuration.Properties.NullValuePrompt = null;
                Data.Product.MinimumTimePayProductDurationMinutes = null;
            }
            Changed();
        }

        /// <summary>
        /// Stores null while the minimum is unchecked, otherwise the parsed duration with a
        /// 1-minute fallback.
        /// </summary>
        private void MinimumTimePayProductDurationChanged(object sender, EventArgs e)
        {
            Data.Product.MinimumTimePayProductDurationMinutes =
                checkEditSetMinimumTimePayProductDuration.Checked
                    ? TryParseDuration((string)timeEditMinimumTimePayProductDuration.EditValue) ?? 1
                    : null;
            Changed();
        }

        /// <summary>
        /// The step is never null; blank or unparsable text stores 1 minute.
        /// </summary>
        private void TimePayProductDurationStepChanged(object sender, EventArgs e)
        {
            Data.Product.TimePayProductDurationStepMinutes =
                TryParseDuration((string) timeEditTimePayProductDurationStep.EditValue) ?? 1;
            Changed();
        }

        /// <summary>
        /// Shows or hides the schedule controls and stores the time-pay flag on the product data.
        /// </summary>
        private void TimePayProductCheckedChanged(object sender, EventArgs e)
        {
            SetRateScheduleVisible(cbTimePayProduct.Checked);
            Data.ProductData.IsTimePayProduct = cbTimePayProduct.Checked;
            Changed();
        }

        /// <summary>
        /// Colors each cell with its rate's color unless the cell is selected, so the selection
        /// highlight stays visible; the deleted flag goes to StrikeOutIf.
        /// </summary>
        private void gvRateSchedule_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var rowData = gvRateSchedule.GetRowCellValue(e.RowHandle, e.Column) as ServiceRate;
            if (rowData != null)
            {
                if (!gvRateSchedule.IsCellSelected(e.RowHandle, e.Column))
                {
                    e.Appearance.BackColor = rowData.Color;
                }
                e.StrikeOutIf(rowData.IsDeleted);
            }
        }

        /// <summary>
        /// Same styling for the rate list.
        /// </summary>
        private void gvRates_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var rowData = gvRates.GetRowCellValue(e.RowHandle, e.Column) as ServiceRate;
            if (rowData != null)
            {
                if (!gvRates.IsCellSelected(e.RowHandle, e.Column))
                {
                    e.Appearance.BackColor = rowData.Color;
                }
                e.StrikeOutIf(rowData.IsDeleted);
            }
        }

        /// <summary>
        /// Clearing applies the default rate, the product itself, to the selected cells; SaveData
        /// skips such cells, so they drop out of the saved schedule.
        /// </summary>
        private void btnDeleteRate_Click(object sender, EventArgs e)
        {
            ApplyRate(rateRecords.Single(p => p.SelectedRates.Product.Equals(Data.ProductData.Product)));
        }

        /// <summary>
        /// First() relies on the button being enabled only while a rate row is selected.
        /// </summary>
        private void btnApplyRate_Click(object sender, EventArgs e)
        {
            ApplyRate(gvRates.GetSelectedRecords<ServiceRecord>().First());
        }

        private void gvRates_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            InitSelectedRateTextAndButtons();
        }

        private void gvRateSchedule_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            InitSelectedRateTextAndButtons();
        }

        /// <summary>
        /// Reads the new mode into the static flag, whose radio item values come from resources and
        /// must be bool; a Begin/EndDataUpdate pair on each grid then refreshes them so cell text
        /// is rebuilt through GetPrice.
        /// </summary>
        private void radioGroupDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            showPricePerMinute = (bool)rgPricePerMinute.EditValue;
            gvRateSchedule.BeginDataUpdate();
            gvRateSchedule.EndDataUpdate();
            gvRates.BeginDataUpdate();
            gvRates.EndDataUpdate();
        }

        /// <summary>
        /// Double-click applies the selected rate; with no selection it does nothing.
        /// </summary>
        private void gvRates_DoubleClick(object sender, EventArgs e)
        {
            var rate = gvRates.GetSelectedRecords<ServiceRecord>().FirstOrDefault();
            if (rate != null)
            {
                ApplyRate(rate);
            }
        }

        /// <summary>
        /// Deleted rates are refused with a message. Otherwise each selected cell's rate object is
        /// overwritten with the chosen product and color and marked not deleted; these are the
        /// objects the records hold, so SaveData later reads the change. No selected cells means no
        /// change and no Changed() call.
        /// </summary>
        private void ApplyRate(ServiceRecord serv)
        {
            if (serv.SelectedRates.IsDeleted)
            {
                GuiUtil.ShowErrorMessage(this, Resources.ProductEditorDeletedRateCannotBeAppliedMessage);
                return;
            }

            var selectedCells = gvRateSchedule.GetSelectedCells();
            if (!selectedCells.Any())
                return;

            gvRateSchedule.BeginDataUpdate();
            foreach (var cell in selectedCells)
            {
                var rowData = gvRateSchedule.GetRowCellValue(cell.RowHandle, cell.Column) as ServiceRate;
                if (rowData != null)
                {
                    rowData.Product = serv.SelectedRates.Product;
                    rowData.Color = serv.SelectedRates.Color;
                    rowData.IsDeleted = false;
                }
            }

            gvRateSchedule.EndDataUpdate();
            gvRateSchedule.ClearSelection();
            Changed();
        }

        /// <summary>
        /// The combo index is 0 when the schedule is not relative and 1 when it is; the minimum box
        /// is filled only when a minimum exists. FillServices must run before FillRateScheduler,
        /// which looks up each scheduled product in rateRecords.
        /// </summary>
        private void FillControlsWithData()
        {
            comboBoxRateScheduleMode.SelectedIndex = !Data.Product.RelativeRateSchedule ? 0 : 1;
            checkEditSetMinimumTimePayProductDuration.Checked = Data.Product.MinimumTimePayProductDurationMinutes != null;
            timeEditMinimumTimePayProductDuration.EditValue = Data.Product.MinimumTimePayProductDurationMinutes != null
                ? DurationToString((int) Data.Product.MinimumTimePayProductDurationMinutes)
                : null;
            timeEditMinimumTimePayProductDuration.Enabled = checkEditSetMinimumTimePayProductDuration.Checked;
            timeEditTimePayProductDurationStep.EditValue =
                DurationToString(Data.Product.TimePayProductDurationStepMinutes);
            FillServices();
            FillRateScheduler();
            InitSelectedRateTextAndButtons();
        }

        /// <summary>
        /// Rebuilds the rate list: the product itself first, then RATE products by ascending
        /// displayed price; the factor of 60 in hour mode does not change this order.
        /// </summary>
        private void FillServices()
        {
            rateRecords.Clear();
            rateRecords.Add(new ServiceRecord { SelectedRates = new ServiceRate(Data.ProductData.Product, defaultColors[0], false) });
            foreach (var prod in EntityManager.INSTANCE.GetAllNotDeleted<Product>(p => p.Type == ProductType.RATE).OrderBy(GetPrice))
            {
                rateRecords.Add(new ServiceRecord { SelectedRates = new ServiceRate(prod, defaultColors[rateRecords.Count % defaultColors.Length], false) });
            }
            gdRates.DataSource = rateRecords;
        }

        /// <summary>
        /// Binds the grid to the shown list, builds all 24 rows from the stored schedule, then
        /// picks the rows to show.
        /// </summary>
        private void FillRateScheduler()
        {
            gdRateSchedule.DataSource = rateScheduleRecords;
            allRateScheduleRecords.Set(RateScheduleRecord.BuildRecords(BuildGridData()));
            FillRateScheduleRecords();
        }
        
        /// <summary>
        /// Clears the selection before replacing the shown rows, then refreshes the grid once after
        /// adding them.
        /// </summary>
        private void FillRateScheduleRecords()
        {
            gvRateSchedule.ClearSelection();
            gvRateSchedule.BeginDataUpdate();
            rateScheduleRecords.Clear();
            rateScheduleRecords.AddRange(GetVisibleRateScheduleRecords());
            gvRateSchedule.EndDataUpdate();
        }

        /// <summary>
        /// Relative mode shows only the first 12 rows, 00:00 to 12:00; otherwise all 24.
        /// </summary>
        private IEnumerable<RateScheduleRecord> GetVisibleRateScheduleRecords()
        {
            if (!Data.Product.RelativeRateSchedule)
            {
                return allRateScheduleRecords;
            }
            return allRateScheduleRecords.Take(HoursInRelativeRateSchedule);
        }
        
        /// <summary>
        /// Builds data[day][hour] with day in System.DayOfWeek order. An hour no interval covers
        /// gets the default rate; a covered one copies color and deleted flag from the product's
        /// list entry. SetUsedDeletedRates runs first so deleted rates in use have an entry, since
        /// Single throws when none matches. Each cell is a new object, so applying a rate never
        /// alters the list entries.
        /// </summary>
        private ServiceRateInScheduler[][] BuildGridData()
        {
            var serviceRates = new ServiceRateInScheduler[DaysOfWeekCount][];

            SetUsedDeletedRates();

            for (var day = 0; day < DaysOfWeekCount; day++)
            {
                serviceRates[day] = new ServiceRateInScheduler[HoursInDay];
                for (var hour = 0; hour < HoursInDay; hour++)
                {
                    var pr = ProductInInterval(day, hour);
                    if (pr == null)
                    {
                        serviceRates[day][hour] = new ServiceRateInScheduler(Data.ProductData.Product, defaultColors[0], false);
                    }
                    else
                    {
                        var service = rateRecords.Single(s => s.SelectedRates.Product.Equals(pr));
                        serviceRates[day][hour] = new ServiceRateInScheduler(pr, service.SelectedRates.Color, service.SelectedRates.IsDeleted);
                    }
                }
            }
            return serviceRates;
        }

        /// <summary>
        /// Appends an entry marked deleted for each deleted RATE product the product's saved
        /// schedule refers to, colored by list position; with no schedule or no rates nothing is
        /// added.
        /// </summary>
        private void SetUsedDeletedRates()
        {
            if (Data.ProductData.Product.RateSchedule != null &&
                Data.ProductData.Product.RateSchedule.Rates != null)
            {
                var deletedProducts =
                    EntityManager.INSTANCE.GetAll<Product>(p => p.Type == ProductType.RATE && p.Deleted)
                        .ToList();
                var products = from deleted in deletedProducts
                               from rate in Data.ProductData.Product.RateSchedule.Rates
                               where Equals(rate.ServiceRate, deleted)
                               select deleted;

                foreach (var product in products)
                {
                    rateRecords.Add(new ServiceRecord
                    {
                        SelectedRates =
                            new ServiceRate(product, defaultColors[rateRecords.Count % defaultColors.Length], true)
                    });
                }
            }
        }

        /// <summary>
        /// Finds the rate whose interval covers this day and hour, Begin &lt;= hour &lt; End in
        /// hours: an interval 08:00-10:00 covers hours 8 and 9. Returns null with no schedule or no
        /// match; SingleOrDefault throws if two rates cover the same hour.
        /// </summary>
        private Product ProductInInterval(int day, int hour)
        {
            if (Data.ProductData.RateSchedule == null)
                return null;

            var rate =
                Data.ProductData.RateSchedule.Rates.SingleOrDefault(
                    r =>
                    r.Intervals.Any(
                        i =>
                        (int) i.DayOfWeek.ToDayOfWeek() == day && i.Begin.ToTimeSpan().TotalHours <= hour &&
                        hour < i.End.ToTimeSpan().TotalHours));
            if (rate == null)
                return null;
            return rate.ServiceRate;
        }

        /// <summary>
        /// Shows or hides the schedule grid, rate list, buttons, group boxes, mode selector and
        /// duration controls together.
        /// </summary>
        private void SetRateScheduleVisible(bool visible)
        {
            gdRateSchedule.Visible = visible;
            gdRates.Visible = visible;
            btnApplyRate.Visible = visible;
            btnClearRate.Visible = visible;
            groupControlAdtions.Visible = visible;
            groupControlPriceMode.Visible = visible;
            labelRateScheduleMode.Visible = visible;
            comboBoxRateScheduleMode.Visible = visible;
            labelMinimumTimePayProductDuration.Visible = visible;
            timeEditMinimumTimePayProductDuration.Visible = visible;
            labelMinimumTimePayProductDurationTime.Visible = visible;
            labelTimePayProductDurationStep.Visible = visible;
            timeEditTimePayProductDurationStep.Visible = visible;
            labelTimePayProductDurationStepTime.Visible = visible;
        }

        /// <summary>
        /// Takes the price list price when the product has a price list item, else SalePrice,
        /// treated as a per-minute price; in hour mode it is multiplied by 60, e.g. 2.50 becomes
        /// 150.00. Static because the nested rate classes call it from ToString.
        /// </summary>
        private static decimal GetPrice(Product p)
        {
            var n = (p.PriceListItem == null) ? p.SalePrice : p.PriceListItem.Price.GetValueOrFakeDefault();
            if (!showPricePerMinute)
            {
                return n * MinutesInHour;
            }
            return n;
        }

        /// <summary>
        /// The label shows the not-selected text, the default-rate format for the product itself,
        /// or the rate's name; Apply and Clear are enabled only when a rate is selected and at
        /// least one schedule cell is selected.
        /// </summary>
        private void InitSelectedRateTextAndButtons()
        {
            bool haveSelectedRates = gvRateSchedule.GetSelectedCells().Any();
            var rate = gvRates.GetSelectedRecords<ServiceRecord>().FirstOrDefault();
            bool isDefaultRate = rate != null && rate.SelectedRates.Product.Equals(Data.ProductData.Product);
            lblSelectedRate.Text = rate == null
                                       ? Resources.TabRateProductNotSelected
                                       : isDefaultRate
                                             ? String.Format(Resources.TabRateDefaultSelectedRateFormat,
                                                             rate.SelectedRates.Product.NameLocal)
                                             : rate.SelectedRates.Product.NameLocal;
            btnClearRate.Enabled = rate != null & haveSelectedRates;
            btnApplyRate.Enabled = rate != null & haveSelectedRates;
        }

        /// <summary>
        /// E.g. 90 minutes gives "01:30".
        /// </summary>
        private static string DurationToString(int durationInMinutes)
        {
            return TimeSpan.FromMinutes(durationInMinutes).ToString(DurationFormat);
        }

        /// <summary>
        /// Returns whole minutes for text matching hh:mm under the current culture, e.g. "01:30"
        /// gives 90; blank or non-matching text gives null.
        /// </summary>
        private static int? TryParseDuration(string durationString)
        {
            if (String.IsNullOrWhiteSpace(durationString)) return null;
            TimeSpan result;
            return !TimeSpan.TryParseExact(durationString, DurationFormat, null, out result) ? (int?) null : (int) result.TotalMinutes;
        }

        /// <summary>
        /// Creates and lays out the controls from resources: the schedule view allows multi-cell
        /// selection and binds its columns to TimeString and the day properties, the rate list
        /// binds SelectedRates, and the button, selection, double-click and radio group events are
        /// wired here rather than in SubscribeForDataModification.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ProductEditorRate));
            var scheduleMenuItemsFactory = new DefaultMenuItemsFactory();
            var ratesMenuItemsFactory = new DefaultMenuItemsFactory();
            cbTimePayProduct = new CheckEdit();
            gdRateSchedule = new BrarovoGrid();
            gvRateSchedule = new BrarovoGridView();
            colTime = new BrarovoGridColumn();
            colMon = new BrarovoGridColumn();
            colTue = new BrarovoGridColumn();
            colWed = new BrarovoGridColumn();
            colThu = new BrarovoGridColumn();
            colFri = new BrarovoGridColumn();
            colSat = new BrarovoGridColumn();
            colSun = new BrarovoGridColumn();
            gdRates = new BrarovoGrid();
            gvRates = new BrarovoGridView();
            colSelectedServices = new BrarovoGridColumn();
            btnApplyRate = new SimpleButton();
            btnClearRate = new SimpleButton();
            lblSelectedRate = new LabelControl();
            groupControlAdtions = new GroupControl();
            lblSelectedRateText = new LabelControl();
            groupControlPriceMode = new GroupControl();
            rgPricePerMinute = new RadioGroup();
            labelRateScheduleMode = new LabelControl();
            comboBoxRateScheduleMode = new ComboBoxEdit();
            labelMinimumTimePayProductDuration = new LabelControl();
            labelTimePayProductDurationStep = new LabelControl();
            timeEditMinimumTimePayProductDuration = new TextEdit();
            timeEditTimePayProductDurationStep = new TextEdit();
            labelMinimumTimePayProductDurationTime = new LabelControl();
            labelTimePayProductDurationStepTime = new LabelControl();
            checkEditSetMinimumTimePayProductDuration = new CheckEdit();
            ((ISupportInitialize)cbTimePayProduct.Properties).BeginInit();
            ((ISupportInitialize)gdRateSchedule).BeginInit();
            ((ISupportInitialize)gvRateSchedule).BeginInit();
            ((ISupportInitialize)gdRates).BeginInit();
            ((ISupportInitialize)gvRates).BeginInit();
            ((ISupportInitialize)groupControlAdtions).BeginInit();
            groupControlAdtions.SuspendLayout();
            ((ISupportInitialize)groupControlPriceMode).BeginInit();
            groupControlPriceMode.SuspendLayout();
            ((ISupportInitialize)rgPricePerMinute.Properties).BeginInit();
            ((ISupportInitialize)comboBoxRateScheduleMode.Properties).BeginInit();
            ((ISupportInitialize)timeEditMinimumTimePayProductDuration.Properties).BeginInit();
            ((ISupportInitialize)timeEditTimePayProductDurationStep.Properties).BeginInit();
            ((ISupportInitialize)checkEditSetMinimumTimePayProductDuration.Properties).BeginInit();
            SuspendLayout();
            // 
            // cbTimePayProduct
            // 
            resources.ApplyResources(cbTimePayProduct, "cbTimePayProduct");
            cbTimePayProduct.Name = "cbTimePayProduct";
            cbTimePayProduct.Properties.Caption = resources.GetString("cbTimePayProduct.Properties.Caption");
            // 
            // gdRateSchedule
            // 
            gdRateSchedule.ColumnsRemovingAvailable = true;
            gdRateSchedule.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(gdRateSchedule, "gdRateSchedule");
            gdRateSchedule.MainView = gvRateSchedule;
            gdRateSchedule.MenuItemsFactory = scheduleMenuItemsFactory;
            gdRateSchedule.Name = "gdRateSchedule";
            gdRateSchedule.RestoreLayout = true;
            gdRateSchedule.ShowAddMenuItem = false;
            gdRateSchedule.ShowClipboardMenu = false;
            gdRateSchedule.ShowContextMenu = false;
            gdRateSchedule.ShowDeleteMenuItem = false;
            gdRateSchedule.ShowEditMenuItem = false;
            gdRateSchedule.UseMultyColumnSortHelper = false;
            gdRateSchedule.ViewCollection.AddRange(new BaseView[] { gvRateSchedule });
            // 
            // gvRateSchedule
            // 
            gvRateSchedule.ActiveFilterEnabled = false;
            gvRateSchedule.AllowCopy = true;
            gvRateSchedule.AllowCut = false;
            gvRateSchedule.AllowPaste = false;
            gvRateSchedule.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gvRateSchedule.Appearance.FocusedCell.BackColor");
            gvRateSchedule.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gvRateSchedule.Appearance.FocusedCell.ForeColor");
            gvRateSchedule.Appearance.FocusedCell.Options.UseBackColor = true;
            gvRateSchedule.Appearance.FocusedCell.Options.UseForeColor = true;
            gvRateSchedule.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gvRateSchedule.Appearance.FocusedRow.BackColor");
            gvRateSchedule.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gvRateSchedule.Appearance.FocusedRow.ForeColor");
            gvRateSchedule.Appearance.FocusedRow.Options.UseBackColor = true;
            gvRateSchedule.Appearance.FocusedRow.Options.UseForeColor = true;
            gvRateSchedule.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gvRateSchedule.Appearance.HideSelectionRow.BackColor");
            gvRateSchedule.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gvRateSchedule.Appearance.HideSelectionRow.ForeColor");
            gvRateSchedule.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gvRateSchedule.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gvRateSchedule.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gvRateSchedule.Appearance.HorzLine.BackColor");
            gvRateSchedule.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gvRateSchedule.Appearance.HorzLine.ForeColor");
            gvRateSchedule.Appearance.HorzLine.Options.UseBackColor = true;
            gvRateSchedule.Appearance.HorzLine.Options.UseForeColor = true;
            gvRateSchedule.Appearance.OddRow.BackColor = (Color)resources.GetObject("gvRateSchedule.Appearance.OddRow.BackColor");
            gvRateSchedule.Appearance.OddRow.Options.UseBackColor = true;
            gvRateSchedule.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gvRateSchedule.Appearance.SelectedRow.BackColor");
            gvRateSchedule.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gvRateSchedule.Appearance.SelectedRow.ForeColor");
            gvRateSchedule.Appearance.SelectedRow.Options.UseBackColor = true;
            gvRateSchedule.Appearance.SelectedRow.Options.UseForeColor = true;
            gvRateSchedule.Columns.AddRange(new GridColumn[] { colTime, colMon, colTue, colWed, colThu, colFri, colSat, colSun });
            gvRateSchedule.GridControl = gdRateSchedule;
            gvRateSchedule.Name = "gvRateSchedule";
            gvRateSchedule.OptionsBehavior.Editable = false;
            gvRateSchedule.OptionsCustomization.AllowColumnMoving = false;
            gvRateSchedule.OptionsCustomization.AllowFilter = false;
            gvRateSchedule.OptionsCustomization.AllowGroup = false;
            gvRateSchedule.OptionsFilter.AllowColumnMRUFilterList = false;
            gvRateSchedule.OptionsFilter.AllowFilterEditor = false;
            gvRateSchedule.OptionsFilter.AllowMRUFilterList = false;
            gvRateSchedule.OptionsMenu.EnableColumnMenu = false;
            gvRateSchedule.OptionsMenu.EnableFooterMenu = false;
            gvRateSchedule.OptionsMenu.EnableGroupPanelMenu = false;
            gvRateSchedule.OptionsSelection.EnableAppearanceFocusedRow = false;
            gvRateSchedule.OptionsSelection.MultiSelect = true;
            gvRateSchedule.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gvRateSchedule.OptionsView.EnableAppearanceOddRow = true;
            gvRateSchedule.OptionsView.ShowDetailButtons = false;
            gvRateSchedule.OptionsView.ShowGroupPanel = false;
            gvRateSchedule.SelectionChanged += gvRateSchedule_SelectionChanged;
            // 
            // colTime
            // 
            colTime.AllowPaste = false;
            colTime.BoundedDataId = null;
            resources.ApplyResources(colTime, "colTime");
            colTime.FieldName = "TimeString";
            colTime.Name = "colTime";
            colTime.OptionsColumn.AllowFocus = false;
            // 
            // colMon
            // 
            colMon.AllowPaste = false;
            colMon.AppearanceCell.Font = (Font)resources.GetObject("colMon.AppearanceCell.Font");
            colMon.AppearanceCell.Options.UseFont = true;
            colMon.BoundedDataId = null;
            resources.ApplyResources(colMon, "colMon");
            colMon.FieldName = "Monday";
            colMon.Name = "colMon";
            colMon.OptionsColumn.AllowMove = false;
            colMon.OptionsFilter.AllowAutoFilter = false;
            colMon.OptionsFilter.AllowFilter = false;
            // 
            // colTue
            // 
            colTue.AllowPaste = false;
            colTue.AppearanceCell.Font = (Font)resources.GetObject("colTue.AppearanceCell.Font");
            colTue.AppearanceCell.Options.UseFont = true;
            colTue.BoundedDataId = null;
            resources.ApplyResources(colTue, "colTue");
            colTue.FieldName = "Tuesday";
            colTue.Name = "colTue";
            // 
            // colWed
            // 
            colWed.AllowPaste = false;
            colWed.AppearanceCell.Font = (Font)resources.GetObject("colWed.AppearanceCell.Font");
            colWed.AppearanceCell.Options.UseFont = true;
            colWed.BoundedDataId = null;
            resources.ApplyResources(colWed, "colWed");
            colWed.FieldName = "Wednesday";
            colWed.Name = "colWed";
            // 
            // colThu
            // 
            colThu.AllowPaste = false;
            colThu.AppearanceCell.Font = (Font)resources.GetObject("colThu.AppearanceCell.Font");
            colThu.AppearanceCell.Options.UseFont = true;
            colThu.BoundedDataId = null;
            resources.ApplyResources(colThu, "colThu");
            colThu.FieldName = "Thursday";
            colThu.Name = "colThu";
            // 
            // colFri
            // 
            colFri.AllowPaste = false;
            colFri.AppearanceCell.Font = (Font)resources.GetObject("colFri.AppearanceCell.Font");
            colFri.AppearanceCell.Options.UseFont = true;
            colFri.BoundedDataId = null;
            resources.ApplyResources(colFri, "colFri");
            colFri.FieldName = "Friday";
            colFri.Name = "colFri";
            // 
            // colSat
            // 
            colSat.AllowPaste = false;
            colSat.AppearanceCell.Font = (Font)resources.GetObject("colSat.AppearanceCell.Font");
            colSat.AppearanceCell.Options.UseFont = true;
            colSat.BoundedDataId = null;
            resources.ApplyResources(colSat, "colSat");
            colSat.FieldName = "Saturday";
            colSat.Name = "colSat";
            // 
            // colSun
            // 
            colSun.AllowPaste = false;
            colSun.AppearanceCell.Font = (Font)resources.GetObject("colSun.AppearanceCell.Font");
            colSun.AppearanceCell.Options.UseFont = true;
            colSun.BoundedDataId = null;
            resources.ApplyResources(colSun, "colSun");
            colSun.FieldName = "Sunday";
            colSun.Name = "colSun";
            // 
            // gdRates
            // 
            gdRates.ColumnsRemovingAvailable = true;
            gdRates.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(gdRates, "gdRates");
            gdRates.MainView = gvRates;
            gdRates.MenuItemsFactory = ratesMenuItemsFactory;
            gdRates.Name = "gdRates";
            gdRates.RestoreLayout = true;
            gdRates.SaveLayout = false;
            gdRates.ShowAddMenuItem = false;
            gdRates.ShowClipboardMenu = false;
            gdRates.ShowContextMenu = false;
            gdRates.ShowDeleteMenuItem = false;
            gdRates.ShowEditMenuItem = false;
            gdRates.UseMultyColumnSortHelper = false;
            gdRates.ViewCollection.AddRange(new BaseView[] { gvRates });
            // 
            // gvRates
            // 
            gvRates.AllowCopy = false;
            gvRates.AllowCut = false;
            gvRates.AllowPaste = false;
            gvRates.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gvRates.Appearance.FocusedCell.BackColor");
            gvRates.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gvRates.Appearance.FocusedCell.ForeColor");
            gvRates.Appearance.FocusedCell.Options.UseBackColor = true;
            gvRates.Appearance.FocusedCell.Options.UseForeColor = true;
            gvRates.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gvRates.Appearance.FocusedRow.BackColor");
            gvRates.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gvRates.Appearance.FocusedRow.ForeColor");
            gvRates.Appearance.FocusedRow.Options.UseBackColor = true;
            gvRates.Appearance.FocusedRow.Options.UseForeColor = true;
            gvRates.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gvRates.Appearance.HideSelectionRow.BackColor");
            gvRates.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gvRates.Appearance.HideSelectionRow.ForeColor");
            gvRates.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gvRates.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gvRates.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gvRates.Appearance.HorzLine.BackColor");
            gvRates.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gvRates.Appearance.HorzLine.ForeColor");
            gvRates.Appearance.HorzLine.Options.UseBackColor = true;
            gvRates.Appearance.HorzLine.Options.UseForeColor = true;
            gvRates.Appearance.OddRow.BackColor = (Color)resources.GetObject("gvRates.Appearance.OddRow.BackColor");
            gvRates.Appearance.OddRow.Options.UseBackColor = true;
            gvRates.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gvRates.Appearance.SelectedRow.BackColor");
            gvRates.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gvRates.Appearance.SelectedRow.ForeColor");
            gvRates.Appearance.SelectedRow.Options.UseBackColor = true;
            gvRates.Appearance.SelectedRow.Options.UseForeColor = true;
            gvRates.Columns.AddRange(new GridColumn[] { colSelectedServices });
            gvRates.GridControl = gdRates;
            gvRates.Name = "gvRates";
            gvRates.OptionsBehavior.Editable = false;
            gvRates.OptionsCustomization.AllowColumnMoving = false;
            gvRates.OptionsCustomization.AllowFilter = false;
            gvRates.OptionsCustomization.AllowGroup = false;
            gvRates.OptionsFilter.AllowColumnMRUFilterList = false;
            gvRates.OptionsFilter.AllowFilterEditor = false;
            gvRates.OptionsFilter.AllowMRUFilterList = false;
            gvRates.OptionsMenu.EnableColumnMenu = false;
            gvRates.OptionsMenu.EnableFooterMenu = false;
            gvRates.OptionsMenu.EnableGroupPanelMenu = false;
            gvRates.OptionsView.EnableAppearanceOddRow = true;
            gvRates.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gvRates.OptionsView.ShowGroupPanel = false;
            gvRates.OptionsView.ShowIndicator = false;
            gvRates.FocusedDataRecordChanged += gvRates_FocusedDataRecordChanged;
            gvRates.DoubleClick += gvRates_DoubleClick;
            // 
            // colSelectedServices
            // 
            colSelectedServices.AppearanceCell.Font = (Font)resources.GetObject("colSelectedServices.AppearanceCell.Font");
            colSelectedServices.AppearanceCell.Options.UseFont = true;
            colSelectedServices.BoundedDataId = "";
            resources.ApplyResources(colSelectedServices, "colSelectedServices");
            colSelectedServices.FieldName = "SelectedRates";
            colSelectedServices.Name = "colSelectedServices";
            // 
            // btnApplyRate
            // 
            resources.ApplyResources(btnApplyRate, "btnApplyRate");
            btnApplyRate.Name = "btnApplyRate";
            btnApplyRate.Click += btnApplyRate_Click;
            // 
            // btnClearRate
            // 
            resources.ApplyResources(btnClearRate, "btnClearRate");
            btnClearRate.Name = "btnClearRate";
            btnClearRate.Click += btnDeleteRate_Click;
            // 
            // lblSelectedRate
            // 
            lblSelectedRate.Appearance.Font = (Font)resources.GetObject("lblSelectedRate.Appearance.Font");
            resources.ApplyResources(lblSelectedRate, "lblSelectedRate");
            lblSelectedRate.Name = "lblSelectedRate";
            // 
            // groupControlAdtions
            // 
            groupControlAdtions.Appearance.BackColor = (Color)resources.GetObject("groupControlAdtions.Appearance.BackColor");
            groupControlAdtions.Appearance.BackColor2 = (Color)resources.GetObject("groupControlAdtions.Appearance.BackColor2");
            groupControlAdtions.Appearance.Options.UseBackColor = true;
            groupControlAdtions.Controls.Add(lblSelectedRateText);
            groupControlAdtions.Controls.Add(btnApplyRate);
            groupControlAdtions.Controls.Add(btnClearRate);
            groupControlAdtions.Controls.Add(lblSelectedRate);
            resources.ApplyResources(groupControlAdtions, "groupControlAdtions");
            groupControlAdtions.Name = "groupControlAdtions";
            // 
            // lblSelectedRateText
            // 
            resources.ApplyResources(lblSelectedRateText, "lblSelectedRateText");
            lblSelectedRateText.Name = "lblSelectedRateText";
            // 
            // groupControlPriceMode
            // 
            groupControlPriceMode.Appearance.BackColor = (Color)resources.GetObject("groupControlPriceMode.Appearance.BackColor");
            groupControlPriceMode.Appearance.BackColor2 = (Color)resources.GetObject("groupControlPriceMode.Appearance.BackColor2");
            groupControlPriceMode.Appearance.Options.UseBackColor = true;
            groupControlPriceMode.Controls.Add(rgPricePerMinute);
            resources.ApplyResources(groupControlPriceMode, "groupControlPriceMode");
            groupControlPriceMode.Name = "groupControlPriceMode";
            // 
            // rgPricePerMinute
            // 
            resources.ApplyResources(rgPricePerMinute, "rgPricePerMinute");
            rgPricePerMinute.Name = "rgPricePerMinute";
            rgPricePerMinute.Properties.Appearance.BackColor = (Color)resources.GetObject("rgPricePerMinute.Properties.Appearance.BackColor");
            rgPricePerMinute.Properties.Appearance.Options.UseBackColor = true;
            rgPricePerMinute.Properties.BorderStyle = BorderStyles.NoBorder;
            rgPricePerMinute.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(resources.GetObject("rgPricePerMinute.Properties.Items"), resources.GetString("rgPricePerMinute.Properties.Items1")),
                new RadioGroupItem(resources.GetObject("rgPricePerMinute.Properties.Items2"), resources.GetString("rgPricePerMinute.Properties.Items3"))
            });
            rgPricePerMinute.SelectedIndexChanged += radioGroupDays_SelectedIndexChanged;
            // 
            // labelRateScheduleMode
            // 
            resources.ApplyResources(labelRateScheduleMode, "labelRateScheduleMode");
            labelRateScheduleMode.Name = "labelRateScheduleMode";
            // 
            // comboBoxRateScheduleMode
            // 
            resources.ApplyResources(comboBoxRateScheduleMode, "comboBoxRateScheduleMode");
            comboBoxRateScheduleMode.Name = "comboBoxRateScheduleMode";
            comboBoxRateScheduleMode.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxRateScheduleMode.Properties.Buttons"))
            });
            comboBoxRateScheduleMode.Properties.DropDownRows = 2;
            comboBoxRateScheduleMode.Properties.Items.AddRange(new object[]
            {
                resources.GetString("comboBoxRateScheduleMode.Properties.Items"),
                resources.GetString("comboBoxRateScheduleMode.Properties.Items1")
            });
            comboBoxRateScheduleMode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // labelMinimumTimePayProductDuration
            // 
            resources.ApplyResources(labelMinimumTimePayProductDuration, "labelMinimumTimePayProductDuration");
            labelMinimumTimePayProductDuration.Name = "labelMinimumTimePayProductDuration";
            // 
            // labelTimePayProductDurationStep
            // 
            resources.ApplyResources(labelTimePayProductDurationStep, "labelTimePayProductDurationStep");
            labelTimePayProductDurationStep.Name = "labelTimePayProductDurationStep";
            // 
            // timeEditMinimumTimePayProductDuration
            // 
            resources.ApplyResources(timeEditMinimumTimePayProductDuration, "timeEditMinimumTimePayProductDuration");
            timeEditMinimumTimePayProductDuration.Name = "timeEditMinimumTimePayProductDuration";
            timeEditMinimumTimePayProductDuration.Properties.Mask.EditMask = resources.GetString("timeEditMinimumTimePayProductDuration.Properties.Mask.EditMask");
            timeEditMinimumTimePayProductDuration.Properties.Mask.MaskType = (MaskType)resources.GetObject("timeEditMinimumTimePayProductDuration.Properties.Mask.MaskType");
            timeEditMinimumTimePayProductDuration.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("timeEditMinimumTimePayProductDuration.Properties.Mask.UseMaskAsDisplayFormat");
            timeEditMinimumTimePayProductDuration.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("timeEditMinimumTimePayProductDuration.Properties.NullValuePromptShowForEmptyValue");
            // 
            // timeEditTimePayProductDurationStep
            // 
            resources.ApplyResources(timeEditTimePayProductDurationStep, "timeEditTimePayProductDurationStep");
            timeEditTimePayProductDurationStep.Name = "timeEditTimePayProductDurationStep";
            timeEditTimePayProductDurationStep.Properties.Mask.EditMask = resources.GetString("timeEditTimePayProductDurationStep.Properties.Mask.EditMask");
            timeEditTimePayProductDurationStep.Properties.Mask.MaskType = (MaskType)resources.GetObject("timeEditTimePayProductDurationStep.Properties.Mask.MaskType");
            timeEditTimePayProductDurationStep.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("timeEditTimePayProductDurationStep.Properties.Mask.UseMaskAsDisplayFormat");
            timeEditTimePayProductDurationStep.Properties.NullValuePrompt = resources.GetString("timeEditTimePayProductDurationStep.Properties.NullValuePrompt");
            timeEditTimePayProductDurationStep.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("timeEditTimePayProductDurationStep.Properties.NullValuePromptShowForEmptyValue");
            // 
            // labelMinimumTimePayProductDurationTime
            // 
            resources.ApplyResources(labelMinimumTimePayProductDurationTime, "labelMinimumTimePayProductDurationTime");
            labelMinimumTimePayProductDurationTime.Name = "labelMinimumTimePayProductDurationTime";
            // 
            // labelTimePayProductDurationStepTime
            // 
            resources.ApplyResources(labelTimePayProductDurationStepTime, "labelTimePayProductDurationStepTime");
            labelTimePayProductDurationStepTime.Name = "labelTimePayProductDurationStepTime";
            // 
            // checkEditSetMinimumTimePayProductDuration
            // 
            resources.ApplyResources(checkEditSetMinimumTimePayProductDuration, "checkEditSetMinimumTimePayProductDuration");
            checkEditSetMinimumTimePayProductDuration.Name = "checkEditSetMinimumTimePayProductDuration";
            checkEditSetMinimumTimePayProductDuration.Properties.Caption = resources.GetString("checkEditSetMinimumTimePayProductDuration.Properties.Caption");
            // 
            // ProductEditorRate
            // 
            Controls.Add(checkEditSetMinimumTimePayProductDuration);
            Controls.Add(labelTimePayProductDurationStepTime);
            Controls.Add(labelMinimumTimePayProductDurationTime);
            Controls.Add(timeEditTimePayProductDurationStep);
            Controls.Add(timeEditMinimumTimePayProductDuration);
            Controls.Add(labelTimePayProductDurationStep);
            Controls.Add(labelMinimumTimePayProductDuration);
            Controls.Add(comboBoxRateScheduleMode);
            Controls.Add(labelRateScheduleMode);
            Controls.Add(groupControlPriceMode);
            Controls.Add(groupControlAdtions);
            Controls.Add(gdRates);
            Controls.Add(gdRateSchedule);
            Controls.Add(cbTimePayProduct);
            Name = "ProductEditorRate";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)cbTimePayProduct.Properties).EndInit();
            ((ISupportInitialize)gdRateSchedule).EndInit();
            ((ISupportInitialize)gvRateSchedule).EndInit();
            ((ISupportInitialize)gdRates).EndInit();
            ((ISupportInitialize)gvRates).EndInit();
            ((ISupportInitialize)groupControlAdtions).EndInit();
            groupControlAdtions.ResumeLayout(false);
            groupControlAdtions.PerformLayout();
            ((ISupportInitialize)groupControlPriceMode).EndInit();
            groupControlPriceMode.ResumeLayout(false);
            ((ISupportInitialize)rgPricePerMinute.Properties).EndInit();
            ((ISupportInitialize)comboBoxRateScheduleMode.Properties).EndInit();
            ((ISupportInitialize)timeEditMinimumTimePayProductDuration.Properties).EndInit();
            ((ISupportInitialize)timeEditTimePayProductDurationStep.Properties).EndInit();
            ((ISupportInitialize)checkEditSetMinimumTimePayProductDuration.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Shared by every instance and read by the static GetPrice; true shows prices per minute,
        /// false per hour.
        /// </summary>
        private static bool showPricePerMinute = true;
    }
}
