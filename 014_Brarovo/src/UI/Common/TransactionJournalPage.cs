/*
 * Shows a filterable journal of user events: it reads the filter controls and the shared
 * `presetPersister` state, asks the events service for matching events and shows them in a grid
 * whose columns are rebuilt from attribute metadata after every load. `LoadData` wraps each server
 * event in an `EventHelper`. `UpdateEventsColumns` then picks columns and fills each row's
 * `FieldValues`, and `gridViewMain_CustomUnboundColumnData` serves those stored values to the
 * grid. The event-type tree is built once from the server's group metadata, and its node
 * visibility follows the chosen severity. Presets are applied through `ApplyPreset`: the first
 * application sets every filter, while later ones only change the parts the preset carries.
 * Clicking a small area at the right edge of a filterable cell in the focused row copies that
 * cell's value into the matching filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.GuiCommon.Properties;
using System.Reflection;
using Brarovo.Common;
using Brarovo.Common.Localization;
using SummaryItemType = DevExpress.Data.SummaryItemType;
using CustomColumnTag = Brarovo.UI.VideoSpyControl.CustomColumnTag;

namespace Brarovo.UI.Common
{
    public class TransactionJournalPage : XtraUserControl, IEventsJournalPagePreset
    {
        /// <summary>
        /// Cycles through the factors 1, 2 and 5; `Current` gives the factor at the present
        /// position.
        /// </summary>
        private class Ratios
        {
            private int currentIndex;
            private static readonly double[] collection = new[] { 1.0, 2.0, 5.0 };

            public double Current => collection[currentIndex];

            public void SwitchToNext()
            {
                // Wraps around after the last factor, so repeated calls give 1, 2, 5, 1, 2 and so
                // on.
                if (currentIndex == collection.Length - 1)
                {
                    currentIndex = 0;
                    return;
                }

                currentIndex++;
            }
        }

        /// <summary>
        /// Pairs an attribute's metadata with a count of its occurrences in the loaded events.
        /// Because it is a struct, code that changes `count` must write the modified copy back into
        /// its dictionary.
        /// </summary>
        private struct EventAttrInfo
        {
            public readonly EventAttributeMetadata eventAttr;
            public int count;

            public EventAttrInfo(EventAttributeMetadata eventAttr, int count)
            {
                this.eventAttr = eventAttr;
                this.count = count;
            }
        }

        /// <summary>
        /// White is set as the colour key in the constructor, so white pixels count as transparent
        /// when an image is drawn with these attributes.
        /// </summary>
        private readonly ImageAttributes gridCellImageAttr = new ImageAttributes();
        /// <summary>
        /// Rows bound to the grid. `LoadData` clears and refills this same instance, and
        /// `UpdateEventsColumns` rebinds it once the columns are rebuilt.
        /// </summary>
        private readonly List<EventHelper> listEvents = new List<EventHelper>();
        /// <summary>
        /// Columns chosen by the latest `UpdateEventsColumns`, in grid order. `FillUnboundEvent`
        /// walks the same list to precompute cell values, so the two must agree.
        /// </summary>
        private readonly List<GridColumn> gridColumns = new List<GridColumn>();

        /// <summary>
        /// Set only by the document and external-document constructors. When it has a value,
        /// `LoadData` filters by it and loads events even if no event type is selected.
        /// </summary>
        private Guid? documentId;
        private readonly DocumentType documentType;
        /// <summary>
        /// The main view cast to `ColumnView`, used for hit-testing, focused-row lookups and the
        /// layout callback.
        /// </summary>
        private readonly ColumnView gridColumnView;
        /// <summary>
        /// Attribute metadata keyed by attribute Id. It is loaded lazily once by
        /// `UpdateEventsColumns` and keeps only the first entry for each Id that has a non-empty
        /// name.
        /// </summary>
        private Dictionary<string, EventAttributeMetadata> attributesInfoList;
        /// <summary>
        /// Event group metadata, fetched synchronously from the service on the first call to
        /// `InitEventTypesList`.
        /// </summary>
        private List<EventGroupMetadata> groupsInfoList;
        /// <summary>
        /// The severity that tree visibility was last computed for. `UpdateTreeList` compares it by
        /// reference, so setting it to null forces a recompute.
        /// </summary>
        private UserEventSeverity currentTypesListSeverity;
        // Элемент выбора родительской группы событий.
        private TreeList treeListSelection;
        // Предпочтительное количество видимых колонок.
        private const int preferredVisibleColumns = 20;
        // Предпочтительное суммарное количество видимых и невидимых колонок
        private const int preferredTotalColumns = 50;
        private const CheckState defCheck = CheckState.Checked;
        /// <summary>
        /// True only for the external-document constructor. It switches the document filter key to
        /// `egaisDocumentId`, skips the document date lookup in `LoadData` and, in a chain, adds
        /// the null department entry.
        /// </summary>
        private readonly bool isEgaisEvents;
        /// <summary>
        /// Created lazily by `InitCheckChain`. When it is checked, `LoadData` and
        /// `barButtonSave_ItemClick` add a null entry to the department set, and a preset whose
        /// departments contain null checks it again.
        /// </summary>
        private CheckEdit checkChain = null;
        /// <summary>
        /// Before the first `ApplyPreset` completes, a preset's missing parts (events, filters,
        /// period) are still applied so that every control gets a starting value. Later presets
        /// leave those parts as they are.
        /// </summary>
        private bool firstPresetHasBeenApplied;
        private bool duringDoubleClick;
        /// <summary>
        /// Makes the first opening of the event-type dropdown force a rebuild of the tree list.
        /// </summary>
        private bool bFirstUpdateList = true;

        /// <summary>
        /// Shared filter state (severity, employee, terminal, event type nodes) read by loading,
        /// presets and the tree dropdown.
        /// </summary>
        private readonly EventsJournalPresetPersister presetPersister = new EventsJournalPresetPersister();

        public TransactionJournalPage()
        {
            // `InitializeComponent` must run before anything below, because every control used
            // here is created there.
            Dock = DockStyle.Fill;
            InitializeComponent();

            // The grid stays bound to `listEvents`, so later loads only need to refill this list
            // and rebind.
            gridEvents.DataSource = listEvents;
            gridEvents.UseFieldChooser = true;
            excelExportControl.DataSource = gridEvents;

            gridColumnView = (ColumnView)gridEvents.MainView;
            gridEventsView.CustomUnboundColumnData += gridViewMain_CustomUnboundColumnData;
            // Runs after a layout change. It resets sorting to the first column of the view in
            // descending order, so the view must have at least one column by then.
            gridEvents.LayoutCallBack = () =>
            {
                gridColumnView.LayoutChanged();
                gridColumnView.SortInfo.ClearSorting();
                gridColumnView.Columns[0].SortOrder = ColumnSortOrder.Descending;
                gridColumnView.Columns[0].SortIndex = 0;
            };
            gridCellImageAttr.SetColorKey(Color.White, Color.White);
            gridEvents.MouseMove += gridEvents_MouseMove;
            gridColumnView.Click += gridColumnView_Click;
            gridColumnView.MouseDown += gridColumnView_MouseDown;

            // In a chain the checkbox is created before `SetupUserFilter` applies the default
            // preset, so `SetDepartmentsFromPreset` can already tick it.
            if (CompanySetup.IsChain)
            {
                InitCheckChain();
            }

            dropDownDepartments.CustomSetupPopup += DropDownDepartmentsSetCustomSetupPopup;
            dropDownDepartments.CustomPopupDisplayText += DropDownDepartmentsOnCustomPopupDisplayText;
            // Restricts the corporate-objects chooser to department entities.
            dropDownDepartments.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };

            // инициализация списка типов событий
            InitEventSelection();
            // `InitEventSelection` above must come before `SetupUserFilter`: applying a preset
            // indexes `EventTypesList[0]`, which only `InitEventTypesList` fills.
            SetupPeriodControl();
            // настройка фильтров
            SetupUserFilter();
            // Registers the hidden search column with the search box, then clears its text so no
            // search is active at start.
            searchTextEdit.Add(gridHiddenSearchColumn);
            searchTextEdit.Text = string.Empty;

            // Applies the grid's settings after the data source, field chooser and callbacks are
            // in place.
            gridEvents.UpdateSettings();
        }

        // конструктор для журнала на событии документа
        public TransactionJournalPage(Guid? viewDocumentId, DocumentType viewDocumentType) : this()
        {
            // `this()` has already applied the default preset; the document id and type set here
            // are read later by `LoadData`. `documentType` is readonly and keeps its default in
            // every other constructor.
            documentId = viewDocumentId;
            documentType = viewDocumentType;
            // отображаться будут все события по-умолчанию, фильтрация по дате не применяется
            SetAllEvents();
        }

        // конструктор для журнала на событии терминала
        public TransactionJournalPage(Terminal viewTerminal) : this()
        {
            // Pre-selects the terminal; the current week then replaces the period set by the
            // default preset.
            completionTerminal.EditValue = viewTerminal;
            // текущая неделя по умолчанию
            periodDateTime.SetPeriod(DatePeriod.CURRENT_WEEK);
            SetAllEvents();
        }
        
        // конструктор для открытия журнала на событии указанной оплаты
        public TransactionJournalPage(OrderPaymentEvent orderPaymentEvent) : this()
        {
            // The period covers the payment's open to close time. A missing time becomes
            // `DateTime.MinValue` through `GetValueOrDefault`.
            periodDateTime.SetPeriod(DatePeriod.CUSTOM);
            periodDateTime.DateFrom = orderPaymentEvent.OpenTime.GetValueOrDefault();
            periodDateTime.DateTo = orderPaymentEvent.CloseTime.GetValueOrDefault();
            dropDownDepartments.CheckDepartment(orderPaymentEvent.Department);
            
            // Locks the period, employee, terminal and departments to the payment. Severity and
            // the event-type tree stay editable.
            periodDateTime.Enabled = false;
            severityComboBox.Enabled = true;
            dropDownWnd.Enabled = true;
            completionEmployee.Enabled = false;
            completionTerminal.Enabled = false;
            dropDownDepartments.Properties.ReadOnly = true;
            SetAllEvents();
        }

        // конструктор для открытия журнала событий для документа ЕГАИС
        public TransactionJournalPage(AbstractExternalDocument egaisDocument) : this()
        {
            // The period runs from the document's creation to its last modification, with every
            // department checked and the same controls locked as for a payment.
            isEgaisEvents = true;
            documentId = egaisDocument.Id;
            periodDateTime.SetPeriod(DatePeriod.CUSTOM);
            periodDateTime.DateFrom = egaisDocument.DateCreated;
            periodDateTime.DateTo = egaisDocument.DateModified;
            dropDownDepartments.CheckAll();

            periodDateTime.Enabled = false;
            severityComboBox.Enabled = true;
            dropDownWnd.Enabled = true;
            completionEmployee.Enabled = false;
            completionTerminal.Enabled = false;
            dropDownDepartments.Properties.ReadOnly = true;
            // Also disables the default-filters button, so `DefaultFilters` cannot undo the locked
            // period and departments.
            buttonDefaultFilters.Enabled = false;
            SetAllEvents();
        }

        /// <summary>
        /// True only when the column's `Tag` is a `CustomColumnTag` with `CanFilter` set. Untagged
        /// columns and columns with other tags return false.
        /// </summary>
        private static bool IsColumnCanFilter(GridColumn column)
        {
            var customColumnTag = column.Tag as CustomColumnTag;
            if (customColumnTag != null && customColumnTag.CanFilter)
                return true;

            return false;
        }

        /// <summary>
        /// Shows a hand cursor only over the filter hot zone of a filterable cell in the focused
        /// row. Anywhere else it shows the arrow.
        /// </summary>
        private void gridEvents_MouseMove(object sender, MouseEventArgs e)
        {
            if (gridColumnView == null)
              return;
            
            var hitInfo = gridColumnView.CalcHitInfo(e.Location) as GridHitInfo;
            if (hitInfo != null && hitInfo.IsValid && hitInfo.Column != null
                && hitInfo.InRow && hitInfo.RowHandle == gridColumnView.FocusedRowHandle && IsColumnCanFilter(hitInfo.Column) && hitInfo.HitTest == GridHitTest.RowCell)
            {
              var viewInfo = gridColumnView.GetViewInfo() as GridViewInfo;
              var cell = viewInfo.GetGridCellInfo(hitInfo);
              var rect = cell.Bounds;
              // The hot zone is a square at the cell's right end, 2 px short of the edge. For
              // bounds X=100, Width=150, Height=20: Right is 250, X becomes 228 and Width 18,
              // covering x from 228 up to 246. `gridColumnView_Click` repeats this calculation, so
              // the two must stay in sync.
              rect.X = rect.Right - rect.Height - 2;
              rect.Width = rect.Height - 2;
              gridEvents.Cursor = rect.Contains(e.Location) ? Cursors.Hand : Cursors.Arrow;
            }
            else
              gridEvents.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Applies a filter from the clicked cell's value when the left button hits the hot zone of
        /// a filterable cell in the focused row.
        /// </summary>
        private void gridColumnView_Click(object sender, EventArgs ea)
        {
            // Ignores clicks whose arguments do not arrive as `MouseEventArgs`, since a position
            // is needed for hit-testing.
            if (gridColumnView == null || !(ea is MouseEventArgs))
            {
                return;
            }
            var e = (MouseEventArgs)ea;

            if (e.Button != MouseButtons.Left)
                return;

            // `gridColumnView_MouseDown` sets this flag when the press lands on another row. The
            // flag is consumed by exactly one click, so that click only moves the focus.
            if (ignoreClick)
            {
                ignoreClick = false;
                return;
            }

            var hitInfo = gridColumnView.CalcHitInfo(e.Location) as GridHitInfo;
            if (hitInfo != null && hitInfo.IsValid && hitInfo.Column != null
                && hitInfo.InRow && hitInfo.RowHandle == gridColumnView.FocusedRowHandle &&IsColumnCanFilter(hitInfo.Column) && hitInfo.HitTest == GridHitTest.RowCell)
            {
              var viewInfo = gridColumnView.GetViewInfo() as GridViewInfo;
              var cell = viewInfo.GetGridCellInfo(hitInfo);
              var rect = cell.Bounds;
              rect.X = rect.Right - rect.Height - 2;
              rect.Width = rect.Height - 2;
                if (!rect.Contains(e.Location))
                {
                    return;
                }

                // The focused row is an `EventHelper` from `listEvents`, and the hit row equals it
                // by the condition above.
                var eventHelper = gridColumnView.GetRow(gridColumnView.FocusedRowHandle) as EventHelper;
                var columnId = hitInfo.Column.FieldName;

                switch (columnId)
                {
                    // Sets the period to that event's calendar day, moved forward by
                    // `DayStartTime.Minutes` minutes at both ends, so it spans exactly one day.
                    case "EventDate":
                    case "Date":
                        periodDateTime.DateFrom = eventHelper.EventDate.Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);
                        periodDateTime.DateTo = eventHelper.EventDate.Date.AddDays(1).Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);
                        break;
                    // The operation column is tagged as filterable, but clicking it changes no
                    // filter.
                    case "Description":
                        break;
                    default:
                        // Columns made by `CreateColumn` carry their attribute metadata in the
                        // tag. The fixed columns carry none and leave the switch here.
                        var customColumnTag = hitInfo.Column.Tag as CustomColumnTag;
                        EventAttributeMetadata eventAttrMetadata = null;
                        if (customColumnTag != null)
                        {
                            eventAttrMetadata = customColumnTag.ExtraData as EventAttributeMetadata;
                        }

                        if (eventAttrMetadata == null)
                        {
                            break;
                        }
                        // The attribute's type string, compared case-sensitively, selects which
                        // filter control receives the value.
                        if (eventAttrMetadata.Type == "User")
                        {
                            completionEmployee.EditValue = eventHelper.Value.GetAttributeEntity<User>(hitInfo.Column.FieldName);
                        }
                        else if (eventAttrMetadata.Type == "Terminal")
                        {
                            completionTerminal.EditValue = eventHelper.Value.GetAttributeEntity<Terminal>(hitInfo.Column.FieldName);
                        }
                        else if (eventAttrMetadata.Type == "Date")
                        {
                            periodDateTime.DateFrom = eventHelper.EventDate.Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);
                            periodDateTime.DateTo = eventHelper.EventDate.Date.AddDays(1).Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);
                        }
                        else if (eventAttrMetadata.Type == "DepartmentId")
                        {
                            // Looks through all departments for one whose `DepartmentId` equals
                            // the attribute string. With no match or an empty value, null is
                            // passed, the same value `DefaultFilters` uses to clear the selection.
                            DepartmentEntity chosenDepartment = null;
                            var department = eventHelper.Value.FindAttributeByName(hitInfo.Column.FieldName);
                            if (department != null && !string.IsNullOrEmpty(department.ValueString))
                            {
                                var departments = EntityManager.INSTANCE.GetAll<DepartmentEntity>();
                                foreach (var d in departments)
                                {
                                    if (d.DepartmentId == department.ValueString)
                                    {
                                        chosenDepartment = d;
                                        break;
                                    }
                                }
                            }
                            dropDownDepartments.CheckDepartment(chosenDepartment);
                        }
                        break;
                }
            }
        }

        private bool ignoreClick;
        /// <summary>
        /// Sets `ignoreClick` when a left press lands on a row cell of a row other than the focused
        /// one, in a column with absolute index 0 to 4 or 6 to 7. A press in column 5 or 8, for
        /// example, leaves the flag unset.
        /// </summary>
        private void gridColumnView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            var hitInfo = gridColumnView.CalcHitInfo(e.Location) as GridHitInfo;
            if (duringDoubleClick)
            {
                duringDoubleClick = false;
            }

            if (hitInfo != null && hitInfo.IsValid && hitInfo.Column != null
                && hitInfo.InRow && hitInfo.RowHandle != gridColumnView.FocusedRowHandle
                && ((0 <= hitInfo.Column.AbsoluteIndex && hitInfo.Column.AbsoluteIndex <= 4) || (6 <= hitInfo.Column.AbsoluteIndex && hitInfo.Column.AbsoluteIndex <= 7))
                && hitInfo.HitTest == GridHitTest.RowCell)
            {
                ignoreClick = true;
            }
        }

        /// <summary>
        /// Выбирает все типы событий.
        /// </summary>
        /// <param name="severity">Уровень важности событий.</param>
        private void SetAllEvents(UserEventSeverity severity = null)
        {
            presetPersister.Severity = severity ?? UserEventSeverity.LOW;
            severityComboBox.EditValue = presetPersister.Severity;
            UpdateTreeList(presetPersister.Severity);
            if (presetPersister.CanSetAllEvents)
                dropDownWnd.SetCheckedNode(presetPersister.EventTypesList[0].TreeListNode, CheckState.Checked);
            UpdateEventsCount();
        }

        private void SetupPeriodControl()
        {
            // The period control rejects null dates, so `LoadData` can always read `DateFrom` and
            // `DateTo`.
            periodDateTime.DenyNullInput();
            periodDateTime.BackColor = groupBoxFilters.BackColor;
        }

        /// <summary>
        /// Resets to the current day with no employee, terminal or departments, the chain box
        /// unchecked, and every event type at HIGH severity.
        /// </summary>
        private void DefaultFilters()
        {
            periodDateTime.SetPeriod(DatePeriod.CurrentDay);
            completionEmployee.EditValue = null;
            completionTerminal.EditValue = null;
            if (checkChain != null)
            {
                checkChain.Checked = false;
            }

            dropDownDepartments.CheckDepartment(null);
            SetAllEvents(UserEventSeverity.HIGH);
        }

        /// <summary>
        /// Puts the chain checkbox into the department popup. The `Contains` check keeps it from
        /// being added again on each opening.
        /// </summary>
        private void DropDownDepartmentsSetCustomSetupPopup(object sender, Framework.Common.EventArgs<PopupContainerControl> e)
        {
            InitCheckChain();
            if (!e.Value.Controls.Contains(checkChain))
            {
                e.Value.Controls.Add(checkChain);
            }
        }

        /// <summary>
        /// Creates the checkbox at most once. It starts checked whenever `CompanySetup.IsChain` is
        /// true.
        /// </summary>
        private void InitCheckChain()
        {
            if (checkChain != null)
            {
                return;
            }

            checkChain = new CheckEdit
            {
                Checked = CompanySetup.IsChain,
                Text = string.Format(ChainResources.ShowChainEvents, "Talrodex HQ"),
                Dock = DockStyle.Top
            };
        }

        /// <summary>
        /// Joins the chain text, shown only when the box is checked, with the department text,
        /// dropping blank parts. With the box checked and no departments chosen, only the chain
        /// text is shown.
        /// </summary>
        private void DropDownDepartmentsOnCustomPopupDisplayText(object sender, CustomDisplayTextEventArgs customDisplayTextEventArgs)
        {
            var checkChainText = checkChain != null && checkChain.Checked ? checkChain.Text : string.Empty;
            customDisplayTextEventArgs.DisplayText = new[] { checkChainText, customDisplayTextEventArgs.DisplayText }.Where(s => !string.IsNullOrWhiteSpace(s)).JoinWithComma();
        }

        /// <summary>
        /// Attaches data models to the three completion editors, then applies the first non-deleted
        /// preset marked `System`. With none, `ApplyPreset(null)` falls back to `DefaultFilters`.
        /// </summary>
        private void SetupUserFilter()
        {
            completionEmployee.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateEmployee(ChainResources.TransactionJournalPageAllStaff);
            completionTerminal.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllTerminals(ChainResources.TransactionJournalPageAllTerminals);
            completionPreset.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateEventsJournalPreset(this);
            var defaultPreset = EntityManager.INSTANCE.GetAllNotDeleted<EventsJournalPreset>().FirstOrDefault(i => i.System);
            if (defaultPreset != null)
            {
                completionPreset.EditValue = defaultPreset;
            }
            ApplyPreset(defaultPreset);
        }

        private void buttonDefaultFilters_Click(object sender, EventArgs e)
        {
            DefaultFilters();
        }

        private void CompletionEmployee_EditValueChanged(object sender, EventArgs e)
        {
            presetPersister.Employee = completionEmployee.EditValue as Framework.Data.PersistedEntity;
        }

        private void CompletionTerminal_EditValueChanged(object sender, EventArgs e)
        {
            presetPersister.Terminal = completionTerminal.EditValue as Framework.Data.PersistedEntity;
        }

        /// <summary>
        /// The "nothing found" message appears only after a successful load that returned no rows.
        /// A failed load has already reported its error or returned quietly.
        /// </summary>
        private void buttonLoadData_Click(object sender, EventArgs e)
        {
            if (LoadData() && listEvents.IsEmpty())
            {
                GuiUtil.ShowInfoMessage(this, ChainResources.TransactionJournalPageNoMatchingEventsFoundMessage);
            }
        }

        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(TransactionJournalPage));

        /// <summary>
        /// Clears the rows, builds the request from the filters and the persister, calls the
        /// service and then rebuilds the columns. It returns false when the service call fails or
        /// an exception is caught. It returns true otherwise, including when no type is selected
        /// and no document is set, which leaves the grid empty.
        /// </summary>
        internal bool LoadData()
        {
            try
            {
                listEvents.Clear();

                // For a regular document the period is replaced by the document's creation and
                // modification dates from the service. An external document already set these in
                // its constructor.
                if (!isEgaisEvents && documentId.HasValue)
                {
                    var documentHelper = new AsyncCallHelper<AbstractDocument>(this);
                    var documentCall = ServiceClientFactory.DocumentService.GetDocument(documentType, documentId);
                    if (documentHelper.Call(documentCall))
                    {
                        periodDateTime.DateFrom = documentHelper.Value.DateCreated;
                        periodDateTime.DateTo = documentHelper.Value.DateModified;
                    }
                }

                // Only visible and checked type nodes count. Group nodes carry no type and are
                // skipped.
                var eventTypes = GetEventTypes(true);
                if ((eventTypes != null && eventTypes.Count != 0) || documentId.HasValue)
                {
                    // загрузка событий
                    var dateFrom = periodDateTime.DateFrom;
                    // Widens the upper bound by one second: a `DateTo` of 23:59:59 becomes
                    // 00:00:00 of the next day.
                    var dateTo = periodDateTime.DateTo.AddSeconds(1);
                    var filters = new Dictionary<string, object>();
                    if (presetPersister.Employee != null)
                        filters.Add("user", presetPersister.Employee);
                    if (presetPersister.Terminal != null)
                        filters.Add("terminal", presetPersister.Terminal);
                    if (documentId.HasValue)
                        filters.Add(isEgaisEvents ? "egaisDocumentId" : "documentId", documentId.Value);

                    // The `HashSet` removes duplicate departments. The null entry is added when
                    // the chain box is checked, or for an external document in a chain.
                    var departments = new HashSet<DepartmentEntity>(dropDownDepartments.GetCheckedItems<DepartmentEntity>());
                    if ((checkChain != null && checkChain.Checked) || (isEgaisEvents && CompanySetup.IsChain))
                        departments.Add(null);
                    // When every visible type is selected, null is sent instead of the list. For
                    // example, with 12 visible types all checked, no type filter is passed at all.
                    if (eventTypes != null && eventTypes.SetEquals(GetEventTypes(false)))
                        eventTypes = null;

                    var helper = new AsyncCallHelper<List<Data.UserEvent>>(this);
                    var userEventsCall = Data.ServiceClientFactory.EventsService.GetUserEventsList(dateFrom, dateTo, departments,
                        eventTypes, presetPersister.Severity, filters);
                    // On a failed call the method returns false without rebuilding the columns,
                    // even though `listEvents` was already cleared above.
                    if (helper.Call(userEventsCall))
                    {
                        var serverEvents = helper.Value;
                        if (serverEvents != null)
                        {
                            foreach (var serverEvent in serverEvents)
                            {
                                var record = new EventHelper(serverEvent);
                                listEvents.Add(record);
                            }
                        }
                    }
                    else
                        return false;
                }
                // Columns are rebuilt on every load because they depend on the attributes found in
                // the newly loaded events.
                UpdateEventsColumns();
            }
            catch (Exception ex)
            {
                GuiUtil.ShowErrorMessage(this, Brarovo.Common.Properties.Resources.ErrorWhileLoadingDataCallSupport);
                Log.ErrorFormat("Exception message {0}.", ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Инициализирует выбор типов событий.
        /// </summary>
        private void InitEventSelection()
        {
            treeListSelection = dropDownWnd.TreeList;
            dropDownWnd.OnBeforOpen += treeListEvents_BeforOpen;
            dropDownWnd.OnClosed += dropDownWnd_OnClosed;

            // Without metadata, these two tags make the date and operation columns count as
            // filterable in `IsColumnCanFilter`.
            gridColumnDateTime.Tag = CustomColumnTag.SetTag(true, null);
            gridColumnOperation.Tag = CustomColumnTag.SetTag(true, null);
            severityComboBox.Properties.Items.Clear();
            // Severities are listed in `VALUES` order, and each item's position is also its image
            // index.
            for (var i = 0; i < UserEventSeverity.VALUES.Length; i++)
            {
                var severity = UserEventSeverity.VALUES[i];
                var item = new ImageComboBoxItem(severity.ToString(), severity, i);
                severityComboBox.Properties.Items.Add(item);
            }
            presetPersister.Severity = UserEventSeverity.HIGH; 
            severityComboBox.EditValue = presetPersister.Severity;
            InitEventTypesList(UserEventSeverity.HIGH.Value);
            dropDownWnd.InitFirst();
        }

        /// <summary>
        /// Reads the chosen severity when the combo closes, recomputes tree visibility and updates
        /// the count caption.
        /// </summary>
        private void SeverityComboBox_Closed(object sender, ClosedEventArgs e)
        {
            presetPersister.Severity = (UserEventSeverity)severityComboBox.EditValue;
            UpdateTreeList(presetPersister.Severity);
            UpdateEventsCount();
        }

        /// <summary>
        /// Возвращает набор выбранных типов событий.
        /// </summary>
        /// <param name="selectedOnly"> Брать только выбранные пользователем типы. </param>
        private HashSet<string> GetEventTypes(bool selectedOnly)
        {
            var types = new HashSet<string>();
            if (presetPersister.EventTypesList == null)
                return types;

            foreach (var node in presetPersister.EventTypesList)
            {
                if (node.EventType != null && node.Visible && (!selectedOnly || node.InMenu == CheckState.Checked))
                    types.Add(node.EventType.Id);
            }
            return types;
        }

        private void dropDownWnd_OnClosed()
        {
            UpdateEventsCount();
        }

        /// <summary>
        /// On the first opening, `currentTypesListSeverity` is nulled so `UpdateTreeList` sees a
        /// change and recomputes visibility. Later openings rely on updates made when the severity
        /// changes.
        /// </summary>
        private void treeListEvents_BeforOpen()
        {
            // при первой загрузке, типы списка обновляются принудительно
            if (bFirstUpdateList)
            {
                // т.е. из кэша типов будет обновляться новый список, 
                // при обновлении типов событий, будет меняться по надобности
                currentTypesListSeverity = null;
                UpdateTreeList(presetPersister.Severity);
            }
            bFirstUpdateList = false;
        }

        /// <summary>
        /// Действия при изменении фильтра "Важность" событий из комбобокса.
        /// </summary>
        private void UpdateTreeList(UserEventSeverity newUserEventSeverity)
        {
            var updateCheck = false;
            if (!ReferenceEquals(newUserEventSeverity, currentTypesListSeverity))
            {
                currentTypesListSeverity = newUserEventSeverity;
                UpdateEventTypesList(newUserEventSeverity.Value);
                updateCheck = true;
            }
            dropDownWnd.UpdateTreeList(updateCheck);
        }

        /// <summary>
        /// Appends to `EventTypesList` without clearing it: first top-level group nodes, then child
        /// group nodes, then one leaf per event type. Only `InitEventSelection` calls it.
        /// </summary>
        private void InitEventTypesList(int curSeverity)
        {
            if (groupsInfoList == null)
            {
                // догружаем информацию с сервера
                groupsInfoList = new List<EventGroupMetadata>(Data.ServiceClientFactory.EventsService.GetUserEventGroups().CallSync());
            }
            // рассыпаем по группам
            var groups = new Dictionary<string, EventTypeNode>();
            // Maps a group Id to the Guid used as its tree node id. A parent Id gets a fresh Guid
            // the first time it is seen as a parent.
            var groupGuids = new Dictionary<string, Guid>();
            foreach (EventGroupMetadata group in groupsInfoList)
            {
                // Every top-level group shares the single `root` Guid. Each parent Id referenced
                // by any group gets a Guid here, before child nodes are built.
                if (group.Parent == null && !groupGuids.ContainsKey("root")) groupGuids.Add("root", Guid.NewGuid());
                else if (group.Parent != null && !groupGuids.ContainsKey(group.Parent.Id)) groupGuids.Add(group.Parent.Id, Guid.NewGuid());

                if (group.Parent == null) // группы первого уровня добавляем под общим корнем
                {
                    Guid guid;
                    groupGuids.TryGetValue("root", out guid);
                    // The top-level group's Id maps to the root Guid, overwriting any Guid it got
                    // as a parent, so its children point at the shared root node id.
                    groupGuids[group.Id] = guid; // группа первого уровня использует guid корня
                    presetPersister.EventTypesList.Add(new EventTypeNode(guid, null, group, CheckState.Checked));
                }
            }
            // A child group takes its parent's Guid. If the group itself is a parent, it reuses
            // the Guid recorded for it. For example, B under top-level A gets the root Guid as
            // parent, and if C is under B, then B's node id is the Guid C uses as its parent.
            foreach (var group in groupsInfoList.Where(groupItem => groupItem.Parent != null))// у последующих групп добавляем узлы во вновь созданный список
            {
                Guid currentGuid;
                Guid? gParent = null;
                Guid? gId = null;

                if (groupGuids.TryGetValue(group.Parent.Id, out currentGuid))
                {
                    gParent = currentGuid;
                    gId = Guid.NewGuid();
                }
                if (groupGuids.TryGetValue(group.Id, out currentGuid)) gId = currentGuid;
                // Any id still missing gets a fresh Guid that matches no other node.
                if (!gId.HasValue) gId = Guid.NewGuid();
                if (!gParent.HasValue) gParent = Guid.NewGuid();

                var item = new EventTypeNode(gId, gParent, group, CheckState.Checked);
                presetPersister.EventTypesList.Add(item);
                // Only child groups are recorded here; event types of top-level groups fall back
                // to the first node below.
                groups.Add(group.Id, item);
            }

            foreach (var group in groupsInfoList)
            {
                foreach (var eventType in group.EventTypes)
                {
                    int visibility;
                    // Event types of groups not found in `groups` hang under `EventTypesList[0]`,
                    // the first top-level group node.
                    if (!groups.TryGetValue(group.Id, out var item))
                    {
                        item = presetPersister.EventTypesList[0];
                    }
                    var target = new EventTypeNode(item, eventType, CheckState.Checked);

                    // Types below the current severity start hidden: with `curSeverity` 2, a type
                    // of severity 1 is hidden and one of severity 2 is shown.
                    visibility = eventType.Severity;
                    if (visibility < curSeverity)
                    {
                        target.Visible = false;
                    }

                    presetPersister.EventTypesList.Add(target);
                }
            }

            // Rebinds the tree to the node list inside `BeginUpdate`/`EndUpdate`, so it redraws
            // once.
            treeListSelection.BeginUpdate();
            treeListSelection.ClearNodes();
            treeListSelection.DataSource = presetPersister.EventTypesList;
            treeListSelection.EndUpdate();
        }

        /// <summary>
        /// Обновляет состояния типов событий.
        /// </summary>
        private void UpdateEventTypesList(int curSeverity)
        {
            foreach (var item in presetPersister.EventTypesList)
            {
                item.Visible = item.EventType == null || item.EventType.Severity >= curSeverity;
            }
        }

        // обновляем колонки с учетом допустимых типов событий
        private void UpdateEventsColumns()
        {
            gridEventsView.BeginDataUpdate();
            gridEvents.DataSource = null;
            try
            {
                // Exceptions thrown while clearing the columns are swallowed, so the rebuild
                // continues.
                gridEventsView.Columns.Clear();
            }
            catch (Exception)
            {
            }

            if (attributesInfoList == null)
            {
                var brarovoService = Data.ServiceClientFactory.EventsService;
                var wcfArray = brarovoService.GetUserEventAttributes().CallSync();
                attributesInfoList = new Dictionary<string, EventAttributeMetadata>();
                // `Where` is evaluated lazily, so `ContainsKey` sees earlier additions and only
                // the first entry per Id is kept. Entries with empty names are skipped.
                foreach (var item in wcfArray.Where(attr => !attributesInfoList.ContainsKey(attr.Id) && !string.IsNullOrEmpty(attr.Name)))
                {
                    attributesInfoList.Add(item.Id, item);
                }
            }

            //ключи - названия атрибутов, значения - пара: из событий, и количество использования
            var commonAttrs = new Dictionary<string, EventAttrInfo>();
            // выбираем атрибуты для колонок
            if (presetPersister.EventTypesList != null)
            {
                foreach (var item in presetPersister.EventTypesList)
                {
                    // Common attributes come only from group nodes that are checked or partly
                    // checked, and only if their Id is known in the metadata. They start with
                    // count 0.
                    if (item.EventType == null && item.InMenu != CheckState.Unchecked)
                    {
                        //здесь обрабатываем только общие атрибуты
                        foreach (var eventAttr in item.GroupType.CommonAttributes)
                        {
                            var attribID = eventAttr.Id;
                            if (!commonAttrs.ContainsKey(attribID))
                            {
                                EventAttributeMetadata outEventAttr;
                                if (attributesInfoList.TryGetValue(attribID, out outEventAttr)) { commonAttrs.Add(attribID, new EventAttrInfo(outEventAttr, 0)); }
                            }
                        }
                    }
                }
            }

            var otherAttrs = new Dictionary<string, EventAttrInfo>();
            // Counts each attribute occurrence on each loaded event, keyed by `Id.Name`.
            // Attributes unknown to the metadata or with a blank name are ignored.
            foreach (var attrName in listEvents.SelectMany(eventItem => eventItem.Value.Attributes.Select(eventAttr => eventAttr.Id.Name)))
            {
                if (commonAttrs.TryGetValue(attrName, out var eventAttrInfo))
                {
                    // Struct copy: the incremented value must be stored back or the count is lost.
                    eventAttrInfo.count++;
                    commonAttrs[attrName] = eventAttrInfo;
                    continue;
                }
                if (otherAttrs.TryGetValue(attrName, out eventAttrInfo))
                {
                    eventAttrInfo.count++;
                    otherAttrs[attrName] = eventAttrInfo;
                    continue;
                }

                // A first sighting is stored with count 0, so an attribute seen in 3 events ends
                // at 2. A common attribute in 3 events ends at 3 because it started at 0 before
                // its first occurrence.
                if (attributesInfoList.TryGetValue(attrName, out var attr) && !string.IsNullOrWhiteSpace(attr.Name))
                {
                    otherAttrs.Add(attrName, new EventAttrInfo(attr, 0));
                    continue;
                }


            }

            gridColumns.Clear();

            // The date, operation and creation-department columns always come first, forced
            // visible at indexes 0, 1 and 2.
            gridColumns.Add(gridColumnDateTime);
            if (!gridColumnDateTime.Visible)
            {
                gridColumnDateTime.Visible = true;
            }

            gridColumnDateTime.VisibleIndex = 0;
            gridColumns.Add(gridColumnOperation);
            if (!gridColumnOperation.Visible)
            {
                gridColumnOperation.Visible = true;
            }

            gridColumnOperation.VisibleIndex = 1;
            gridColumns.Add(gridColumnTerminalOfCreation);
            if (!gridColumnTerminalOfCreation.Visible)
            {
                gridColumnTerminalOfCreation.Visible = true;
            }

            gridColumnTerminalOfCreation.VisibleIndex = 2;
            int createdVisibleIndex = 2;

            #region convert to columns

            //Принцип работы конвертации атрибутов в колонки
            //1. Добавляем орбязательные колонки в которых для каждого события есть значения (Дата и Операция)
            //2. Добавляем общие атрибуты в видимые колонки
            //3. Добавляем все остальные типы событий в колонки: Информация по событиям, в которой очень много строк с Null, невидимыми, и пользователь может сам кастомизировать поля через меню в колонках
            foreach (var eventAttr in commonAttrs)
            {
                // Common attributes that no loaded event carries get no column. The rest become
                // visible columns.
                if (eventAttr.Value.count == 0)
                    continue;

                createdVisibleIndex += 1;
                // `AddColumn` increments the index again, so with `createdVisibleIndex` at 3 the
                // column gets `VisibleIndex` 4.
                AddColumn(eventAttr.Value.eventAttr, createdVisibleIndex, true);
            }

            //Логика добавления колонок:
            //1. Если количество колонок отображаемых по умолчанию меньше чем preferredVisibleColumns, то мы дополняем таблицу полями в порядке уменьшения количества событий, у которых они заполнены
            //2. Если количество колонок отображаемых по умолчанию или количество всех колонок превышает preferred... , то мы ничего не добавляем
            //3. Все остальные колонки были добавленны по умолчанию и скрыты, пользователь может сам их включить 
            if (gridColumns.Count > preferredVisibleColumns && otherAttrs.Count < preferredTotalColumns)
            {
                foreach (var eventAttr in otherAttrs)
                {
                    createdVisibleIndex += 1;
                    AddColumn(eventAttr.Value.eventAttr, createdVisibleIndex, false);
                }
            }
            else
            {
                var commonAttribList = new List<EventAttrInfo>();

                commonAttribList.AddRange(otherAttrs.Values);
                // Orders by count, highest first, so the most frequent attributes get the visible
                // places.
                commonAttribList.Sort((e1, e2) => e2.count - e1.count);

                int visibleLimit = preferredVisibleColumns - gridColumns.Count;
                if (visibleLimit > commonAttribList.Count) visibleLimit = commonAttribList.Count;
                if (visibleLimit > 0)
                {
                    for (int i = 0; i < visibleLimit; ++i)
                    {
                        createdVisibleIndex += 1;
                        AddColumn(commonAttribList[i].eventAttr, createdVisibleIndex, true);
                    }

                }

                int hiddenLimit = commonAttribList.Count - visibleLimit;
                if (hiddenLimit > preferredTotalColumns) hiddenLimit = preferredTotalColumns;
                for (int i = 0; i < hiddenLimit; ++i)
                {
                    createdVisibleIndex += 1;
                    AddColumn(commonAttribList[visibleLimit + i].eventAttr, createdVisibleIndex, false);
                }

            }
            #endregion

            // `UpdateColumns` receives the list before the search column is appended, so the
            // chooser does not offer that column.
            gridEvents.UseFieldChooser = true;

            if (gridEvents.Chooser == null)
            {
                gridEvents.CreateFieldChooser();
            }

            if (gridEvents.Chooser != null) gridEvents.Chooser.UpdateColumns(gridColumns);

            // The search column is kept hidden and added last, after every data column.
            if (gridHiddenSearchColumn.Visible)
            {
                gridHiddenSearchColumn.Visible = false;
            }

            gridColumns.Add(gridHiddenSearchColumn);

            // формируем подведение итогов
            gridEventsView.GroupSummary.Clear();
            // One group summary per column, built from the summary type and format each column
            // already holds.
            gridEventsView.GroupSummary.AddRange(gridColumns.Select(column => new GridGroupSummaryItem(column.SummaryItem.SummaryType, column.FieldName, column, column.SummaryItem.DisplayFormat)).Cast<GridSummaryItem>().ToArray());
            // Filtering is enabled on every column, overriding the `false` set in `CreateColumn`
            // and the designer.
            gridColumns.ForEach(col => { col.OptionsFilter.AllowFilter = true; });
            gridEventsView.Columns.AddRange(gridColumns.ToArray());
            gridEventsView.SortInfo.ClearSorting();
            // Sorts by date ascending after the rebuild. The layout callback instead sorts the
            // first column descending.
            gridColumnDateTime.SortIndex = 0;
            gridColumnDateTime.SortOrder = ColumnSortOrder.Ascending;
            // Must run after `gridColumns` is final and before rebinding, because the unbound-data
            // handler only reads the `FieldValues` filled here.
            FillUnboundEventData();
            gridEvents.DataSource = listEvents;
            gridEventsView.RefreshData();
            gridEventsView.EndDataUpdate();
        }

        /// <summary>
        /// Passes `visibleIndex + 1` on to `CreateColumn`. Hidden columns are left out of the
        /// customization form.
        /// </summary>
        private void AddColumn(EventAttributeMetadata attr, int visibleIndex, bool visible)
        {
            var column = CreateColumn(attr, ++visibleIndex, visible);
            if (column == null)
            {
                return;
            }

            column.OptionsColumn.ShowInCustomizationForm = visible;
            gridColumns.Add(column);
        }

        // создание колонки по атрибуту
        private GridColumn CreateColumn(EventAttributeMetadata attr, int visibleIndex, bool visible)
        {
            var column = new GridColumn();
            var attrName = attr.Id;
            column.Caption = attr.Name;
            column.FieldName = attrName;
            column.Name = "grid" + attrName;

            column.OptionsColumn.AllowFocus = false;
            column.OptionsColumn.AllowGroup = DefaultBoolean.True;
            column.OptionsColumn.AllowMerge = DefaultBoolean.False;
            column.OptionsColumn.AllowSort = DefaultBoolean.True;
            column.OptionsColumn.ReadOnly = true;
            column.OptionsFilter.AllowAutoFilter = false;
            column.OptionsFilter.AllowFilter = false;
            column.OptionsFilter.ImmediateUpdateAutoFilter = false;

            column.Visible = visible;
            column.VisibleIndex = visibleIndex;
            column.Width = 120;

            // Starts from the fixed Id list. Date and User attributes turn filtering on regardless
            // of Id.
            var canFilter = CanFilterByColumn(attr.Id);

            switch (attr.Type)
            {
                // Any unrecognized type string becomes a string column. Matching is
                // case-sensitive, so `boolean` and `int` are lower case while `Date` and `User`
                // are capitalized.
                default:
                case "String":
                    column.UnboundType = UnboundColumnType.String;
                    column.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    break;

                case "boolean":
                    column.UnboundType = UnboundColumnType.Boolean;
                    column.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    column.Width = 40;
                    break;

                case "Date":
                    column.UnboundType = UnboundColumnType.DateTime;
                    column.DisplayFormat.FormatType = FormatType.Custom;
                    column.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
                    column.Width = 120;
                    canFilter = true;
                    break;

                case "int":
                    column.UnboundType = UnboundColumnType.Integer;
                    column.AppearanceCell.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    column.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    column.Width = 60;
                    break;

                // Decimal columns sum by default with two decimals. The attribute's own summary
                // settings below can override both.
                case "BigDecimal":
                    column.UnboundType = UnboundColumnType.Decimal;
                    column.AppearanceCell.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    column.DisplayFormat.FormatType = FormatType.Custom;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.SummaryItem.DisplayFormat = "{0:n2}";
                    column.SummaryItem.SummaryType = SummaryItemType.Sum;
                    column.Width = 80;
                    break;

                case "User":
                    column.UnboundType = UnboundColumnType.String;
                    column.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    canFilter = true;
                    break;

                case "Terminal":
                    column.UnboundType = UnboundColumnType.String;
                    column.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    break;

                case "DocumentType":
                    column.UnboundType = UnboundColumnType.String;
                    column.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    break;
            }

            // Unlisted summary names leave the summary type set by the type switch above.
            switch (attr.SummaryType)
            {
                case "none":
                    column.SummaryItem.SummaryType = SummaryItemType.None;
                    break;

                case "sum":
                    column.SummaryItem.SummaryType = SummaryItemType.Sum;
                    break;

                case "min":
                    column.SummaryItem.SummaryType = SummaryItemType.Min;
                    break;

                case "max":
                    column.SummaryItem.SummaryType = SummaryItemType.Max;
                    break;

                case "count":
                    column.SummaryItem.SummaryType = SummaryItemType.Count;
                    break;

                case "average":
                    column.SummaryItem.SummaryType = SummaryItemType.Average;
                    break;
            }

            if (!string.IsNullOrWhiteSpace(attr.SummaryFormat))
            {
                column.SummaryItem.DisplayFormat = attr.SummaryFormat;
            }
            // The tag carries the filter flag for `IsColumnCanFilter` and the metadata that
            // `gridColumnView_Click` and `FillUnboundEventColumn` read.
            column.Tag = CustomColumnTag.SetTag(canFilter, attr);

            return column;
        }

        private void FillUnboundEventData()
        {
            foreach (var eventHelper in listEvents)
            {
                FillUnboundEvent(eventHelper);
            }
        }

        /// <summary>
        /// Stores a value for each column that yields one. Nulls and empty strings are not stored,
        /// so the handler leaves those cells empty.
        /// </summary>
        private void FillUnboundEvent(EventHelper rowEvent)
        {
            foreach (var column in gridColumns)
            {
                var value = FillUnboundEventColumn(rowEvent, column);
                if (value != null)
                {
                    if (value is string
                        && string.IsNullOrEmpty(value as string))
                    {
                        continue;
                    }

                    rowEvent.FieldValues.Add(column.FieldName, value);
                }
            }
        }

        /// <summary>
        /// The column's unbound type picks the reader. String columns further dispatch on the
        /// attribute type in the tag. Columns of any other unbound type, including the fixed bound
        /// ones, yield null.
        /// </summary>
        private object FillUnboundEventColumn(EventHelper rowEvent, GridColumn column)
        {
            switch (column.UnboundType)
            {
                case UnboundColumnType.String:
                        var customColumnTag = column.Tag as CustomColumnTag;
                        EventAttributeMetadata eventAttrMetadata = null;
                        if (customColumnTag != null)
                        {
                            eventAttrMetadata = customColumnTag.ExtraData as EventAttributeMetadata;
                        }

                        if (eventAttrMetadata == null)
                        {
                            // A String column without metadata falls back to reading the attribute
                            // as plain text.
                            return rowEvent.Value.GetAttributeString(column.FieldName);
                        }

                        switch (eventAttrMetadata.Type)
                        {
                            case "String": return rowEvent.Value.GetAttributeString(column.FieldName);
                            case "Integer": return rowEvent.Value.GetAttributeInt(column.FieldName);
                            // Users and terminals are shown by `NameLocal` and `Description`; a
                            // missing entity yields null.
                            case "User":
                                {
                                    var user = rowEvent.Value.GetAttributeEntity<User>(column.FieldName);
                                    return user?.NameLocal;
                                    }
                            case "Terminal": { 
                                    var terminal = rowEvent.Value.GetAttributeEntity<Terminal>(column.FieldName);
                                    return terminal?.Description;
                                }
                            // Parses the stored type name and shows its localized name. An
                            // `ArgumentException` from parsing shows the unknown-document text,
                            // and an empty name yields null.
                            case "DocumentType":
                                string documentTypeStr = null;
                                try
                                {
                                    var documentTypeName = rowEvent.Value.GetAttributeString(column.FieldName);
                                    if (!string.IsNullOrEmpty(documentTypeName))
                                    {
                                        var docType = DocumentType.Parse(documentTypeName);
                                        if (docType != null)
                                        {
                                            documentTypeStr = docType.GetLocalName();
                                        }
                                    }
                                }
                                catch (ArgumentException)
                                {
                                    documentTypeStr = ChainResources.TransactionJournalPageUnknownDocument;
                                }

                                return documentTypeStr;

                            // Any other type is read as a named entity, and its `Name` property is
                            // fetched by reflection, public or not. A missing entity or a failed
                            // lookup yields null.
                            default:
                                {
                                    var entity = rowEvent.Value.GetAttributeEntity<LocalizableNamePersistedEntity>(column.FieldName);
                                    if (entity == null)
                                    {
                                        break;
                                    }
                                    try
                                    {
                                        return entity.GetType().InvokeMember("Name", BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, entity, null);
                                    }
                                    catch (Exception)
                                    {
                                        break;
                                    }
                                }
                        }

                        break;
                case UnboundColumnType.Decimal:
                    return rowEvent.Value.GetAttributeDecimal(column.FieldName);

                // Integer columns read the attribute as a decimal and cast it, which truncates
                // toward zero: 12.7 becomes 12 and -3.9 becomes -3.
                case UnboundColumnType.Integer:
                    {
                        int? result = null;
                        var valueDEC = rowEvent.Value.GetAttributeDecimal(column.FieldName);
                        if (valueDEC != null)
                        {
                            result = (int)valueDEC;
                        }

                        return result;
                    }
                case UnboundColumnType.DateTime:
                    return rowEvent.Value.GetAttributeDateTime(column.FieldName);

                case UnboundColumnType.Boolean:
                    return rowEvent.Value.GetAttributeBoolean(column.FieldName);
            }

            return null;
        }

        /// <summary>
        /// Serves only reads. A field with no stored value leaves `e.Value` unset, so the cell
        /// stays empty.
        /// </summary>
        private void gridViewMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                var rowEvent = e.Row as EventHelper;
                if (rowEvent == null)
                {
                    return;
                }

                object value;
                if (rowEvent.FieldValues.TryGetValue(e.Column.FieldName, out value))
                {
                    e.Value = value;
                }
            }
        }

        // проверяет, может ли в записи быть информация по колонке и можно ли фильтровать события.
        private bool CanFilterByColumn(string attrName)
        {
            switch (attrName)
            {
                case "terminal": return true;
                case "session": return true;
                case "user": return true;
                case "orderNum": return true;
                default: return false;
            }
        }

        public Dictionary<string, string> GetCurrentFilters()
        {
            return presetPersister.GetCurrentFilters();
        }

        /// <summary>
        /// Hands the filters to the persister, then copies its employee and terminal back into the
        /// editors.
        /// </summary>
        public void SetFilters(IDictionary<string, string> filters)
        {
            presetPersister.SetValuesByFilters(filters);

            completionEmployee.EditValue = presetPersister.Employee;
            completionTerminal.EditValue = presetPersister.Terminal;
        }

        public UserEventSeverity GetCurrentEventSeverity()
        {
            return presetPersister.Severity;
        }

		public List<String> GetCurrentEventFilter()
        {
			// Built from the currently checked type nodes.
			return presetPersister.GetCurrentEventFilter(CheckedEventTypes);
        }

        /// <summary>
        /// Same steps as `SetAllEvents`, except that every checked state in the tree is left as it
        /// is.
        /// </summary>
        public void SetEventSeverity(UserEventSeverity eventSeverity)
        {
            presetPersister.Severity = eventSeverity ?? UserEventSeverity.LOW;
            severityComboBox.EditValue = presetPersister.Severity;
            UpdateTreeList(presetPersister.Severity);
            UpdateEventsCount();
        }

        /// <summary>
        /// Null checks every type. Otherwise everything is unchecked first, then each node the
        /// persister maps from the given names gets its state, so only listed types end up checked.
        /// </summary>
        public void SetEventFilter(IList<String> events)
        {
            if (events == null)
            {
                dropDownWnd.SetCheckedNode(presetPersister.EventTypesList[0].TreeListNode, CheckState.Checked);
            }
            else
            {
                dropDownWnd.SetCheckedNode(presetPersister.EventTypesList[0].TreeListNode, CheckState.Unchecked);
                var nodesWithStates = presetPersister.GetNodesWithState(events);
                if (nodesWithStates.Any())
                {
                    foreach (var (node, state) in nodesWithStates)
                        dropDownWnd.SetCheckedNode(node, state);
                }
            }
            UpdateEventsCount();
        }

        private EventsJournalPreset CurrentPreset => completionPreset.EditValue as EventsJournalPreset;

        /// <summary>
        /// Checked nodes under the first node of the list, narrowed to `EventTypeNode`.
        /// </summary>
        private IEnumerable<EventTypeNode> CheckedEventTypes => dropDownWnd.GetCheckedNodes(presetPersister.EventTypesList[0].TreeListNode).OfType<EventTypeNode>();

        private void UpdateEventsCount()
        {
            dropDownWnd.SetCaption(string.Format(ChainResources.TransactionJournalPageEvents, presetPersister.GetEventCount()));
        }

        /// <summary>
        /// Severity is applied before the event list so that visibility matches when nodes are
        /// checked; filters, period and departments follow. The flag is set afterwards, so the
        /// sub-steps see the first application as first.
        /// </summary>
        private void ApplyPreset(EventsJournalPreset preset)
        {
            if (preset == null)
            {
                DefaultFilters();
            }
            else
            {
                SetEventFilterAndSeverity(preset);
                SetFiltersFromPreset(preset);
                SetPeriodFromPreset(preset);
                SetDepartmentsFromPreset(preset);
            }

            firstPresetHasBeenApplied = true;
        }

        /// <summary>
        /// Events and severity change only when the preset saves events, or on the first
        /// application.
        /// </summary>
        private void SetEventFilterAndSeverity(EventsJournalPreset preset)
        { 
            if (preset.IsEventsSavingEnabled || !firstPresetHasBeenApplied)
            {
                SetEventSeverity(preset.EventSeverity);
                SetEventFilter(preset.Events);
            }
        }

        /// <summary>
        /// On the first application a null filter set is passed on as well, so the editors get a
        /// value.
        /// </summary>
        private void SetFiltersFromPreset(EventsJournalPreset preset)
        {
            if (preset.Filters != null || !firstPresetHasBeenApplied)
            {
                SetFilters(preset.Filters);
            }
        }

        /// <summary>
        /// With no period in the preset, the current day is used only on the first application. An
        /// `OFFSET_MINUTES` preset with a positive offset runs from now minus the offset to 23:59
        /// today: an offset of 90 at 14:00 gives 12:30 to 23:59.
        /// </summary>
        private void SetPeriodFromPreset(EventsJournalPreset preset)
        {
            var datePeriod = PresetEditor.GetDatePeriod(preset);
            if (datePeriod == null)
            {
                if (!firstPresetHasBeenApplied)
                {
                    periodDateTime.SetPeriod(DatePeriod.CurrentDay);
                }

                return;
            }

            periodDateTime.SetPeriod(datePeriod);
            if (Equals(preset.PeriodFilter, EventsJournalPresetTimeFilter.OFFSET_MINUTES))
            {
                if (preset.PeriodFilterOffset > 0)
                {
                    periodDateTime.SetPeriod(DatePeriod.CUSTOM);
                    periodDateTime.DateTo = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
                    periodDateTime.DateFrom = DateTime.Now.AddMinutes(-(int)preset.PeriodFilterOffset);
                }
            }
        }

        /// <summary>
        /// A null entry in the preset's departments ticks the chain box, but its absence never
        /// unticks it. The non-null departments are checked.
        /// </summary>
        private void SetDepartmentsFromPreset(EventsJournalPreset preset)
        {
            var departments = preset.Departments;
            if (departments == null)
                return;
            
            if (checkChain != null && departments.Contains(null))
            {
                checkChain.Checked = true;
            }
            dropDownDepartments.CheckItems(departments.Where(entity => entity != null));
        }

        /// <summary>
        /// Clears the text before raising the new-entity action of the preset editor.
        /// </summary>
        private void barButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            completionPreset.Text = string.Empty;
            completionPreset.RaiseClickNewEntityButton();
        }

        /// <summary>
        /// Applies the selected preset and loads at once. The load's result is not checked here.
        /// </summary>
        private void barButtonApply_ItemClick(object sender, ItemClickEventArgs e)
        {
            var preset = CurrentPreset;
            if (preset != null)
            {
                ApplyPreset(preset);
                LoadData();
            }
        }

        /// <summary>
        /// A null entry stands for the checked chain box, in the same form
        /// `SetDepartmentsFromPreset` reads back.
        /// </summary>
        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            var departments = new HashSet<DepartmentEntity>(dropDownDepartments.GetCheckedItems<DepartmentEntity>());
            if (checkChain != null && checkChain.Checked)
            {
                departments.Add(null);
            }
            presetPersister.SavePreset(CurrentPreset, CheckedEventTypes, departments);
        }

        private void barButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            completionPreset.RaiseClickUpdateEntityButton();
        }

        private void barButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After a successful delete the system preset is selected. `First` throws if no
            // non-deleted system preset exists.
            if (presetPersister.DeletePreset(CurrentPreset))
            {
                completionPreset.EditValue = EntityManager.INSTANCE.GetAllNotDeleted<EventsJournalPreset>().First(p => p.System);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private BrarovoGrid gridEvents;
        private GroupControl groupBoxFilters;
        private PeriodControl periodDateTime;
        private BrarovoCompletion completionEmployee;
        private BrarovoCompletion completionTerminal;
        private SimpleButton buttonDefaultFilters;
        private SimpleButton buttonLoadData;
        private CardView cardView1;
        private BrarovoGridView gridEventsView;
        /// <summary>
        /// The three fixed columns, reused by every rebuild in `UpdateEventsColumns`.
        /// </summary>
        private GridColumn gridColumnDateTime;
        private GridColumn gridColumnOperation;
        private GridColumn gridColumnTerminalOfCreation;
        /// <summary>
        /// Bound to `SearchString` and always hidden; the search box searches through it.
        /// </summary>
        private GridColumn gridHiddenSearchColumn;
        private SearchTextEdit searchTextEdit;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.Label label4;
        private GroupControl groupUp;
        private ImageComboBoxEdit severityComboBox;
        private DropDownTreeControl dropDownWnd;
        private ExcelExportControl excelExportControl;
        private System.Windows.Forms.Label label2;
        private BrarovoCorporativeObjectsChooser dropDownDepartments;
        private BrarovoCompletion completionPreset;
        private DropDownButton buttonActions;
        private LabelControl labelPreset;
        private BarManager barManagerActions;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonAdd;
        private BarButtonItem barButtonApply;
        private BarButtonItem barButtonSave;
        private BarButtonItem barButtonEdit;
        private BarButtonItem barButtonDelete;
        private PopupMenu popupActions;

        /// <summary>
        /// Disposes the designer container and the components registered with it before the base
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls from resources. Columns are not auto-populated, the
        /// view is not editable and its menus and hints are off, and the period control is limited
        /// to 1900–2300.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionJournalPage));
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.gridColumnDateTime = new GridColumn();
            this.gridColumnOperation = new GridColumn();
            this.gridColumnTerminalOfCreation = new GridColumn();
            this.gridHiddenSearchColumn = new GridColumn();
            this.gridEvents = new BrarovoGrid();
            this.gridEventsView = new BrarovoGridView();
            this.cardView1 = new CardView();
            this.buttonDefaultFilters = new SimpleButton();
            this.buttonLoadData = new SimpleButton();
            this.groupBoxFilters = new GroupControl();
            this.buttonActions = new DropDownButton();
            this.popupActions = new PopupMenu(this.components);
            this.barButtonAdd = new BarButtonItem();
            this.barButtonApply = new BarButtonItem();
            this.barButtonSave = new BarButtonItem();
            this.barButtonEdit = new BarButtonItem();
            this.barButtonDelete = new BarButtonItem();
            this.barManagerActions = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.labelPreset = new LabelControl();
            this.completionPreset = new BrarovoCompletion();
            this.dropDownDepartments = new BrarovoCorporativeObjectsChooser();
            this.dropDownWnd = new DropDownTreeControl();
            this.severityComboBox = new ImageComboBoxEdit();
            this.periodDateTime = new PeriodControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.completionTerminal = new BrarovoCompletion();
            this.completionEmployee = new BrarovoCompletion();
            this.searchTextEdit = new SearchTextEdit();
            this.lbSearch = new System.Windows.Forms.Label();
            this.groupUp = new GroupControl();
            this.excelExportControl = new ExcelExportControl();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((ISupportInitialize)(this.gridEvents)).BeginInit();
            ((ISupportInitialize)(this.gridEventsView)).BeginInit();
            ((ISupportInitialize)(this.cardView1)).BeginInit();
            ((ISupportInitialize)(this.groupBoxFilters)).BeginInit();
            this.groupBoxFilters.SuspendLayout();
            ((ISupportInitialize)(this.popupActions)).BeginInit();
            ((ISupportInitialize)(this.barManagerActions)).BeginInit();
            ((ISupportInitialize)(this.completionPreset.Properties)).BeginInit();
            ((ISupportInitialize)(this.dropDownDepartments.Properties)).BeginInit();
            ((ISupportInitialize)(this.severityComboBox.Properties)).BeginInit();
            ((ISupportInitialize)(this.completionTerminal.Properties)).BeginInit();
            ((ISupportInitialize)(this.completionEmployee.Properties)).BeginInit();
            ((ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupUp)).BeginInit();
            this.groupUp.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // gridColumnDateTime
            // 
            resources.ApplyResources(this.gridColumnDateTime, "gridColumnDateTime");
            this.gridColumnDateTime.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.gridColumnDateTime.DisplayFormat.FormatType = FormatType.Custom;
            this.gridColumnDateTime.FieldName = "EventDate";
            this.gridColumnDateTime.MinWidth = 80;
            this.gridColumnDateTime.Name = "gridColumnDateTime";
            this.gridColumnDateTime.OptionsColumn.AllowFocus = false;
            this.gridColumnDateTime.OptionsColumn.AllowGroup = DefaultBoolean.True;
            this.gridColumnDateTime.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumnDateTime.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.gridColumnDateTime.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnDateTime.OptionsFilter.AllowFilter = false;
            this.gridColumnDateTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnDateTime.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem((SummaryItemType)resources.GetObject("gridColumnDateTime.Summary"), resources.GetString("gridColumnDateTime.Summary1"), resources.GetString("gridColumnDateTime.Summary2"))});
            // 
            // gridColumnOperation
            // 
            resources.ApplyResources(this.gridColumnOperation, "gridColumnOperation");
            this.gridColumnOperation.FieldName = "Description";
            this.gridColumnOperation.MinWidth = 80;
            this.gridColumnOperation.Name = "gridColumnOperation";
            this.gridColumnOperation.OptionsColumn.AllowFocus = false;
            this.gridColumnOperation.OptionsColumn.AllowGroup = DefaultBoolean.True;
            this.gridColumnOperation.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumnOperation.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.gridColumnOperation.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOperation.OptionsFilter.AllowFilter = false;
            this.gridColumnOperation.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnTerminalOfCreation
            // 
            resources.ApplyResources(this.gridColumnTerminalOfCreation, "gridColumnTerminalOfCreation");
            this.gridColumnTerminalOfCreation.FieldName = "DepartmentOfCreation";
            this.gridColumnTerminalOfCreation.MinWidth = 80;
            this.gridColumnTerminalOfCreation.Name = "gridColumnTerminalOfCreation";
            this.gridColumnTerminalOfCreation.OptionsColumn.AllowFocus = false;
            this.gridColumnTerminalOfCreation.OptionsColumn.AllowGroup = DefaultBoolean.True;
            this.gridColumnTerminalOfCreation.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumnTerminalOfCreation.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.gridColumnTerminalOfCreation.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnTerminalOfCreation.OptionsFilter.AllowFilter = false;
            this.gridColumnTerminalOfCreation.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridHiddenSearchColumn
            // 
            resources.ApplyResources(this.gridHiddenSearchColumn, "gridHiddenSearchColumn");
            this.gridHiddenSearchColumn.FieldName = "SearchString";
            this.gridHiddenSearchColumn.Name = "gridHiddenSearchColumn";
            // 
            // gridEvents
            // 
            resources.ApplyResources(this.gridEvents, "gridEvents");
            this.gridEvents.ColumnsRemovingAvailable = true;
            this.gridEvents.EmbeddedNavigator.Anchor = ((AnchorStyles)(resources.GetObject("gridEvents.EmbeddedNavigator.Anchor")));
            this.gridEvents.MainView = this.gridEventsView;
            this.gridEvents.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridEvents.Name = "gridEvents";
            this.gridEvents.RestoreLayout = true;
            this.gridEvents.SaveLayout = false;
            this.gridEvents.ShowAddMenuItem = false;
            this.gridEvents.ShowClipboardMenu = false;
            this.gridEvents.ShowContextMenu = false;
            this.gridEvents.ShowDeleteMenuItem = false;
            this.gridEvents.ShowEditMenuItem = false;
            this.gridEvents.UseMultyColumnSortHelper = false;
            this.gridEvents.ViewCollection.AddRange(new BaseView[] {
            this.gridEventsView,
            this.cardView1});
            // 
            // gridEventsView
            // 
            this.gridEventsView.AllowCopy = true;
            this.gridEventsView.AllowCut = false;
            this.gridEventsView.AllowPaste = false;
            this.gridEventsView.Appearance.FocusedCell.BackColor = ((Color)(resources.GetObject("gridEventsView.Appearance.FocusedCell.BackColor")));
            this.gridEventsView.Appearance.FocusedCell.ForeColor = ((Color)(resources.GetObject("gridEventsView.Appearance.FocusedCell.ForeColor")));
            this.gridEventsView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridEventsView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridEventsView.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gridEventsView.Appearance.FocusedCell.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.gridEventsView.Appearance.FocusedRow.BackColor = ((Color)(resources.GetObject("gridEventsView.Appearance.FocusedRow.BackColor")));
            this.gridEventsView.Appearance.FocusedRow.ForeColor = ((Color)(resources.GetObject("gridEventsView.Appearance.FocusedRow.ForeColor")));
            this.gridEventsView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridEventsView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridEventsView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gridEventsView.Appearance.FocusedRow.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.gridEventsView.Appearance.HideSelectionRow.BackColor = ((Color)(resources.GetObject("gridEventsView.Appearance.HideSelectionRow.BackColor")));
            this.gridEventsView.Appearance.HideSelectionRow.ForeColor = ((Color)(resources.GetObject("gridEventsView.Appearance.HideSelectionRow.ForeColor")));
            this.gridEventsView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridEventsView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridEventsView.Appearance.HorzLine.BackColor = ((Color)(resources.GetObject("gridEventsView.Appearance.HorzLine.BackColor")));
            this.gridEventsView.Appearance.HorzLine.ForeColor = ((Color)(resources.GetObject("gridEventsView.Appearance.HorzLine.ForeColor")));
            this.gridEventsView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridEventsView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridEventsView.Appearance.OddRow.BackColor = ((Color)(resources.GetObject("gridEventsView.Appearance.OddRow.BackColor")));
            this.gridEventsView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridEventsView.Appearance.Row.Options.UseTextOptions = true;
            this.gridEventsView.Appearance.Row.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.gridEventsView.Appearance.SelectedRow.BackColor = ((Color)(resources.GetObject("gridEventsView.Appearance.SelectedRow.BackColor")));
            this.gridEventsView.Appearance.SelectedRow.ForeColor = ((Color)(resources.GetObject("gridEventsView.Appearance.SelectedRow.ForeColor")));
            this.gridEventsView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridEventsView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridEventsView.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.gridEventsView.Appearance.SelectedRow.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.gridEventsView.GridControl = this.gridEvents;
            resources.ApplyResources(this.gridEventsView, "gridEventsView");
            this.gridEventsView.HorzScrollVisibility = ScrollVisibility.Always;
            this.gridEventsView.Name = "gridEventsView";
            this.gridEventsView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridEventsView.OptionsBehavior.Editable = false;
            this.gridEventsView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridEventsView.OptionsFilter.AllowFilterEditor = false;
            this.gridEventsView.OptionsFilter.AllowMRUFilterList = false;
            this.gridEventsView.OptionsHint.ShowCellHints = false;
            this.gridEventsView.OptionsHint.ShowColumnHeaderHints = false;
            this.gridEventsView.OptionsMenu.EnableColumnMenu = false;
            this.gridEventsView.OptionsMenu.EnableFooterMenu = false;
            this.gridEventsView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridEventsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridEventsView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridEventsView.OptionsView.ColumnAutoWidth = false;
            this.gridEventsView.OptionsView.EnableAppearanceOddRow = true;
            this.gridEventsView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.gridEventsView.OptionsView.ShowDetailButtons = false;
            this.gridEventsView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridEventsView.OptionsView.ShowFooter = true;
            this.gridEventsView.OptionsView.ShowIndicator = false;
            this.gridEventsView.VertScrollVisibility = ScrollVisibility.Always;
            // 
            // cardView1
            // 
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.gridEvents;
            this.cardView1.Name = "cardView1";
            this.cardView1.VertScrollVisibility = ScrollVisibility.Auto;
            // 
            // buttonDefaultFilters
            // 
            resources.ApplyResources(this.buttonDefaultFilters, "buttonDefaultFilters");
            this.buttonDefaultFilters.Name = "buttonDefaultFilters";
            this.buttonDefaultFilters.Click += new System.EventHandler(this.buttonDefaultFilters_Click);
            // 
            // buttonLoadData
            // 
            resources.ApplyResources(this.buttonLoadData, "buttonLoadData");
            this.buttonLoadData.Name = "buttonLoadData";
            this.buttonLoadData.Click += new System.EventHandler(this.buttonLoadData_Click);
            // 
            // groupBoxFilters
            // 
            this.groupBoxFilters.Controls.Add(this.buttonActions);
            this.groupBoxFilters.Controls.Add(this.labelPreset);
            this.groupBoxFilters.Controls.Add(this.completionPreset);
            this.groupBoxFilters.Controls.Add(this.dropDownDepartments);
            this.groupBoxFilters.Controls.Add(this.dropDownWnd);
            this.groupBoxFilters.Controls.Add(this.severityComboBox);
            this.groupBoxFilters.Controls.Add(label1);
            this.groupBoxFilters.Controls.Add(this.periodDateTime);
            this.groupBoxFilters.Controls.Add(this.label2);
            this.groupBoxFilters.Controls.Add(this.label4);
            this.groupBoxFilters.Controls.Add(this.completionTerminal);
            this.groupBoxFilters.Controls.Add(this.completionEmployee);
            this.groupBoxFilters.Controls.Add(label3);
            this.groupBoxFilters.Controls.Add(this.buttonLoadData);
            this.groupBoxFilters.Controls.Add(this.buttonDefaultFilters);
            this.groupBoxFilters.Controls.Add(label5);
            resources.ApplyResources(this.groupBoxFilters, "groupBoxFilters");
            this.groupBoxFilters.Name = "groupBoxFilters";
            // 
            // buttonActions
            // 
            this.buttonActions.DropDownArrowStyle = DropDownArrowStyle.Hide;
            this.buttonActions.DropDownControl = this.popupActions;
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Name = "buttonActions";
            // 
            // popupActions
            // 
            this.popupActions.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonAdd),
            new LinkPersistInfo(this.barButtonApply),
            new LinkPersistInfo(this.barButtonSave),
            new LinkPersistInfo(this.barButtonEdit),
            new LinkPersistInfo(this.barButtonDelete)});
            this.popupActions.Manager = this.barManagerActions;
            this.popupActions.Name = "popupActions";
            // 
            // barButtonAdd
            // 
            resources.ApplyResources(this.barButtonAdd, "barButtonAdd");
            this.barButtonAdd.Id = 0;
            this.barButtonAdd.Name = "barButtonAdd";
            this.barButtonAdd.ItemClick += new ItemClickEventHandler(this.barButtonAdd_ItemClick);
            // 
            // barButtonApply
            // 
            resources.ApplyResources(this.barButtonApply, "barButtonApply");
            this.barButtonApply.Id = 1;
            this.barButtonApply.Name = "barButtonApply";
            this.barButtonApply.ItemClick += new ItemClickEventHandler(this.barButtonApply_ItemClick);
            // 
            // barButtonSave
            // 
            resources.ApplyResources(this.barButtonSave, "barButtonSave");
            this.barButtonSave.Id = 2;
            this.barButtonSave.Name = "barButtonSave";
            this.barButtonSave.ItemClick += new ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonEdit
            // 
            resources.ApplyResources(this.barButtonEdit, "barButtonEdit");
            this.barButtonEdit.Id = 3;
            this.barButtonEdit.Name = "barButtonEdit";
            this.barButtonEdit.ItemClick += new ItemClickEventHandler(this.barButtonEdit_ItemClick);
            // 
            // barButtonDelete
            // 
            resources.ApplyResources(this.barButtonDelete, "barButtonDelete");
            this.barButtonDelete.Id = 4;
            this.barButtonDelete.Name = "barButtonDelete";
            this.barButtonDelete.ItemClick += new ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barManagerActions
            // 
            this.barManagerActions.DockControls.Add(this.barDockControlTop);
            this.barManagerActions.DockControls.Add(this.barDockControlBottom);
            this.barManagerActions.DockControls.Add(this.barDockControlLeft);
            this.barManagerActions.DockControls.Add(this.barDockControlRight);
            this.barManagerActions.Form = this;
            this.barManagerActions.Items.AddRange(new BarItem[] {
            this.barButtonAdd,
            this.barButtonApply,
            this.barButtonSave,
            this.barButtonEdit,
            this.barButtonDelete});
            this.barManagerActions.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerActions;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerActions;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerActions;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerActions;
            // 
            // labelPreset
            // 
            resources.ApplyResources(this.labelPreset, "labelPreset");
            this.labelPreset.Name = "labelPreset";
            // 
            // completionPreset
            // 
            this.completionPreset.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionPreset, "completionPreset");
            this.completionPreset.Name = "completionPreset";
            this.completionPreset.Properties.AddIfNotExists = false;
            this.completionPreset.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionPreset.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("completionPreset.Properties.Buttons")))),
            new EditorButton(((ButtonPredefines)(resources.GetObject("completionPreset.Properties.Buttons1"))), resources.GetString("completionPreset.Properties.Buttons2"), ((int)(resources.GetObject("completionPreset.Properties.Buttons3"))), ((bool)(resources.GetObject("completionPreset.Properties.Buttons4"))), ((bool)(resources.GetObject("completionPreset.Properties.Buttons5"))), ((bool)(resources.GetObject("completionPreset.Properties.Buttons6"))), ((ImageLocation)(resources.GetObject("completionPreset.Properties.Buttons7"))), ((Image)(resources.GetObject("completionPreset.Properties.Buttons8"))), new KeyShortcut(Keys.None), serializableAppearanceObject1, resources.GetString("completionPreset.Properties.Buttons9"), resources.GetObject("completionPreset.Properties.Buttons10"), ((SuperToolTip)(resources.GetObject("completionPreset.Properties.Buttons11"))), ((bool)(resources.GetObject("completionPreset.Properties.Buttons12"))))});
            this.completionPreset.Properties.CurrentObject = null;
            this.completionPreset.Properties.DataModel = null;
            this.completionPreset.Properties.DropDownRows = 13;
            this.completionPreset.Properties.ExactNameDeletedITemsShow = true;
            this.completionPreset.Properties.FirstColumnWidth = 20;
            this.completionPreset.Properties.HotTrackItems = false;
            this.completionPreset.Properties.ImmediatePopup = true;
            this.completionPreset.Properties.NullText = resources.GetString("completionPreset.Properties.NullText");
            this.completionPreset.Properties.ShowAddButton = true;
            this.completionPreset.Properties.ShowEditButton = true;
            this.completionPreset.Properties.ShowFooter = false;
            this.completionPreset.Properties.ShowHeader = false;
            this.completionPreset.Properties.ShowPopupShadow = false;
            this.completionPreset.Properties.SortData = true;
            this.completionPreset.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionPreset.Properties.ValidateOnEnterKey = true;
            // 
            // dropDownDepartments
            // 
            resources.ApplyResources(this.dropDownDepartments, "dropDownDepartments");
            this.dropDownDepartments.Name = "dropDownDepartments";
            this.dropDownDepartments.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dropDownDepartments.Properties.Buttons"))))});
            // 
            // dropDownWnd
            // 
            this.dropDownWnd.Appearance.BackColor = ((Color)(resources.GetObject("dropDownWnd.Appearance.BackColor")));
            this.dropDownWnd.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.dropDownWnd, "dropDownWnd");
            this.dropDownWnd.Name = "dropDownWnd";
            this.dropDownWnd.PopupClosingOnEmptyHitDisabled = false;
            // 
            // severityComboBox
            // 
            resources.ApplyResources(this.severityComboBox, "severityComboBox");
            this.severityComboBox.Name = "severityComboBox";
            this.severityComboBox.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("severityComboBox.Properties.Buttons"))))});
            this.severityComboBox.Closed += new ClosedEventHandler(this.SeverityComboBox_Closed);
            // 
            // periodDateTime
            // 
            resources.ApplyResources(this.periodDateTime, "periodDateTime");
            this.periodDateTime.CurrentPeriodOnly = false;
            this.periodDateTime.CustomPeriodsVisible = true;
            this.periodDateTime.DateFrom = new DateTime(((long)(0)));
            this.periodDateTime.DateFromEnabled = true;
            this.periodDateTime.DateFromMaxValue = new DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodDateTime.DateFromMinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodDateTime.DateTo = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodDateTime.DateToEnabled = true;
            this.periodDateTime.DateToMaxValue = new DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodDateTime.DateToMinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodDateTime.Name = "periodDateTime";
            this.periodDateTime.PeriodLabelVisible = true;
            this.periodDateTime.ShowCurrentPeriod = false;
            this.periodDateTime.ShowTime = true;
            this.periodDateTime.VerticalLayout = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // completionTerminal
            // 
            this.completionTerminal.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionTerminal, "completionTerminal");
            this.completionTerminal.Name = "completionTerminal";
            this.completionTerminal.Properties.AddIfNotExists = false;
            this.completionTerminal.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionTerminal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("completionTerminal.Properties.Buttons"))))});
            this.completionTerminal.Properties.CurrentObject = null;
            this.completionTerminal.Properties.DataModel = null;
            this.completionTerminal.Properties.DropDownRows = 13;
            this.completionTerminal.Properties.ExactNameDeletedITemsShow = true;
            this.completionTerminal.Properties.FirstColumnWidth = 20;
            this.completionTerminal.Properties.HotTrackItems = false;
            this.completionTerminal.Properties.ImmediatePopup = true;
            this.completionTerminal.Properties.NullText = resources.GetString("completionTerminal.Properties.NullText");
            this.completionTerminal.Properties.ShowAddButton = false;
            this.completionTerminal.Properties.ShowEditButton = false;
            this.completionTerminal.Properties.ShowFooter = false;
            this.completionTerminal.Properties.ShowHeader = false;
            this.completionTerminal.Properties.ShowPopupShadow = false;
            this.completionTerminal.Properties.SortData = true;
            this.completionTerminal.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionTerminal.Properties.ValidateOnEnterKey = true;
            this.completionTerminal.EditValueChanged += new System.EventHandler(this.CompletionTerminal_EditValueChanged);
            // 
            // completionEmployee
            // 
            this.completionEmployee.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionEmployee, "completionEmployee");
            this.completionEmployee.Name = "completionEmployee";
            this.completionEmployee.Properties.AddIfNotExists = false;
            this.completionEmployee.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionEmployee.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("completionEmployee.Properties.Buttons"))))});
            this.completionEmployee.Properties.CurrentObject = null;
            this.completionEmployee.Properties.DataModel = null;
            this.completionEmployee.Properties.DropDownRows = 13;
            this.completionEmployee.Properties.ExactNameDeletedITemsShow = true;
            this.completionEmployee.Properties.FirstColumnWidth = 20;
            this.completionEmployee.Properties.HotTrackItems = false;
            this.completionEmployee.Properties.ImmediatePopup = true;
            this.completionEmployee.Properties.NullText = resources.GetString("completionEmployee.Properties.NullText");
            this.completionEmployee.Properties.ShowAddButton = false;
            this.completionEmployee.Properties.ShowEditButton = false;
            this.completionEmployee.Properties.ShowFooter = false;
            this.completionEmployee.Properties.ShowHeader = false;
            this.completionEmployee.Properties.ShowPopupShadow = false;
            this.completionEmployee.Properties.SortData = true;
            this.completionEmployee.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionEmployee.Properties.ValidateOnEnterKey = true;
            this.completionEmployee.EditValueChanged += new System.EventHandler(this.CompletionEmployee_EditValueChanged);
            // 
            // searchTextEdit
            // 
            resources.ApplyResources(this.searchTextEdit, "searchTextEdit");
            this.searchTextEdit.Grid = this.gridEvents;
            this.searchTextEdit.Name = "searchTextEdit";
            this.searchTextEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.searchTextEdit.Properties.Appearance.BackColor = ((Color)(resources.GetObject("searchTextEdit.Properties.Appearance.BackColor")));
            this.searchTextEdit.Properties.Appearance.Options.UseBackColor = true;
            // 
            // lbSearch
            // 
            resources.ApplyResources(this.lbSearch, "lbSearch");
            this.lbSearch.Name = "lbSearch";
            // 
            // groupUp
            // 
            resources.ApplyResources(this.groupUp, "groupUp");
            this.groupUp.Controls.Add(this.excelExportControl);
            this.groupUp.Controls.Add(this.lbSearch);
            this.groupUp.Controls.Add(this.searchTextEdit);
            this.groupUp.Name = "groupUp";
            this.groupUp.ShowCaption = false;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // TransactionJournalPage
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridEvents);
            this.Controls.Add(this.groupUp);
            this.Controls.Add(this.groupBoxFilters);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TransactionJournalPage";
            ((ISupportInitialize)(this.gridEvents)).EndInit();
            ((ISupportInitialize)(this.gridEventsView)).EndInit();
            ((ISupportInitialize)(this.cardView1)).EndInit();
            ((ISupportInitialize)(this.groupBoxFilters)).EndInit();
            this.groupBoxFilters.ResumeLayout(false);
            this.groupBoxFilters.PerformLayout();
            ((ISupportInitialize)(this.popupActions)).EndInit();
            ((ISupportInitialize)(this.barManagerActions)).EndInit();
            ((ISupportInitialize)(this.completionPreset.Properties)).EndInit();
            ((ISupportInitialize)(this.dropDownDepartments.Properties)).EndInit();
            ((ISupportInitialize)(this.severityComboBox.Properties)).EndInit();
            ((ISupportInitialize)(this.completionTerminal.Properties)).EndInit();
            ((ISupportInitialize)(this.completionEmployee.Properties)).EndInit();
            ((ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.groupUp)).EndInit();
            this.groupUp.ResumeLayout(false);
            this.groupUp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
