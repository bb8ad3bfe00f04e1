/*
 * Shows a server-built report in a pivot grid. The grid's fields, groupings and filters come from
 * named report settings picked in a combo box. Initialize loads the report's columns, creates one
 * pivot field per column, fills the settings list and selects the startup setting. Applying a
 * setting places fields into areas, restores its filters and calls StartFillPivotData, which runs
 * the server request in a background task and loads rows into serverData and group totals into
 * serverSummary. The grid reads cell values from serverData and takes summary values from
 * serverSummary. Filter popups list values from two unique-value caches, and their choices go into
 * currentGridFilters. The preventFillPivotData flag blocks new fills during initialization and
 * while a fill is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common;
using Brarovo.Common.Filter;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.DispatcherTask.Extensions;
using Brarovo.Framework.Common.Localization.Utilities;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.UI.Common.DockWindow;
using Brarovo.UI.Common.Extensions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.LookAndFeel;
using Brarovo.UI.Common.OLAP.Export;

namespace Brarovo.UI.Common.OLAP
{
    public class OlapReportControl : XtraUserControl, IPivotFields, ICheckForClose, IActionShortcutHandler
    {
        /// <summary>
        /// Field whose grid filter is merged with the chain-level department restriction before
        /// each request; see GetCombinedDepartmentFilterCriteria.
        /// </summary>
        private const string DepartmentFieldName = "Department";
        /// <summary>
        /// For DELIVERIES reports this field is always added to the column area and cannot be
        /// dragged out of it.
        /// </summary>
        private const string IsDeliveryFieldName = "Delivery.IsDelivery";

        /// <summary>
        /// Server totals keyed by a map of group field name to group value, for example
        /// {Department: A}, with {} for the grand total. It is null until a fill returns data, and
        /// it is built with SummaryKeyEqualityComparer so that keys assembled separately with equal
        /// content match.
        /// </summary>
        private Dictionary<Dictionary<string, object>, Dictionary<string, object>> serverSummary;
        /// <summary>
        /// Columns the server offers for the current report type, keyed by field name. They are the
        /// source of pivot fields, tags, filterable columns and the request metadata. The map stays
        /// empty if loading them fails.
        /// </summary>
        private IDictionary<string, OlapReportColumn> serverColumns = new Dictionary<string, OlapReportColumn>();
        /// <summary>
        /// Rows bound once as the grid's DataSource in the constructor, each mapping field name to
        /// value. Fills clear and refill this same list instead of replacing it, so the binding
        /// never has to be redone.
        /// </summary>
        private readonly IList<Dictionary<string, object>> serverData = new List<Dictionary<string, object>>();
        private OlapReports reportType;
        /// <summary>
        /// Caller-supplied filters added to every data and unique-value request.
        /// </summary>
        private IDictionary<string, FilterCriteria> customFilters;
        /// <summary>
        /// While true, StartFillPivotData returns at once. It is set for the whole of Initialize
        /// and from the start of a fill until its background task finishes. Calls made meanwhile
        /// are dropped, not queued.
        /// </summary>
        private bool preventFillPivotData;
        private bool isSetupMode;
        /// <summary>
        /// Row-area fields in area order, used by CustomSummary to decide which group values make
        /// up a summary key.
        /// </summary>
        private IEnumerable<PivotGridField> rowGroupFields = new List<PivotGridField>();
        /// <summary>
        /// Column-area fields in area order, used the same way as rowGroupFields.
        /// </summary>
        private IEnumerable<PivotGridField> columnGroupFields = new List<PivotGridField>();
        /// <summary>
        /// Per-field values for every filterable column, queried under the non-pivot filters only,
        /// with nulls removed. Used when a field has no entry in specificUniqueValues.
        /// </summary>
        private readonly IDictionary<string, object[]> generalUniqueValues = new Dictionary<string, object[]>();
        /// <summary>
        /// Per-field values for the currently grouped row and column fields, queried under the same
        /// filters. GetUniqueValues checks this cache before generalUniqueValues.
        /// </summary>
        private readonly IDictionary<string, object[]> specificUniqueValues = new Dictionary<string, object[]>();
        /// <summary>
        /// Filters chosen in grid filter popups, keyed by field name. Once a setting is applied,
        /// its date period filter is not kept here but moved to the period control.
        /// </summary>
        private IDictionary<string, FilterCriteria> currentGridFilters = new Dictionary<string, FilterCriteria>();
        /// <summary>
        /// Whether the next area-change or setting fill also reloads generalUniqueValues. It is
        /// cleared after the first successful load; the refresh button and filter changes reload
        /// regardless.
        /// </summary>
        private bool needLoadGeneralUniqueValues = true;
        private bool allowSave = true;
        private IEnumerable<string> customDetails;
        private Brush comboReportSettingHighlightBrush;
        private StringFormat comboReportSettingLeftAlignTextFormat;
        private StringFormat comboReportSettingRightAlignTextFormat;

        /// <summary>
        /// A field appears in the field list only if every predicate here accepts it. The
        /// filter-area check is always present, while the tag and text predicates are added and
        /// removed as method groups. Remove and Contains find them because delegate equality
        /// compares target and method.
        /// </summary>
        private readonly IList<Predicate<PivotGridField>> fieldFilters = new List<Predicate<PivotGridField>> { FieldIsInFilterArea };
        /// <summary>
        /// Drop targets and highlight areas registered in BindControls and exposed through the
        /// DropTargets and HighlightableAreas properties.
        /// </summary>
        private readonly IList<IOlapFieldDropTarget> dropTargets = new List<IOlapFieldDropTarget>();
        private readonly IList<IOlapHighlightableArea> highlightableAreas = new List<IOlapHighlightableArea>();

        public OlapReportControl()
        {
            // In the designer the constructor stops right after layout, so there are no theme
            // subscription, saved settings or data binding. The theme subscription made here is
            // removed in CheckForClose.
            InitializeComponent();

            if (VsHelper.IsDesigntime)
            {
                return;
            }

            InitComboReportSettingCustomDraw();

            BindControls();
            LoadSettings();

            pivotCtrlOLAPReport.DataSource = serverData;
            LookAndFeelManager.Instance.ShownThemeChanged += LookAndFeelManager_ShownThemeChanged;

            // In the lite edition these buttons stay hidden because SetSetupMode and
            // SetSaveAndRemoveButtonsState skip them in that mode.
            if (CompanySetup.IsBraratroLite)
            {
                buttonReportSettingSave.Visible = buttonReportSettingSaveAs.Visible = buttonReportSettingRemove.Visible = buttonShowPivotFilter.Visible = false;
            }
        }

        /// <summary>
        /// Must be called once after construction. Every step inside the try runs with fills
        /// blocked, so setting the period or filling the combo cannot start a request. The flag is
        /// cleared before the startup setting is selected, so that selection's handler applies the
        /// setting and starts the first real fill.
        /// </summary>
        public void Initialize(OlapReportControlParams controlParams)
        {
            preventFillPivotData = true;
            try
            {
                reportType = controlParams.ReportType;
                customFilters = controlParams.CustomFilters;
                DateRangeSelectionVisible = controlParams.DateRangeSelectionVisible;
                needLoadGeneralUniqueValues = controlParams.NeedLoadGeneralUniqueValues;
                SetSetupMode(controlParams.IsSetupMode);
                allowSave = controlParams.AllowSave;

                customDetails = controlParams.CustomDetails;
                if (customDetails != null)
                {
                    labelCustomDetails.Text = string.Join(Environment.NewLine, customDetails);
                    labelCustomDetails.Visible = true;
                }

                // Columns must be loaded before a setting is applied, because ApplySettingFields
                // finds pivot fields by name and skips names with no field.
                InitServerColumns();
                InitSettingsList(controlParams.DefaultSettingName, controlParams.CustomSettings);

                // Default period; a setting that carries a date period filter replaces it when
                // applied.
                periodCtrlOLAPReportPeriod.SetPeriod(DatePeriod.CURRENT_MONTH);
            }
            finally
            {
                preventFillPivotData = false;
            }


            // A non-empty startup name wins; otherwise the default name is used.
            // SelectStartupSetting throws if no combo item has that name.
            var settingName = String.IsNullOrEmpty(controlParams.StartupSettingName) ? controlParams.DefaultSettingName : controlParams.StartupSettingName;
            SelectStartupSetting(settingName);
        }

        /// <summary>
        /// The visibility of the period control also decides whether a date filter is sent (see
        /// GetDateRangeFilter).
        /// </summary>
        private bool DateRangeSelectionVisible
        {
            get { return periodCtrlOLAPReportPeriod.Visible; }
            set { periodCtrlOLAPReportPeriod.Visible = value; }
        }

        private OlapReportSetting SelectedSetting
        {
            get { return comboReportSetting.SelectedItem as OlapReportSetting; }
        }

        /// <summary>
        /// Starts an asynchronous reload of the grid. Rows are cleared on the UI thread first so
        /// the grid never shows stale data. With no fields in the data, row or column area, it
        /// returns with the grid empty and leaves the flag unset. Field names and filters are read
        /// here on the UI thread before the background task starts.
        /// </summary>
        private void StartFillPivotData(bool refreshFieldsUniqueValue)
        {
            if (preventFillPivotData)
            {
                return;
            }

            // очищаем данные уже на этот момент
            serverData.Clear();
            pivotCtrlOLAPReport.RefreshData();

            var aggregateFields = GetAreaFieldNames(PivotArea.DataArea);
            var groupRowFields = GetAreaFieldNames(PivotArea.RowArea);
            var groupColumnFields = GetAreaFieldNames(PivotArea.ColumnArea);

            if (aggregateFields.IsNullOrEmpty() && groupRowFields.IsNullOrEmpty() && groupColumnFields.IsNullOrEmpty())
            {
                return;
            }

            // Cleared only in the background task's finally block, so any further calls are
            // ignored until this fill ends, whether it succeeds or fails.
            preventFillPivotData = true;
            var allFilters = GetOverallFilters();
            var nonPivotFilters = GetNonPivotFilters();

            this.StartBackgroundTask(context =>
            {
                try
                {
                    var contextCancel = context.GetCancelToken();
                    // Stops before the server call if the task was cancelled while waiting to
                    // start.
                    contextCancel.ThrowIfCancellationRequested();

                    serverData.Clear();
                    serverSummary = null;

                    // The request carries grouping and aggregate field names, the merged filters,
                    // the column map and the selected setting.
                    var call = OlapMethods.BuildReport(reportType, true, groupRowFields, groupColumnFields, aggregateFields, allFilters, serverColumns, SelectedSetting);
                    var callResult = call.BackgroundCall(context);
                    // A null result ends the task without touching the grid; the outer finally
                    // still re-enables fills.
                    if (callResult == null)
                    {
                        return;
                    }
                    // UI cancellation is turned off once the result has arrived. After the check
                    // below, nothing else cancels the task before the grid update.
                    context.DisableUiCancellation();

                    contextCancel.ThrowIfCancellationRequested();

                    // Paired with EndUpdateAsync in the finally block below, so the grid's update
                    // is closed even if copying the data throws.
                    this.InvokeAction(() => pivotCtrlOLAPReport.BeginUpdate());

                    var manualResetEvent = new ManualResetEventSlim();
                    AsyncOperationResult operationResult = null;
                    try
                    {
                        if (callResult.HasValue)
                        {
                            // начинаем обновление, чтобы данные добавлялись в транзакции
                            // для предотвращения частых перерисовывания и быстрого мигания пустого pivot-грида
                            // потом на EndUpdateAsync он сделает обновление и синхронный RefreshData внутри
                            serverData.AddRange(callResult.Value.Data);
                            // The server's totals are copied into a dictionary that compares keys
                            // by content. Two keys with equal content would make this constructor
                            // throw.
                            serverSummary = new Dictionary<Dictionary<string, object>, Dictionary<string, object>>(callResult.Value.Summary, new SummaryKeyEqualityComparer());
                        }

                        // обновляем pivotGrid синхронно
                        this.InvokeAction(() =>
                                     {
                                         pivotCtrlOLAPReport.RefreshData();
                                     });
                    }
                    finally
                    {
                        // EndUpdateAsync reports completion through a callback; the callback
                        // stores the result and signals the event the background thread waits on.
                        this.InvokeAction(() => pivotCtrlOLAPReport.EndUpdateAsync(r =>
                                                                               {
                                                                                   operationResult = r;
                                                                                   manualResetEvent.Set();
                                                                               }));
                    }


                    // Example: an update that finishes within 100 ms never hides the grid. One
                    // that takes two seconds hides it after 250 ms and shows it again when done.
                    if (!manualResetEvent.Wait(250))
                    {
                        // скрываем и показываем грид после обновления данных (если оно происходит дольше нашего таймаута)
                        this.InvokeAction(() => pivotCtrlOLAPReport.Visible = false);
                        manualResetEvent.Wait();
                    }
                    this.InvokeAction(() => pivotCtrlOLAPReport.Visible = true);

                    // An error from the asynchronous end of the update is rethrown only after the
                    // grid is visible again.
                    if (operationResult != null && operationResult.Exception != null)
                    {
                        throw operationResult.Exception;
                    }

                    // General values are reloaded only when data came back and a refresh was asked
                    // for. needLoadGeneralUniqueValues is then cleared so later area changes skip
                    // this query.
                    if (callResult.HasValue && refreshFieldsUniqueValue)
                    {
                        // служные проверочные значения для выбранного отчета
                        FillGeneralUniqueValues(nonPivotFilters, context);
                        needLoadGeneralUniqueValues = false;
                    }

                    // служные конкретные значения дополнительны проверочные значения для группируемых полей и фильтров
                    FillSpecificUniqueValues(refreshFieldsUniqueValue, groupRowFields.Union(groupColumnFields).ToList(), nonPivotFilters, context);
                }
                finally
                {
                    // Set back on the UI thread, where every other read and write of the flag
                    // happens.
                    this.InvokeAction(() => preventFillPivotData = false); // разрешаем обновления, даже в случае облома
                }
            });
        }

        /// <summary>
        /// Merges every filter a data request needs: non-pivot filters first, then grid filters.
        /// The department entry is assigned through the indexer last, so it replaces any Department
        /// filter from the grid or the caller.
        /// </summary>
        private Dictionary<string, FilterCriteria> GetOverallFilters()
        {
            var result = new Dictionary<string, FilterCriteria>();
            result.AddRange(GetNonPivotFilters());
            result.AddRange(currentGridFilters);
            FilterCriteria combinedDepartmentFilterCriteria = GetCombinedDepartmentFilterCriteria();
            if (combinedDepartmentFilterCriteria != null)
                result[DepartmentFieldName] = combinedDepartmentFilterCriteria;

            return result;
        }

        /// <summary>
        /// Date range filter (when shown and the report type has a date field) plus caller filters.
        /// Unique-value queries use only these, so grid filters never narrow the value lists shown
        /// in filter popups.
        /// </summary>
        private Dictionary<string, FilterCriteria> GetNonPivotFilters()
        {
            var result = new Dictionary<string, FilterCriteria>();

            var dateRangeFilter = GetDateRangeFilter();
            if (dateRangeFilter != null)
            {
                result.AddRange(dateRangeFilter);
            }
            if (customFilters != null)
            {
                result.AddRange(customFilters);
            }

            return result;
        }

        /// <summary>
        /// Combines the chain department restriction with the grid's Department value filter. With
        /// neither it returns null; with only one it returns that one. With an include-type grid
        /// filter it keeps the overlap, for example chain {A,B} and grid {B,C} give include {B}. A
        /// grid filter that is not a value-set filter counts as absent here.
        /// </summary>
        private FilterValuesSetCriteria GetCombinedDepartmentFilterCriteria()
        {
            FilterValuesSetCriteria filterCriteriaForChainLevel = null;

            if (MultiDepartments.Instance.IsChainFilteredMode)
            {
                filterCriteriaForChainLevel = new FilterIncludeValuesCriteria(MultiDepartments.Instance.ChainDepartments.Select(d => d.Name));
            }

            FilterCriteria filterCriteriaForGrid = currentGridFilters.ContainsKey(DepartmentFieldName)
                    ? currentGridFilters[DepartmentFieldName]
                    : null;

            var filterValuesSetCriteriaForGrid = filterCriteriaForGrid as FilterValuesSetCriteria;

            if (filterCriteriaForChainLevel == null && filterValuesSetCriteriaForGrid == null)
                return null;

            if (filterCriteriaForChainLevel == null)
                return filterValuesSetCriteriaForGrid;

            if (filterValuesSetCriteriaForGrid == null)
                return filterCriteriaForChainLevel;

            // The exclude case also excludes every known department outside the chain, plus null.
            // Example: known {A,B,C}, chain {A,B}, grid excludes {A}. The outside set is {C,null},
            // so the result excludes {A,C,null} and only B passes.
            if (filterValuesSetCriteriaForGrid is FilterExcludeValuesCriteria)
            {
                IEnumerable<object> allDepartments = GetUniqueValuesPlusNull(DepartmentFieldName);
                IEnumerable<object> enabledDepartments = allDepartments.Except(filterCriteriaForChainLevel.Values);
                IEnumerable<object> checkedDepartmentsInExcludeFilter = filterValuesSetCriteriaForGrid.Values.Union(enabledDepartments);
                return new FilterExcludeValuesCriteria(checkedDepartmentsInExcludeFilter);
            }

            return new FilterIncludeValuesCriteria(filterCriteriaForChainLevel.Values.Intersect(filterValuesSetCriteriaForGrid.Values));
        }

        /// <summary>
        /// Returns null when the period control is hidden or the report type has no date field.
        /// Otherwise it maps that field to the period control's criteria.
        /// </summary>
        private IDictionary<string, FilterCriteria> GetDateRangeFilter()
        {
            // поля с датами остались не во всех типах отчетов, и их пришлось сделать необязательными
            if (!DateRangeSelectionVisible)
            {
                return null;
            }

            var datePeriodFilterFieldName = GetDatePeriodFilterFieldNameForReportType(reportType);
            if (string.IsNullOrEmpty(datePeriodFilterFieldName))
            {
                return null;
            }

            return new Dictionary<string, FilterCriteria>
                   {
                       { datePeriodFilterFieldName, periodCtrlOLAPReportPeriod.GetOlapFilterCriteria() }
                   };
        }

        /// <summary>
        /// A null report type yields an empty name, which callers treat as having no date field.
        /// </summary>
        private static string GetDatePeriodFilterFieldNameForReportType(OlapReports reportType)
        {
            return reportType != null
                       ? reportType.DateOlapField
                       : String.Empty;
        }

        /// <summary>
        /// Runs on the background thread. The cache is cleared first, so a failed query leaves it
        /// empty rather than stale. Only columns marked FilteringAllowed are queried. Null lists
        /// are skipped and nulls are dropped from each list, since the filter popup adds its own
        /// null item.
        /// </summary>
        private void FillGeneralUniqueValues(Dictionary<string, FilterCriteria> filters, IBackgroundTaskContext context)
        {
            generalUniqueValues.Clear();

            List<string> columns = serverColumns.Where(pair => pair.Value.FilteringAllowed).Select(pair => pair.Key).ToList();
            var result = OlapMethods.UniqueValues(reportType, filters, columns).BackgroundCall(context);

            if (result == null || result.Value == null)
            {
                return;
            }

            foreach (var item in result.Value.Where(item => item.Value != null))
            {
                generalUniqueValues.Add(item.Key, item.Value.Where(item1 => item1 != null).ToArray());
            }
        }

        /// <summary>
        /// With refresh, it clears the cache and queries every grouped field. Otherwise it keeps
        /// entries for fields still grouped, drops the rest and queries only new ones. Example:
        /// cached {A,B}, grouped {B,C}: A is removed, B is kept and only C is fetched. With nothing
        /// new, no server call is made.
        /// </summary>
        private void FillSpecificUniqueValues(bool refresh, ICollection<string> fields, Dictionary<string, FilterCriteria> filters, IBackgroundTaskContext context)
        {
            List<string> columns;
            if (refresh)
            {
                specificUniqueValues.Clear();
                columns = new List<string>(fields);
            }
            else
            {
                var currentFields = new List<string>();
                var fieldsToRemove = new List<string>();

                foreach (var column in specificUniqueValues.Keys)
                {
                    if (fields.Contains(column))
                    {
                        currentFields.Add(column);
                    }
                    else
                    {
                        fieldsToRemove.Add(column);
                    }
                }

                foreach (var fieldToRemove in fieldsToRemove)
                {
                    specificUniqueValues.Remove(fieldToRemove);
                }

                columns = fields.Except(currentFields).ToList();
            }

            if (!columns.Any())
            {
                return;
            }

            var result = OlapMethods.ActualUniqueValues(reportType, filters, columns).BackgroundCall(context);

            if (result == null || result.Value == null)
            {
                return;
            }

            foreach (var item in result.Value.Where(item => item.Value != null))
            {
                specificUniqueValues.Add(item.Key, item.Value.Where(item1 => item1 != null).ToArray());
            }
        }

        /// <summary>
        /// Looks in the specific cache first, then the general one. Null means no values are known,
        /// and the filter popup then shows no list items. Extra values, when given, are appended
        /// and duplicates removed.
        /// </summary>
        private IEnumerable<object> GetUniqueValues(string field, IEnumerable<object> values)
        {
            object[] availableValues = specificUniqueValues.ContainsKey(field)
                                           ? specificUniqueValues[field]
                                           : generalUniqueValues.ContainsKey(field)
                                                 ? generalUniqueValues[field]
                                                 : null;

            if (availableValues == null || values == null)
            {
                return availableValues;
            }

            return availableValues.Concat(values).Distinct().ToArray();
        }

        /// <summary>
        /// Like GetUniqueValues, but always includes null, so department exclusion also covers rows
        /// with no department. With nothing cached the result is just {null}.
        /// </summary>
        private IEnumerable<object> GetUniqueValuesPlusNull(string field)
        {
            object[] availableValues = specificUniqueValues.ContainsKey(field)
                                           ? specificUniqueValues[field]
                                           : generalUniqueValues.ContainsKey(field)
                                                 ? generalUniqueValues[field]
                                                 : null;
                        
            IEnumerable<object> oneNullValue = ((object) null).AsSequence<object>();
            return availableValues != null
                       ? availableValues.Concat(oneNullValue).Distinct()
                       : oneNullValue;
        }

        /// <summary>
        /// Fields of one area in their on-screen order.
        /// </summary>
        private IEnumerable<PivotGridField> GetAreaFields(PivotArea area)
        {
            return pivotCtrlOLAPReport.PivotGridFields.Where(field => field.Area == area).OrderBy(field => field.AreaIndex);
        }

        private ICollection<string> GetAreaFieldNames(PivotArea area)
        {
            return GetAreaFields(area).Select(field => field.FieldName).ToList();
        }

        /// <summary>
        /// Builds a key from the cell's group values and looks it up in serverSummary. For each
        /// entry it walks the cached group fields in area order, taking each value from the first
        /// drill-down row and stopping at the cell's own field. Example: rows grouped [Department,
        /// Waiter] and a Department subtotal give key {Department: A}. A missing key or field
        /// returns the grid's own value.
        /// </summary>
        private object GetCustomSummary(PivotDrillDownDataSource source, IDictionary<PivotGridField, IEnumerable<PivotGridField>> summaryKey, string fieldName, object defaultValue)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (summaryKey == null)
            {
                throw new ArgumentNullException(nameof(summaryKey));
            }

            // если запрос не прошел и данных с сервера нет, данные по итогам будут null
            if (serverSummary == null)
            {
                return defaultValue;
            }

            // строим значение ключа правильно - только используемые раскладки columns и rows переписываем
            var cleanSummaryKey = new Dictionary<string, object>();
            foreach (var group in summaryKey.Where(group => group.Value != null))
            {
                foreach (var groupField in group.Value)
                {
                    cleanSummaryKey.Add(groupField.FieldName, source[0][groupField]);
                    // если уже подобрали поле из второго аргумента, оно и должно быть указано последним в ключе
                    if (groupField.Equals(group.Key)) break;
                }
            }

            Dictionary<string, object> summary;
            if (!serverSummary.TryGetValue(cleanSummaryKey, out summary))
            {
                // если данные с сервера отсутствуют, возвращаем дефолтное значение
                return defaultValue;
            }
            object value;
            if (!summary.TryGetValue(fieldName, out value))
            {
                return defaultValue;
            }
            return value;
        }

        /// <summary>
        /// Compares summary keys by content so that keys built in CustomSummary match those from
        /// the server.
        /// </summary>
        private sealed class SummaryKeyEqualityComparer : EqualityComparer<Dictionary<string, object>>
        {
            public override bool Equals(Dictionary<string, object> x, Dictionary<string, object> y)
            {
                if (ReferenceEquals(x, y))
                {
                    return true;
                }

                if (x == null || y == null)
                {
                    return false;
                }

                // Equal when both have the same count and every key of x is in y with an
                // Equals-equal value; key order does not matter.
                return x.Count == y.Count
                       && x.All(xItem =>
                                    y.ContainsKey(xItem.Key)
                                    && Equals(xItem.Value, y[xItem.Key])
                           );
            }

            public override int GetHashCode(Dictionary<string, object> obj)
            {
                if (obj == null)
                {
                    throw new ArgumentNullException(nameof(obj));
                }

                // Sums a hash per pair, so the result does not depend on enumeration order. Values
                // are hashed through ToString, so values that compare equal must also print the
                // same, as boxed 5 and 5 do. The sum wraps on overflow in the default unchecked
                // context.
                return obj.Aggregate(0, (acc, pair) => acc + pair.Key.GetHashCode() + (pair.Value != null ? pair.Value.ToString().GetHashCode() : 0));
            }
        }

        /// <summary>
        /// Name of the selected setting, or empty when none is selected; used for the tab title and
        /// the Excel header.
        /// </summary>
        private string GetTabCaption()
        {
            OlapReportSetting selectedPreset = SelectedSetting;
            return selectedPreset != null ? selectedPreset.NameLocal : String.Empty;
        }

        #region Binding & Initialization

        /// <summary>
        /// Gives the field list, grid and aggregation panel this control as their IPivotFields, and
        /// registers which controls accept dropped fields and which can be highlighted.
        /// </summary>
        private void BindControls()
        {
            listBoxFields.PivotFields = this;
            pivotCtrlOLAPReport.PivotFields = this;
            panelAggregationFields.PivotFields = this;

            dropTargets.Add(listBoxFields);
            dropTargets.Add(panelAggregationFields);

            highlightableAreas.Add(panelAggregationFields);
            highlightableAreas.Add(pivotCtrlOLAPReport);
        }

        private sealed class OlapTabSettings
        {
            public bool AutoRefresh;
        }

        /// <summary>
        /// Reads the persisted tab options stored under this type's name; when nothing is stored,
        /// auto-refresh defaults to on. CheckForClose writes them back.
        /// </summary>
        private void LoadSettings()
        {
            var defaultOlapTabSettings = new OlapTabSettings
                                             {
                                                 AutoRefresh = true,
                                             };
            var settings = new TabSettingsPersister<OlapTabSettings>(GetType().Name, defaultOlapTabSettings);
            var olapTabSettings = settings.LoadSettings();
            checkAutoUpdate.Checked = olapTabSettings.AutoRefresh;
        }

        /// <summary>
        /// Setup mode shows the field list, aggregation and tag panels. The save and remove buttons
        /// follow it only outside the lite edition.
        /// </summary>
        private void SetSetupMode(bool isSetup)
        {
            isSetupMode = isSetup;
            panelFilters.Visible = isSetupMode;
            panelAggregationFields.Visible = isSetupMode;
            panelTags.Visible = isSetupMode;

            if (!CompanySetup.IsBraratroLite)
            {
                buttonReportSettingSave.Visible = isSetupMode;
                buttonReportSettingSaveAs.Visible = isSetupMode;
                buttonReportSettingRemove.Visible = isSetupMode;
            }
        }

        /// <summary>
        /// Waits for the column list through AsyncCallHelper. If the call reports failure, columns
        /// stay empty and no grid fields or tags are created.
        /// </summary>
        private void InitServerColumns()
        {
            var asyncCallHelper = new AsyncCallHelper<Dictionary<string, OlapReportColumn>>(this);
            if (!asyncCallHelper.Call(ServiceClientFactory.OlapReportService.GetAvailableColumns(reportType)))
            {
                return;
            }

            serverColumns = asyncCallHelper.Value;
            InitGridFields(serverColumns);
            InitTagsPanel(serverColumns.Select(pair => pair.Value));
        }

        /// <summary>
        /// Adds all fields inside one grid update, measuring captions with a single Graphics that
        /// is disposed afterwards.
        /// </summary>
        private void InitGridFields(IEnumerable<KeyValuePair<string, OlapReportColumn>> fields)
        {
            pivotCtrlOLAPReport.BeginUpdate();
            try
            {
                using (Graphics graphics = pivotCtrlOLAPReport.CreateGraphics())
                {
                    foreach (var column in fields)
                    {
                        var field = OlapPivotGridFieldFactory.CreatePivotField(column.Key, column.Value);

                        RejectFilterToDragIfDelivery(field);
                        RejectFieldToFilterIfStock(field);
                        // Must run before AutoFitField so the measured width includes the currency
                        // suffix.
                        AddCurrenyToMoneyFieldCaption(field);
                        pivotCtrlOLAPReport.Fields.Add(field);
                        AutoFitField(graphics, field);
                    }
                }
            }
            finally
            {
                pivotCtrlOLAPReport.EndUpdate();
            }
        }

        private void AddCurrenyToMoneyFieldCaption(PivotGridField field)
        {
            var moneyField = field as MoneyPivotGridField;
            if (moneyField != null)
            {
                // Example: a caption "Sum" becomes "Sum, " followed by the GUI currency name.
                moneyField.Caption = moneyField.Caption + ", " + CurrencyHelper.GuiCurrencyName;
            }
        }

        private void RejectFilterToDragIfDelivery(PivotGridField field)
        {
            if (reportType == OlapReports.DELIVERIES && field.FieldName.Equals(IsDeliveryFieldName))
            {
                // The flag field is kept in the column area by ApplySettingFields and cannot be
                // dragged out.
                field.Options.AllowDrag = DefaultBoolean.False;
            }
        }

        private void RejectFieldToFilterIfStock(PivotGridField field)
        {
            if (reportType == OlapReports.STOCK && field.FieldName == OlapReports.STOCK.DateOlapField)
            {
                // The stock report's date field gets no grid filter popup.
                field.Options.AllowFilter = DefaultBoolean.False;
            }
        }

        private void AutoFitField(Graphics graphics, PivotGridField field)
        {
            // Width is the caption's text width plus 30, but never below 100. Example: 52.4 gives
            // 82.4, which rounds to 82 and is raised to 100; 120 gives 150.
            float width = graphics.MeasureString(field.Caption, pivotCtrlOLAPReport.Font).Width + 30;
            field.Width = Math.Max(100, Convert.ToInt32(width));
        }

        private void InitTagsPanel(IEnumerable<OlapReportColumn> fields)
        {
            // Every tag from every column, without duplicates or empty entries, in sorted order.
            var tags = (from column in fields
                        from tag in column.Tags
                        select tag)
                       .Distinct()
                       .Where(tag => !String.IsNullOrEmpty(tag))
                       .OrderBy(tag => tag);

            panelTags.Init(tags);
        }

        /// <summary>
        /// When a name is given, the generated default setting comes first, followed by the
        /// caller's settings or, if those are null, all presets for the report type.
        /// </summary>
        private void InitSettingsList(string defaultSettingName, IEnumerable<OlapReportSetting> customSettings)
        {
            var config = new List<OlapReportSetting>();

            if (!String.IsNullOrEmpty(defaultSettingName))
            {
                config.Add(CreateDefaultSetting(defaultSettingName));
            }
            config.AddRange(customSettings ?? OlapReportSetting.GetAllAvailablePresets(reportType));

            comboReportSetting.Properties.Items.AddRange(config);
        }

        /// <summary>
        /// Two text layouts for the combo items, both vertically centered: right-aligned for the
        /// status marker and left-aligned for the name.
        /// </summary>
        private void InitComboReportSettingCustomDraw()
        {
            InitHighlightBrush();

            comboReportSettingRightAlignTextFormat = new StringFormat
                                                     {
                                                         LineAlignment = StringAlignment.Center,
                                                         Alignment = StringAlignment.Far,
                                                     };
            comboReportSettingLeftAlignTextFormat = new StringFormat
                                                     {
                                                         LineAlignment = StringAlignment.Center,
                                                     };
        }

        /// <summary>
        /// Builds the selection brush from the active skin's highlight color; it is rebuilt on each
        /// theme change.
        /// </summary>
        private void InitHighlightBrush()
        {
            var skin = CommonSkins.GetSkin(comboReportSetting.LookAndFeel.ActiveLookAndFeel);
            var color = skin.Colors.GetColor(CommonColors.Highlight);
            comboReportSettingHighlightBrush = new SolidBrush(color);
        }

        /// <summary>
        /// The default setting gets include filters so that only non-deleted rows show, for each
        /// report type that has those fields.
        /// </summary>
        private OlapReportSetting CreateDefaultSetting(string defaultSettingName)
        {
            var setting = new OlapReportSetting(defaultSettingName)
                                    {
                                        IsDefault = true,
                                    };

            // если поля с записями присутствуют в DataSet отчета, добавляем к фильтру значения по умолчанию
            if (reportType.DeletedWithWriteoffOlapField != null)
            {
                setting.Filters.Add(
                    reportType.DeletedWithWriteoffOlapField,
                    new FilterIncludeValuesCriteria(DishDeletionStatus.NOT_DELETED));
            }

            if (reportType.OrderDeletedOlapField != null)
            {
                setting.Filters.Add(
                    reportType.OrderDeletedOlapField,
                    new FilterIncludeValuesCriteria(OrderDeletionStatus.NOT_DELETED));
            }

            return setting;
        }

        private void SelectStartupSetting(string settingName)
        {
            // The first item whose local name matches is selected; the comparison is exact and
            // case-sensitive.
            var settingToSelect = comboReportSetting.Properties.Items.Cast<OlapReportSetting>().FirstOrDefault(item => item.NameLocal == settingName);

            if (settingToSelect == null)
            {
                throw new BrarovoException(string.Format("Report {0} doesn't exist", settingName));
            }

            comboReportSetting.SelectedItem = settingToSelect;
            comboReportSetting.Refresh();
        }

        #endregion

        #region Applying & Filling Report

        /// <summary>
        /// Applies the selected setting to the grid, then reloads. Fields and filters change inside
        /// one grid update, and group fields are cached only after areas are set. The field list,
        /// aggregation panel and tab caption are refreshed before the fill, and general unique
        /// values are loaded only while still needed.
        /// </summary>
        private void ApplySelectedSetting()
        {
            var setting = SelectedSetting;
            if (setting == null)
            {
                return;
            }

            SetSaveAndRemoveButtonsState(setting);

            pivotCtrlOLAPReport.BeginUpdate();
            try
            {
                ApplySettingFields(setting);
                CacheGroupAreasFields();
                ApplySettingFilters(setting);
            }
            finally
            {
                pivotCtrlOLAPReport.EndUpdate();
            }

            UpdateListBoxFields();
            UpdateAggregationFieldsPanel();
            TabManager.INSTANCE.SetCurrentTabCaption(GetTabCaption());

            // перезагрузка данных в таблице грида и выставление фильтров только после обновления DataSource
            StartFillPivotData(needLoadGeneralUniqueValues);
        }

        private void ApplySettingFields(OlapReportSetting setting)
        {
            // For DELIVERIES the delivery flag is appended to the setting's column fields; Union
            // removes it if the setting already lists it.
            var rowCollapsedFields = reportType != OlapReports.DELIVERIES ? setting.GroupByColFields : setting.GroupByColFields.Union(IsDeliveryFieldName.AsSequence());

            // убираем атрибуты "раскладан/свернут" с группировок
            pivotCtrlOLAPReport.Fields.Cast<PivotGridField>().ForEach(field => field.Area = PivotArea.FilterArea);

            PutFieldsIntoArea(rowCollapsedFields.ToList(), PivotArea.ColumnArea);
            PutFieldsIntoArea(setting.GroupByRowFields, PivotArea.RowArea);
            PutFieldsIntoArea(setting.AggregateFields, PivotArea.DataArea);
        }

        /// <summary>
        /// The date period filter is moved into the period control; every other filter becomes the
        /// grid's filters. The filters are copied into a new dictionary, so popup edits do not
        /// change the setting itself. Only the exact date filter instance is excluded, so a
        /// non-range filter on the date field stays a grid filter.
        /// </summary>
        private void ApplySettingFilters(OlapReportSetting setting)
        {
            var datePeriodFilter = FindDatePeriodFilter(setting);
            ApplyDatePeriodFilter(datePeriodFilter);

            currentGridFilters = setting.Filters
                                        .Where(pair => !ReferenceEquals(pair.Value, datePeriodFilter))
                                        .ToDictionary(pair => pair.Key, pair => pair.Value);
        }

        private void CacheGroupAreasFields()
        {
            rowGroupFields = GetAreaFields(PivotArea.RowArea);
            columnGroupFields = GetAreaFields(PivotArea.ColumnArea);
        }

        /// <summary>
        /// Moves the named fields into the area, numbering AreaIndex from 1 in list order. Unknown
        /// names are skipped and take no index. Example: ["A","X","B"] with no X field gives A
        /// index 1 and B index 2.
        /// </summary>
        private void PutFieldsIntoArea(ICollection<string> fieldNames, PivotArea area)
        {
            if (fieldNames == null || !fieldNames.Any())
            {
                return;
            }

            var index = 0;
            foreach (var fieldName in fieldNames)
            {
                var pivotField = pivotCtrlOLAPReport.Fields.Cast<PivotGridField>().FirstOrDefault(item => item.FieldName == fieldName);
                if (pivotField != null)
                {
                    pivotField.Area = area;
                    pivotField.AreaIndex = ++index;
                }
            }
        }

        /// <summary>
        /// Returns the setting's filter on its report type's date field, or null when the type has
        /// no date field, the setting has no such filter or the filter is not a date range.
        /// </summary>
        private static FilterDateRangeCriteria FindDatePeriodFilter(OlapReportSetting setting)
        {
            var datePeriodFilterFieldName = GetDatePeriodFilterFieldNameForReportType(setting.ReportType);
            if (string.IsNullOrEmpty(datePeriodFilterFieldName))
            {
                return null;
            }

            if (!setting.Filters.ContainsKey(datePeriodFilterFieldName))
            {
                return null;
            }

            var datePeriodFilter = setting.Filters[datePeriodFilterFieldName] as FilterDateRangeCriteria;
            return datePeriodFilter;
        }

        /// <summary>
        /// A null filter leaves the period control unchanged. For custom periods the stored end
        /// date is one day past the date shown, so a day is subtracted: a stored end of day N+1
        /// displays as day N.
        /// </summary>
        private void ApplyDatePeriodFilter(FilterDateRangeCriteria datePeriodFilter)
        {
            if (datePeriodFilter == null)
            {
                return;
            }

            periodCtrlOLAPReportPeriod.SetPeriod(datePeriodFilter.PeriodType);
            if (datePeriodFilter.PeriodType == DatePeriod.CUSTOM)
            {
                periodCtrlOLAPReportPeriod.DateFrom = datePeriodFilter.DateFrom;
                periodCtrlOLAPReportPeriod.DateTo = datePeriodFilter.DateTo.AddDays(-1);
            }
        }
        #endregion

        #region Setting management
        /// <summary>
        /// Save needs allowSave and an editable setting; Save As needs only allowSave; Remove needs
        /// a non-default editable setting and does not depend on allowSave.
        /// </summary>
        private void SetSaveAndRemoveButtonsState(OlapReportSetting setting)
        {
            if (!CompanySetup.IsBraratroLite)
            {
                buttonReportSettingSave.Enabled = allowSave && setting.IsEditable;
                buttonReportSettingSaveAs.Enabled = allowSave;
                buttonReportSettingRemove.Enabled = !setting.IsDefault && setting.IsEditable;
            }
        }

        /// <summary>
        /// Save As gets a new setting from the name dialog and stops if it returns null. A plain
        /// save asks for confirmation on shared settings. The current layout and grid filters are
        /// written into the setting before the server call, so a failed save leaves the in-memory
        /// object holding the new layout.
        /// </summary>
        private void SaveSelectedSetting(bool saveAs)
        {
            var setting = saveAs ? CreateNewSetting() : SelectedSetting;
            if (setting == null)
            {
                return;
            }

            // показываем запрос на подтверждение сохранения чужого отчета
            if (!saveAs && setting.IsShared)
            {
                if (DialogResult.Yes != GuiUtil.ShowConfirmationDialog(this, GuiCommon.Properties.Resources.SaveSharedOlapConfirmation, GuiCommon.Properties.Resources.SaveActionCaption))
                    return;
            }

            setting.ReportType = reportType;
            setting.Owner = ServerSession.CurrentSession.GetCurrentUser();

            // добавляем текущие данные грида настроек к объекту setting, после чего сохраняем в персистентом хранилище
            setting.GroupByRowFields.Set(GetAreaFieldNames(PivotArea.RowArea));
            setting.GroupByColFields.Set(GetAreaFieldNames(PivotArea.ColumnArea));
            setting.AggregateFields.Set(GetAreaFieldNames(PivotArea.DataArea));
            setting.Filters.Set(currentGridFilters);

            // A preset period is stored with the setting; a custom date range is not saved.
            if (periodCtrlOLAPReportPeriod.DatePeriod != DatePeriod.CUSTOM)
            {
                var datePeriod = GetDateRangeFilter();
                if (datePeriod != null)
                {
                    setting.Filters.AddRange(datePeriod);
                }
            }

            var asyncCallHelper = new AsyncCallHelper<object>(this);
            var call = OlapMethods.SaveOrUpdateOlapReportPreset(setting, serverColumns);
            if (!asyncCallHelper.Call(call))
            {
                return;
            }

            // добавляем или редактируем настройку в комбобоксе отчетов типа
            comboReportSetting.Properties.BeginInit();
            try
            {
                if (saveAs)
                {
                    comboReportSetting.Properties.Items.Add(setting);
                    comboReportSetting.SelectedItem = setting;
                }
                else
                {
                    comboReportSetting.Properties.Items[comboReportSetting.SelectedIndex] = setting;
                }
            }
            finally
            {
                comboReportSetting.Properties.EndInit();
            }

            SetSaveAndRemoveButtonsState(setting);
        }

        /// <summary>
        /// The default setting cannot be removed. Removal is a save with Deleted set. After success
        /// the first item is selected before the removed one is taken out of the list.
        /// </summary>
        private void RemoveSelectedSetting()
        {
            var setting = SelectedSetting;
            if (setting == null || setting.IsDefault)
            {
                return;
            }

            // показываем запрос на подтверждение удаления чужого отчета
            if (setting.IsShared)
            {
                if (DialogResult.Yes != GuiUtil.ShowConfirmationDialog(this, GuiCommon.Properties.Resources.DeleteSharedOlapConfirmation, GuiCommon.Properties.Resources.Delete))
                    return;
            }

            setting.Deleted = true;

            var asyncCallHelper = new AsyncCallHelper<object>(this);
            var call = OlapMethods.SaveOrUpdateOlapReportPreset(setting, serverColumns);
            if (!asyncCallHelper.Call(call))
            {
                return;
            }

            comboReportSetting.SelectedIndex = 0;
            comboReportSetting.Properties.Items.Remove(setting);
            comboReportSetting.Refresh();
        }

        /// <summary>
        /// Offers the current name as the starting value unless the selection is the default
        /// setting, and passes all existing names to the dialog.
        /// </summary>
        private OlapReportSetting CreateNewSetting()
        {
            var existItems = comboReportSetting.Properties.Items.Cast<OlapReportSetting>().Select(item => item.NameLocal);
            var selectedSettingName = SelectedSetting == null || SelectedSetting.IsDefault ? string.Empty : SelectedSetting.NameLocal;
            return OlapSettingNameForm.AskNewSetting(selectedSettingName, existItems);
        }

        /// <summary>
        /// Switches the currency in the number format of money fields placed in the grid; fields in
        /// the filter area are skipped. Export turns it off and restores it afterwards.
        /// </summary>
        private void SetMoneyPivotFieldsFormat(bool withCurrency)
        {
            foreach (OlapPivotGridField field in pivotCtrlOLAPReport.Fields)
            {
                var moneyField = field as MoneyPivotGridField;
                if (moneyField!=null && (field.Area != PivotArea.FilterArea))
                { 
                    moneyField.SetFieldCurrencyFormat(withCurrency);
                }
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Always reloads data together with both unique-value caches.
        /// </summary>
        private void buttonOLAPReportRefresh_Click(object sender, EventArgs e)
        {
            // полностью перезаполняем данные и уникальные значения
            StartFillPivotData(true);
        }

        /// <summary>
        /// Supplies each cell value from the row at the grid's source index. A field missing from
        /// that row leaves the value unset.
        /// </summary>
        private void pivotCtrlOLAPReport_CustomUnboundFieldData(object sender, CustomFieldDataEventArgs e)
        {
            if (serverData != null)
            {
                var rowData = serverData[e.ListSourceRowIndex];
                if (!rowData.ContainsKey(e.Field.FieldName))
                {
                    return;
                }
                e.Value = serverData[e.ListSourceRowIndex][e.Field.FieldName];
            }
        }

        private void buttonShowPivotFilter_Click(object sender, EventArgs e)
        {
            SetSetupMode(!isSetupMode);
        }

        /// <summary>
        /// The field list and aggregation panel always refresh. Caches and data reload only when a
        /// field moved into the row, column or data area, or when the field is null (a forced
        /// refresh from HandleFieldAreaChangedEvent). Moving a field back to the filter area
        /// reloads nothing.
        /// </summary>
        private void pivotCtrlOLAPReport_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            UpdateListBoxFields();
            UpdateAggregationFieldsPanel();

            if (e.Field == null || e.Field.Area != PivotArea.FilterArea)
            {
                CacheGroupAreasFields();

                if (checkAutoUpdate.Checked)
                    StartFillPivotData(needLoadGeneralUniqueValues);
            }
        }

        /// <summary>
        /// Replaces the grid's own summary with the server total for the cell. The cell's row and
        /// column fields decide which cached group lists form the key, column before row. With
        /// neither field, the empty key selects the grand total.
        /// </summary>
        private void pivotCtrlOLAPReport_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            var drillDownDataSource = e.CreateDrillDownDataSource();

            // этот словарь задает что и в каком порядке собирать в ключ
            // порядок определяется порядком вычисления итоговой суммы для ячейки
            // поэтому добавляем его в обратном порядке
            IDictionary<PivotGridField, IEnumerable<PivotGridField>> summaryKey = null;

            if (e.RowField != null && e.ColumnField == null)
            {
                // только по строкам
                summaryKey = new Dictionary<PivotGridField, IEnumerable<PivotGridField>>
                             {
                                 { e.RowField, rowGroupFields }
                             };
            }
            else if (e.RowField == null && e.ColumnField != null)
            {
                // только по колонкам
                summaryKey = new Dictionary<PivotGridField, IEnumerable<PivotGridField>>
                             {
                                 { e.ColumnField, columnGroupFields }
                             };
            }
            else if (e.RowField != null && e.ColumnField != null)
            {
                // по пересечению строк и колонок
                summaryKey = new Dictionary<PivotGridField, IEnumerable<PivotGridField>>
                             {
                                 { e.ColumnField, columnGroupFields },
                                 { e.RowField, rowGroupFields }
                             };
            }
            else if (e.RowField == null && e.ColumnField == null)
            {
                // итог
                summaryKey = new Dictionary<PivotGridField, IEnumerable<PivotGridField>>();
            }

            if (summaryKey != null)
            {
                // The grid's computed summary is passed as the fallback for keys the server did
                // not send.
                e.CustomValue = GetCustomSummary(drillDownDataSource, summaryKey, e.FieldName, e.SummaryValue.Summary);
            }
        }

        private void excelExportControl_AfterExport()
        {
            SetMoneyPivotFieldsFormat(true);
        }

        /// <summary>
        /// Prepares the Excel header: caption, company name, then either the caller's details or
        /// the report period. Money formats lose their currency for the export and AfterExport
        /// restores it.
        /// </summary>
        private void excelExportControl_BeforeExport()
        {
            SetMoneyPivotFieldsFormat(false);
            excelExportControl.Header = GetTabCaption();

            var detailsList = new List<string>
                              {
                                  GuiCommon.Properties.Resources.OLAPReportControlExcelHeaderRestaurantName + CompanySetup.INSTANCE.CompanyName
                              };
            if (customDetails != null)
            {
                detailsList.AddRange(customDetails);
            }
            else
            {
                var dateFrom = periodCtrlOLAPReportPeriod.DateInterval.DateFrom.Date;
                var dateTo = periodCtrlOLAPReportPeriod.DateInterval.DateTo.Date;
                // A single date is shown when both ends fall on the same day; otherwise a from–to
                // range.
                var period = dateFrom.Equals(dateTo) ? String.Format(GuiCommon.Properties.Resources.OLAPReportControlExcelHeaderDateMask, dateFrom.ToShortDateString())
                                                         : String.Format(GuiCommon.Properties.Resources.OLAPReportControlExcelHeaderPeriodMask, dateFrom.ToShortDateString(), dateTo.ToShortDateString());

                detailsList.Add(period);
            }
            excelExportControl.HeaderDetails = detailsList.ToArray();
        }

        private void buttonReportSettingSave_Click(object sender, EventArgs e)
        {
            // если сохраняем настройку по умолчанию, считаем, что она переименована как сохранение новой
            var selectedSetting = SelectedSetting;
            // Saving the default setting goes through Save As, so the default is never
            // overwritten.
            SaveSelectedSetting(selectedSetting != null && selectedSetting.IsDefault);
        }

        private void buttonReportSettingSaveAs_Click(object sender, EventArgs e)
        {
            SaveSelectedSetting(true);
        }

        private void comboReportSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplySelectedSetting();
        }

        private void buttonReportSettingRemove_Click(object sender, EventArgs e)
        {
            RemoveSelectedSetting();
        }

        /// <summary>
        /// When all tags are checked, the tag predicate is removed so fields without tags also
        /// show; otherwise fields must carry a checked tag.
        /// </summary>
        private void panelTags_SelectionChanged(object sender, EventArgs e)
        {
            if (panelTags.AreAllTagsChecked)
            {
                fieldFilters.Remove(FieldTagsAreInCheckedTags);
            }
            else if (!fieldFilters.Contains(FieldTagsAreInCheckedTags))
            {
                fieldFilters.Add(FieldTagsAreInCheckedTags);
            }
            UpdateListBoxFields();
        }

        /// <summary>
        /// Only fields not placed in the grid appear in the field list.
        /// </summary>
        private static bool FieldIsInFilterArea(PivotGridField field)
        {
            return field.Area == PivotArea.FilterArea;
        }

        /// <summary>
        /// True when the field has at least one checked tag.
        /// </summary>
        private bool FieldTagsAreInCheckedTags(PivotGridField field)
        {
            return GetFieldTags(field).Intersect(panelTags.CheckedTags).Any();
        }

        private void textEditFieldFilter_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEditFieldFilter.Text))
            {
                fieldFilters.Remove(FieldTextFilterPredicate);
            }
            else if (!fieldFilters.Contains(FieldTextFilterPredicate))
            {
                fieldFilters.Add(FieldTextFilterPredicate);
            }
            UpdateListBoxFields();
        }

        /// <summary>
        /// Case-insensitive match, in the current culture, of the text anywhere in the caption or
        /// in any tag of the field.
        /// </summary>
        private bool FieldTextFilterPredicate(PivotGridField field)
        {
            var textFilter = textEditFieldFilter.Text;
            if (string.IsNullOrEmpty(textFilter))
            {
                return true;
            }

            return field.Caption.IndexOf(textFilter, StringComparison.CurrentCultureIgnoreCase) != -1
                   || GetFieldTags(field).Any(tag => tag.IndexOf(textFilter, StringComparison.CurrentCultureIgnoreCase) != -1);
        }

        private void UpdateAggregationFieldsPanel()
        {
            IEnumerable<PivotGridField> aggregationFields = pivotCtrlOLAPReport.Fields.Cast<PivotGridField>().Where(field => field.Area == PivotArea.DataArea);
            panelAggregationFields.SetFields(aggregationFields);
        }

        /// <summary>
        /// Fields that pass every predicate, with filtered fields first (false sorts before true)
        /// and then by caption. Example: unfiltered "Amount" and filtered "Waiter" list as Waiter,
        /// Amount.
        /// </summary>
        private void UpdateListBoxFields()
        {
            var fields = pivotCtrlOLAPReport.Fields.Cast<PivotGridField>().Where(field => fieldFilters.All(filterPredicate => filterPredicate(field))).OrderBy(field => !HasFilter(field)).ThenBy(field => field.Caption);
            listBoxFields.ShowFields(fields);
        }

        private void periodCtrlOLAPReportPeriod_ChildClosed(object sender, ClosedEventArgs e)
        {
            // Only a normal close of the period popup counts as a date change; a cancelled popup
            // does nothing.
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                ReportDatesChanged();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter in the period control applies the dates and is consumed so it goes no further.
            if (keyData == Keys.Enter && ActiveControl == periodCtrlOLAPReportPeriod)
            {
                ReportDatesChanged();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Fills a filter popup from the caches. Null comes first, then the values in sorted order.
        /// Each item is checked when no criteria exist or the criteria accept it. The popup type
        /// follows the criteria: excluded for an exclude filter, included otherwise.
        /// </summary>
        private void pivotCtrlOLAPReport_GetOlapFilter(object sender, Brarovo.Framework.Common.EventArgs<OlapListFilter> e)
        {
            OlapListFilter filter = e.Value;
            PivotGridField field = filter.Field;
            FilterCriteria existCriteria = currentGridFilters.ContainsKey(field.FieldName) ? currentGridFilters[field.FieldName] : null;

            filter.Items.Clear();

            IEnumerable<object> values = GetUniqueValues(field.FieldName, null);

            if (values != null)
            {
                // есть данные
                filter.Items.Add(new PivotGridFilterItem(null, GuiCommon.Properties.Resources.OLAPFilterNullValue, existCriteria == null || existCriteria.IsValueChecked(null)));
                foreach (var value in values.OrderBy(value => value))
                {
                    bool isChecked =existCriteria == null || existCriteria.IsValueChecked(value);
                    var item = new PivotGridFilterItem(value, ((OlapPivotGridField)field).FilterValueToString(value), isChecked);
                    filter.Items.Add(item);
                }
                filter.FilterType = (existCriteria is FilterExcludeValuesCriteria) ? PivotFilterType.Excluded : PivotFilterType.Included;
            }

            // Date fields open in range mode when there is no filter or the filter is a range, and
            // in list mode for value filters. The stored end date is shown one day earlier, as in
            // ApplyDatePeriodFilter.
            var dateFilter = filter as OlapDateRangeFilter;
            if (dateFilter != null)
            {
                var dateRange = existCriteria as FilterDateRangeCriteria;
                if (dateRange != null)
                {
                    dateFilter.Period = dateRange.PeriodType;
                    dateFilter.DateFrom = dateRange.DateFrom;
                    dateFilter.DateTo = dateRange.DateTo.AddDays(-1);
                }
                if (existCriteria == null || dateRange != null)
                {
                    dateFilter.Mode = OlapDateRangeFilterMode.Range;
                }
                else
                {
                    dateFilter.Mode = OlapDateRangeFilterMode.List;
                }
            }
        }

        /// <summary>
        /// Turns the popup's state into criteria stored under the field name: a date range in range
        /// mode, otherwise include or exclude of the checked values. A popup with no filter removes
        /// the entry. The list is re-sorted, and with auto-update a full reload runs.
        /// </summary>
        private void pivotCtrlOLAPReport_OlapFilterChanged(object sender, Brarovo.Framework.Common.EventArgs<OlapListFilter> e)
        {
            OlapListFilter filter = e.Value;

            if (filter.HasFilter)
            {
                FilterCriteria criteria;

                var dateFilter = filter as OlapDateRangeFilter;
                if (dateFilter != null && dateFilter.Mode == OlapDateRangeFilterMode.Range)
                {
                    criteria = new FilterDateRangeCriteria(dateFilter.Period, dateFilter.DateFrom, dateFilter.DateTo);
                }
                else
                {
                    switch (filter.FilterType)
                    {
                        case PivotFilterType.Excluded:
                            var filteredOutItems = filter.GetCheckedValues.ToList();
                            criteria = new FilterExcludeValuesCriteria(filteredOutItems);
                            break;
                        case PivotFilterType.Included:
                            var filteredInItems = filter.GetCheckedValues.ToList();
                            criteria = new FilterIncludeValuesCriteria(filteredInItems);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                currentGridFilters[filter.Field.FieldName] = criteria;
            }
            else
            {
                currentGridFilters.Remove(filter.Field.FieldName);
            }

            UpdateListBoxFields();

            if (checkAutoUpdate.Checked)
                StartFillPivotData(true);
        }

        /// <summary>
        /// Period changes reload data and both caches, but only with auto-update on.
        /// </summary>
        private void ReportDatesChanged()
        {
            if (checkAutoUpdate.Checked)
                StartFillPivotData(true);
        }

        /// <summary>
        /// Draws each combo item itself: highlight when selected, a gray right-aligned marker, then
        /// the name in black. Handled stops the default drawing. The read-only marker wins over the
        /// shared one, and default settings never show as shared.
        /// </summary>
        private void comboReportSetting_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            var setting = (OlapReportSetting)e.Item;
            if (e.State == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(comboReportSettingHighlightBrush, e.Bounds);
            }
            if (!setting.IsEditable)
            {
                e.Graphics.DrawString(GuiCommon.Properties.Resources.OlapReportSettingReadOnly, e.Appearance.Font, Brushes.Gray, e.Bounds, comboReportSettingRightAlignTextFormat);
            }
            else if (setting.IsShared && !setting.IsDefault)
            {
                e.Graphics.DrawString(GuiCommon.Properties.Resources.OlapReportSettingShared, e.Appearance.Font, Brushes.Gray, e.Bounds, comboReportSettingRightAlignTextFormat);
            }
            e.Graphics.DrawString(setting.NameLocal, e.Appearance.Font, Brushes.Black, e.Bounds, comboReportSettingLeftAlignTextFormat);
            e.Handled = true;
        }

        private void LookAndFeelManager_ShownThemeChanged(object sender, UiThemeChangedEventArgs e)
        {
            InitHighlightBrush();
        }

        #endregion

        #region IField Lists

        /// <summary>
        /// Tags of the server column behind the field, or none for fields without one.
        /// </summary>
        public IEnumerable<string> GetFieldTags(PivotGridField field)
        {
            return serverColumns.ContainsKey(field.FieldName)
                       ? serverColumns[field.FieldName].Tags
                       : Enumerable.Empty<string>();
        }

        /// <summary>
        /// Counts only grid popup filters; the date period and caller filters do not make a field
        /// count as filtered.
        /// </summary>
        public bool HasFilter(PivotGridField field)
        {
            return currentGridFilters.ContainsKey(field.FieldName);
        }

        public void StartDragField(PivotGridField field)
        {
            pivotCtrlOLAPReport.StartDragField(field);
        }

        public bool TryShowFilterPopupAt(PivotGridField field, Rectangle filterButtonBounds)
        {
            return pivotCtrlOLAPReport.TryShowFilterPopupAt(field, filterButtonBounds);
        }

        #endregion

        #region IOlapFieldDragTargetsUser, IOlapHighlightableAreasUser

        public IEnumerable<IOlapFieldDropTarget> DropTargets
        {
            get { return dropTargets; }
        }

        public IEnumerable<IOlapHighlightableArea> HighlightableAreas
        {
            get { return highlightableAreas; }
        }

        #endregion

        #region aggregation panel

        /// <summary>
        /// Lets a caller stop area-change handling during a batch of moves. Passing true runs one
        /// refresh with a null field, which reloads without checking areas, and then subscribes
        /// again. Calls should alternate, since each true adds one subscription.
        /// </summary>
        public void HandleFieldAreaChangedEvent(bool handle)
        {
            if (handle)
            {
                pivotCtrlOLAPReport_FieldAreaChanged(pivotCtrlOLAPReport, new PivotFieldEventArgs(null));
                pivotCtrlOLAPReport.FieldAreaChanged += pivotCtrlOLAPReport_FieldAreaChanged;
            }
            else
            {
                pivotCtrlOLAPReport.FieldAreaChanged -= pivotCtrlOLAPReport_FieldAreaChanged;
            }
        }

        /// <summary>
        /// Rebuilds serverSummary after a field is removed from the layout, only when a data-area
        /// field maps to a DATETIMEOFFSET column. Unused fields are the field-list items plus the
        /// excluded field. Keys without unused fields are kept as they are. Other keys lose their
        /// unused fields and are added only if that shorter key is not yet present, so the first
        /// entry found wins.
        /// </summary>
        public void UpdateServerSummaryOnFieldExcluded(PivotGridField excludedField)
        {
            var serverColumnsWithCriticalTypes = serverColumns.Where(pair => pair.Value.Type == ColumnType.DATETIMEOFFSET).Select(pair => pair.Key).ToHashSet();

            if (pivotCtrlOLAPReport.GetFieldsByArea(PivotArea.DataArea).All(item => !serverColumnsWithCriticalTypes.Contains(item.DataControllerColumnName)))
            {
                return;
            }

            var unusedFields = listBoxFields.Items.OfType<PivotGridField>().Union(excludedField.AsSequence()).Select(f => f.DataControllerColumnName).ToHashSet();
            var newSummaryForServer = new Dictionary<Dictionary<string, object>, Dictionary<string, object>>(new SummaryKeyEqualityComparer());

            // просто добавляем все нужные нам суммарные значения
            foreach (var item in serverSummary)
            {
                if (item.Key.Keys.All(k => !unusedFields.Contains(k)))
                {
                    newSummaryForServer.Add(item.Key, item.Value);
                }
            }

            // теперь обрезаем серверные данные с учетом исключаемого поля, как суммарный итог обычных данных
            foreach (var item in serverSummary)
            {
                if (!newSummaryForServer.ContainsKey(item.Key))
                {
                    // Example: with {Dept:A, Waiter:W1} and {Dept:A} present and Waiter excluded,
                    // {Dept:A} is already kept, so the W1 entry is dropped.
                    var newKey = item.Key.Where(p => !unusedFields.Contains(p.Key)).ToDictionary(p => p.Key, p => p.Value);
                    if (!newSummaryForServer.ContainsKey(newKey))
                    {
                        newSummaryForServer.Add(newKey, item.Value);
                    }
                }
            }

            serverSummary = newSummaryForServer;
        }

        #endregion

        #region CheckForClose
        /// <summary>
        /// Removes the theme subscription and stores the auto-refresh choice; always returns true,
        /// so closing is never blocked.
        /// </summary>
        public bool CheckForClose()
        {
            LookAndFeelManager.Instance.ShownThemeChanged -= LookAndFeelManager_ShownThemeChanged;

            var settings = new TabSettingsPersister<OlapTabSettings>(GetType().Name, null);
            settings.SaveSettings(new OlapTabSettings
            {
                AutoRefresh = checkAutoUpdate.Checked,
            });

            return true;
        }
        #endregion
        #region Action shortcuts
        public IEnumerable<Keys> SupportedKeys()
        {
            return new[] { Keys.F | Keys.Control, Keys.F3 | Keys.Control | Keys.Shift, Keys.F3 };
        }

        /// <summary>
        /// Ctrl+F focuses the field search box and selects its text. Ctrl+Shift+F3 shows the
        /// current request parameters: fields, overall filters and the setting, passed as null when
        /// it is the default.
        /// </summary>
        public void HandleShortcut(Keys keys)
        {
            if (keys == (Keys.F | Keys.Control))
            {
                textEditFieldFilter.Focus();
                textEditFieldFilter.SelectAll();
            }
            else if (keys == (Keys.F3 | Keys.Control | Keys.Shift))
            {
                var setting = SelectedSetting;
                if (setting != null && setting.IsDefault)
                {
                    setting = null;
                }
                var generator = new OlapParametersInfoGenerator(false, reportType, setting, serverColumns, GetAreaFieldNames(PivotArea.DataArea), GetAreaFieldNames(PivotArea.RowArea),
                                                                GetAreaFieldNames(PivotArea.ColumnArea), GetOverallFilters());
                CodeDialog.ShowCode("Параметры OLAP-отчета", generator.ConstructInfo());
            }
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private OlapPivotGrid pivotCtrlOLAPReport;
        private Brarovo.Framework.UI.Common.ActiveButton buttonOLAPReportRefresh;
        private PeriodControl periodCtrlOLAPReportPeriod;
        private DevExpress.XtraEditors.SimpleButton buttonShowPivotFilter;
        private ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.CheckEdit checkAutoUpdate;
        private DevExpress.XtraEditors.ComboBoxEdit comboReportSetting;
        private DevExpress.XtraEditors.LabelControl labelReportSetting;
        private DevExpress.XtraEditors.SimpleButton buttonReportSettingRemove;
        private DevExpress.XtraEditors.SimpleButton buttonReportSettingSaveAs;
        private DevExpress.XtraEditors.SimpleButton buttonReportSettingSave;
        private DevExpress.XtraEditors.LabelControl labelCustomDetails;
        private DevExpress.XtraEditors.TextEdit textEditFieldFilter;
        private OlapFieldListBox listBoxFields;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelFilters;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private OlapAggregationFieldsPanel panelAggregationFields;
        private OlapTagsPanel panelTags;

        /// <summary>
        /// Disposes the designer components container before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid's filter, unbound-data, summary and area-change events are
        /// wired here; HandleFieldAreaChangedEvent later detaches and reattaches the area-change
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OlapReportControl));
            this.listBoxFields = new OlapFieldListBox();
            this.pivotCtrlOLAPReport = new OlapPivotGrid();
            this.textEditFieldFilter = new DevExpress.XtraEditors.TextEdit();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.buttonReportSettingRemove = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReportSettingSaveAs = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReportSettingSave = new DevExpress.XtraEditors.SimpleButton();
            this.comboReportSetting = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelReportSetting = new DevExpress.XtraEditors.LabelControl();
            this.periodCtrlOLAPReportPeriod = new PeriodControl();
            this.checkAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.excelExportControl = new ExcelExportControl();
            this.buttonShowPivotFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOLAPReportRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.labelCustomDetails = new DevExpress.XtraEditors.LabelControl();
            this.panelFilters = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.panelAggregationFields = new OlapAggregationFieldsPanel();
            this.panelTags = new OlapTagsPanel();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotCtrlOLAPReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFieldFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboReportSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).BeginInit();
            this.panelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxFields
            // 
            resources.ApplyResources(this.listBoxFields, "listBoxFields");
            this.listBoxFields.Name = "listBoxFields";
            // 
            // pivotCtrlOLAPReport
            // 
            this.pivotCtrlOLAPReport.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pivotCtrlOLAPReport, "pivotCtrlOLAPReport");
            this.pivotCtrlOLAPReport.MaxRowAreaColumnWidthInTreeMode = 30;
            this.pivotCtrlOLAPReport.MergeEmptyCellsInRowHeaderArea = false;
            this.pivotCtrlOLAPReport.Name = "pivotCtrlOLAPReport";
            this.pivotCtrlOLAPReport.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            this.pivotCtrlOLAPReport.OptionsBehavior.HorizontalScrolling = DevExpress.XtraPivotGrid.PivotGridScrolling.Control;
            this.pivotCtrlOLAPReport.OptionsCustomization.AllowPrefilter = false;
            this.pivotCtrlOLAPReport.OptionsView.ShowDataHeaders = false;
            this.pivotCtrlOLAPReport.OptionsView.ShowFilterHeaders = false;
            this.pivotCtrlOLAPReport.OptionsView.ShowFilterSeparatorBar = false;
            this.pivotCtrlOLAPReport.TreeMode = false;
            this.pivotCtrlOLAPReport.GetOlapFilter += new System.EventHandler<Brarovo.Framework.Common.EventArgs<OlapListFilter>>(this.pivotCtrlOLAPReport_GetOlapFilter);
            this.pivotCtrlOLAPReport.OlapFilterChanged += new System.EventHandler<Brarovo.Framework.Common.EventArgs<OlapListFilter>>(this.pivotCtrlOLAPReport_OlapFilterChanged);
            this.pivotCtrlOLAPReport.CustomUnboundFieldData += new DevExpress.XtraPivotGrid.CustomFieldDataEventHandler(this.pivotCtrlOLAPReport_CustomUnboundFieldData);
            this.pivotCtrlOLAPReport.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotCtrlOLAPReport_CustomSummary);
            this.pivotCtrlOLAPReport.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotCtrlOLAPReport_FieldAreaChanged);
            // 
            // textEditFieldFilter
            // 
            resources.ApplyResources(this.textEditFieldFilter, "textEditFieldFilter");
            this.textEditFieldFilter.Name = "textEditFieldFilter";
            this.textEditFieldFilter.Properties.NullValuePrompt = resources.GetString("textEditFieldFilter.Properties.NullValuePrompt");
            this.textEditFieldFilter.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditFieldFilter.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditFieldFilter.TextChanged += new System.EventHandler(this.textEditFieldFilter_TextChanged);
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.buttonReportSettingRemove);
            this.panelHeader.Controls.Add(this.buttonReportSettingSaveAs);
            this.panelHeader.Controls.Add(this.buttonReportSettingSave);
            this.panelHeader.Controls.Add(this.comboReportSetting);
            this.panelHeader.Controls.Add(this.labelReportSetting);
            this.panelHeader.Controls.Add(this.periodCtrlOLAPReportPeriod);
            this.panelHeader.Controls.Add(this.checkAutoUpdate);
            this.panelHeader.Controls.Add(this.excelExportControl);
            this.panelHeader.Controls.Add(this.buttonShowPivotFilter);
            this.panelHeader.Controls.Add(this.buttonOLAPReportRefresh);
            this.panelHeader.Controls.Add(this.labelCustomDetails);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // buttonReportSettingRemove
            // 
            resources.ApplyResources(this.buttonReportSettingRemove, "buttonReportSettingRemove");
            this.buttonReportSettingRemove.Name = "buttonReportSettingRemove";
            this.buttonReportSettingRemove.Click += new System.EventHandler(this.buttonReportSettingRemove_Click);
            // 
            // buttonReportSettingSaveAs
            // 
            resources.ApplyResources(this.buttonReportSettingSaveAs, "buttonReportSettingSaveAs");
            this.buttonReportSettingSaveAs.Name = "buttonReportSettingSaveAs";
            this.buttonReportSettingSaveAs.Click += new System.EventHandler(this.buttonReportSettingSaveAs_Click);
            // 
            // buttonReportSettingSave
            // 
            resources.ApplyResources(this.buttonReportSettingSave, "buttonReportSettingSave");
            this.buttonReportSettingSave.Name = "buttonReportSettingSave";
            this.buttonReportSettingSave.Click += new System.EventHandler(this.buttonReportSettingSave_Click);
            // 
            // comboReportSetting
            // 
            resources.ApplyResources(this.comboReportSetting, "comboReportSetting");
            this.comboReportSetting.Name = "comboReportSetting";
            this.comboReportSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboReportSetting.Properties.Buttons"))))});
            this.comboReportSetting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboReportSetting.SelectedIndexChanged += new System.EventHandler(this.comboReportSetting_SelectedIndexChanged);
            this.comboReportSetting.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.comboReportSetting_DrawItem);
            // 
            // labelReportSetting
            // 
            resources.ApplyResources(this.labelReportSetting, "labelReportSetting");
            this.labelReportSetting.Name = "labelReportSetting";
            // 
            // periodCtrlOLAPReportPeriod
            // 
            this.periodCtrlOLAPReportPeriod.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodCtrlOLAPReportPeriod.Appearance.BackColor")));
            this.periodCtrlOLAPReportPeriod.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.periodCtrlOLAPReportPeriod, "periodCtrlOLAPReportPeriod");
            this.periodCtrlOLAPReportPeriod.CurrentPeriodOnly = false;
            this.periodCtrlOLAPReportPeriod.CustomPeriodsVisible = true;
            this.periodCtrlOLAPReportPeriod.DateFrom = new System.DateTime(((long)(0)));
            this.periodCtrlOLAPReportPeriod.DateFromEnabled = true;
            this.periodCtrlOLAPReportPeriod.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodCtrlOLAPReportPeriod.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodCtrlOLAPReportPeriod.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodCtrlOLAPReportPeriod.DateToEnabled = true;
            this.periodCtrlOLAPReportPeriod.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodCtrlOLAPReportPeriod.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodCtrlOLAPReportPeriod.Name = "periodCtrlOLAPReportPeriod";
            this.periodCtrlOLAPReportPeriod.PeriodLabelVisible = true;
            this.periodCtrlOLAPReportPeriod.ShowCurrentPeriod = false;
            this.periodCtrlOLAPReportPeriod.ShowTime = false;
            this.periodCtrlOLAPReportPeriod.VerticalLayout = false;
            this.periodCtrlOLAPReportPeriod.ChildClosed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.periodCtrlOLAPReportPeriod_ChildClosed);
            // 
            // checkAutoUpdate
            // 
            resources.ApplyResources(this.checkAutoUpdate, "checkAutoUpdate");
            this.checkAutoUpdate.Name = "checkAutoUpdate";
            this.checkAutoUpdate.Properties.Caption = resources.GetString("checkAutoUpdate.Properties.Caption");
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.pivotCtrlOLAPReport;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.AfterExport += new System.Action(this.excelExportControl_AfterExport);
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // buttonShowPivotFilter
            // 
            resources.ApplyResources(this.buttonShowPivotFilter, "buttonShowPivotFilter");
            this.buttonShowPivotFilter.Name = "buttonShowPivotFilter";
            this.buttonShowPivotFilter.Click += new System.EventHandler(this.buttonShowPivotFilter_Click);
            // 
            // buttonOLAPReportRefresh
            // 
            resources.ApplyResources(this.buttonOLAPReportRefresh, "buttonOLAPReportRefresh");
            this.buttonOLAPReportRefresh.Name = "buttonOLAPReportRefresh";
            this.buttonOLAPReportRefresh.SubscribedControls = null;
            this.buttonOLAPReportRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonOLAPReportRefresh.Click += new System.EventHandler(this.buttonOLAPReportRefresh_Click);
            // 
            // labelCustomDetails
            // 
            this.labelCustomDetails.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelCustomDetails.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelCustomDetails.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelCustomDetails, "labelCustomDetails");
            this.labelCustomDetails.Name = "labelCustomDetails";
            // 
            // panelFilters
            // 
            this.panelFilters.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFilters.Controls.Add(this.listBoxFields);
            this.panelFilters.Controls.Add(this.textEditFieldFilter);
            resources.ApplyResources(this.panelFilters, "panelFilters");
            this.panelFilters.Name = "panelFilters";
            // 
            // splitterControl1
            // 
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
            // 
            // panelGrid
            // 
            this.panelGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelGrid.Controls.Add(this.pivotCtrlOLAPReport);
            this.panelGrid.Controls.Add(this.panelAggregationFields);
            resources.ApplyResources(this.panelGrid, "panelGrid");
            this.panelGrid.Name = "panelGrid";
            // 
            // panelAggregationFields
            // 
            resources.ApplyResources(this.panelAggregationFields, "panelAggregationFields");
            this.panelAggregationFields.Name = "panelAggregationFields";
            // 
            // panelTags
            // 
            resources.ApplyResources(this.panelTags, "panelTags");
            this.panelTags.Name = "panelTags";
            this.panelTags.SelectionChanged += new System.EventHandler(this.panelTags_SelectionChanged);
            // 
            // OlapReportControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelTags);
            this.Controls.Add(this.panelHeader);
            this.Name = "OlapReportControl";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotCtrlOLAPReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFieldFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboReportSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).EndInit();
            this.panelFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
