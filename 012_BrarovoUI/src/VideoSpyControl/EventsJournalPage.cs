/*
 * A user control that lists user events in a grid, filtered by period, severity, an event-type
 * tree, employee, terminal, and order or session number, and that can play video for the selected
 * event. The constructor registers the grid, the short list and the player panel with a
 * VideoEventsManager, builds the severity combo and the event-type tree, then applies the system
 * preset. Filter state is shared through presetPersister: editor handlers write severity, employee
 * and terminal into it, and LoadData reads them back to build the events-service query. The other
 * constructors and the SetFilter overloads run after the default setup, then narrow the filters
 * and lock editors for an order, a terminal or a document. firstPresetHasBeenApplied makes the
 * first ApplyPreset fill every filter, while later presets leave their unspecified parts
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.UI.Common.Controls.Completion;
using Brarovo.Framework.UI.Common.Controls.Data;
using Brarovo.GuiCommon;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoSpyControl.Common;
using Brarovo.UI.VideoUtils;
using Brarovo.UI.VideoUtils.Player.VideoSource;
using Brarovo.UI.VideoUtils.Settings;
using Brarovo.UI.VideoUtils.Player;
using DropDownTreeControl = Brarovo.UI.Common.Controls.DropDownTreeControl;
using BrarovoCompletion = Brarovo.UI.Common.BrarovoCompletion;

namespace Brarovo.UI.VideoSpyControl
{
    /*
     * Страница для просмотра журнала событий, представленного в виде таблицы
     */
    public class EventsJournalPage : XtraUserControl, IEventsJournalPage, IEventsJournalPagePreset
    {
        #region Fields

        /// <summary>
        /// Initial check state for every node that InitEventTypesList builds, and the state
        /// SetAllEvents gives the root node, so a fresh tree means all event types.
        /// </summary>
        private const CheckState defCheck = CheckState.Checked;
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof (EventsJournalPage));
        /// <summary>
        /// Coordinates the player panel, the short list and the grid; it is started at the end of
        /// construction and stopped in OnDispose.
        /// </summary>
        private readonly VideoEventsManager videoEventsManager = new VideoEventsManager();
        private readonly VideoCameraControl videoCameraControl = new VideoCameraControl();
        /// <summary>
        /// Holds the live filter values (severity, employee, terminal, event-type nodes) that both
        /// the editors and LoadData go through.
        /// </summary>
        private readonly EventsJournalPresetPersister presetPersister = new EventsJournalPresetPersister();
        
        /// <summary>
        /// Set only by the order constructor; when non-null, LoadData adds its OrderId to the query
        /// fields.
        /// </summary>
        private readonly OrderPaymentEvent orderPaymentEvent;
        /// <summary>
        /// When set, LoadData replaces the period with the document's created and modified dates,
        /// and queries even if no event type is checked.
        /// </summary>
        private Guid? documentId;
        private DocumentType documentType;
        /// <summary>
        /// Mirrors whether the video group is shown; ShowVideoControls is the single writer besides
        /// ToggleVideo's flip.
        /// </summary>
        private bool inVideoMode;
        /// <summary>
        /// Set by SetFilter(Guid?), and passed to the service as "egaisDocumentId" when non-null.
        /// </summary>
        private Guid? egaisDocumentId;

        // Флаг того, что первый профиль фильтра был проинициализирован.
        private bool firstPresetHasBeenApplied;
        #endregion

        #region Constructor
        public EventsJournalPage()
        {
            Dock = DockStyle.Fill;
            InitializeComponent();

            // The designer puts only the hide button into this panel, so the player panel is
            // inserted here before the manager receives its reference.
            videoPlayerSplitter.Panel1.Controls.Add(videoPlayerPanel);
            // The manager must hold every list and panel before Start is called further down.
            videoEventsManager.EventsShortList = eventsShortList;
            videoEventsManager.VideoPlayerPanel = videoPlayerPanel;
            videoEventsManager.NavigationEventList = eventsGrid;
            videoEventsManager.VideoCameraControl = videoCameraControl;
            eventsGrid.SetJournalPage(this);

            // inVideoMode is still false here, so the page opens with the video group hidden and
            // only the grid panel of videoAllSplitter visible.
            ShowVideoControls(inVideoMode);

            SetupPeriodControl();
            SetupUserFilter();
            videoCameraControl.SetEventGridInterface(eventsGrid);
            OnResize();
            ConfigureVideoCameraControl();
            // The camera control's reference time becomes midnight today plus the Minutes value of
            // the business day start setting, and only when the cafe setup is loaded.
            if (CafeSetup.IsCafeSetupLoaded)
                videoCameraControl.CustomDateTime =
                    DateTime.Now.Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);

            SetShortPanelVisibility(true);


            // По умолчанию журнал отображается на момент текущих суток
            // Если профиль небыл указан по умолчанию, то пытаемся подставить предустановленный профиль
            videoEventsManager.AddSelectableEventList(videoPlayerPanel);
            videoEventsManager.AddSelectableEventList(eventsShortList);
            videoEventsManager.AddSelectableEventList(eventsGrid);
            // Start runs only after all three selectable lists have been added.
            videoEventsManager.Start();
            // Must run before ApplyPreset, because applying a preset indexes EventTypesList[0] and
            // checks nodes in the tree that this call builds.
            InitEventSelection();

            completionPreset.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateEventsJournalPreset(this);
            // The first non-deleted preset flagged System is used; if there is none,
            // ApplyPreset(null) falls back to DefaultFilters.
            var preset =
                EntityManager.INSTANCE.GetAllNotDeleted<EventsJournalPreset>().FirstOrDefault(i => i.System);

            if (preset != null)
                completionPreset.EditValue = preset;

            ApplyPreset(preset);
        }

        /// <summary>
        /// The default constructor has already applied the system preset, and ApplyFilterForOrder
        /// then overrides and locks those filters; no data is loaded here.
        /// </summary>
        public EventsJournalPage(OrderPaymentEvent orderPaymentEvent) : this()
        {
            this.orderPaymentEvent = orderPaymentEvent;
            ApplyFilterForOrder(orderPaymentEvent);
        }

        /// <summary>
        /// Shows a week of all events for one terminal, with the period, employee, terminal and
        /// number editors locked.
        /// </summary>
        public EventsJournalPage(Terminal viewTerminal) : this()
        {
            completionTerminal.EditValue = viewTerminal;
            periodDateTime.SetPeriod(DatePeriod.CURRENT_WEEK);
            SetAllEvents();
            SetControlsVisibilityForDocumentOrTerminal();
        }

        #endregion

        /// <summary>
        /// Resets severity to LOW, recomputes tree visibility for it, and checks the root node when
        /// the persister allows it, which selects every event type.
        /// </summary>
        private void SetAllEvents()
        {
            presetPersister.Severity = UserEventSeverity.LOW;
            severityComboBox.EditValue = presetPersister.Severity;
            UpdateTreeList(presetPersister.Severity);
            if (presetPersister.CanSetAllEvents) dropDownWnd.SetCheckedNode(presetPersister.EventTypesList[0].TreeListNode, defCheck);
        }

        #region IEventsJournalPage private API
        /// <summary>
        /// Builds a window around the camera control's reference time. For example, 12:00 with
        /// CurrentTimeMinus 5 and CurrentTimePlus 10 gives 11:55 to 12:10, and the events are then
        /// reloaded.
        /// </summary>
        private void OnNearestEventsClick()
        {
            // устанавливаем фильтр по времени с учетом допусков
            periodDateTime.DateFrom = videoCameraControl.CustomDateTime.AddMinutes(-videoCameraControl.CurrentTimeMinus);
            periodDateTime.DateTo = videoCameraControl.CustomDateTime.AddMinutes(videoCameraControl.CurrentTimePlus);
            LoadData();
        }

        private void OnCameraListDoubleClick()
        {
            // With events shown, the grid's selected event is played; otherwise the manager plays
            // video that is not tied to an event.
            if (videoCameraControl.IsShowEvents)
                StartPlayEvent(eventsGrid.GetSelectedEvent()); // нужно уже вычисленное событие и камеры
            else
                videoEventsManager.DoStartPlayNotEvent();
        }

        private void videoCameraControl_OnSelectedCameraChanged(Camera camera)
        {
            // Refreshes the short list for the newly chosen camera around the grid's selected
            // event.
            videoEventsManager.UpadteShortList(eventsGrid.GetSelectedEvent(), camera, eventsGrid.GetEventsList());
        }

        /// <summary>
        /// The filter set used when no preset exists: current day, no employee or terminal, empty
        /// number fields, and all events at LOW severity.
        /// </summary>
        private void DefaultFilters()
        {
            periodDateTime.SetPeriod(DatePeriod.CurrentDay);
            completionEmployee.EditValue = null;
            completionTerminal.EditValue = null;
            textOrderNumber.Text = string.Empty;
            textSessionNumber.Text = string.Empty;
            SetAllEvents();
        }

        #endregion

        #region Private helpers

        private void SetupUserFilter()
        {
            // Both completion models carry an "all" entry caption; an empty selection means no
            // filter on that field.
            completionEmployee.Properties.DataModel = 
                BrarovoCompletionModels.INSTANCE.CreateEmployee(Resources.EventsJournalPageAllStaff);
            completionTerminal.Properties.DataModel = 
                BrarovoCompletionModels.INSTANCE.CreateAllTerminals(Resources.EventsJournalPageAllTerminals);
        }
        
        private static void OnResize()
        {
        }              

        private void OnResize(object sender, EventArgs e)
        {
            OnResize();
        }

        private void CompletionTerminal_EditValueChanged(object sender, EventArgs e)
        {
            // The "as" cast turns any non-entity value into null, which LoadData reads as no
            // terminal filter.
            presetPersister.Terminal = completionTerminal.EditValue as PersistedEntity;
        }

        private void CompletionEmployee_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the terminal handler; a null employee adds no "user" field to the
            // query.
            presetPersister.Employee = completionEmployee.EditValue as PersistedEntity;
        }

        private void buttonLoadData_Click(object sender, EventArgs e)
        {
            LoadData();

        }

        /// <summary>
        /// Returns false when a document or number check fails, when the service call fails, or on
        /// a connection exception, and true otherwise, including when nothing matched. The grid is
        /// kept in BeginUpdate until the finally block, whatever the path.
        /// </summary>
        internal bool LoadData()
        {
            bool success = true;

            try
            {
                eventsGrid.BeginUpdate();

                // если фильтр размещен по документу то так же загружаются границы даты создания и модификации
                if (documentId != null)
                {
                    // The document is fetched through AsyncCallHelper; a failed call leaves the
                    // period as the user set it.
                    var assetAbstractDocumentHelper = new AsyncCallHelper<AbstractDocument>(this);
                    var getDocument = ServiceClientFactory.DocumentService.GetDocument(documentType, documentId);
                    if (assetAbstractDocumentHelper.Call(getDocument))
                    {
                        periodDateTime.DateFrom = assetAbstractDocumentHelper.Value.DateCreated;
                        periodDateTime.DateTo = assetAbstractDocumentHelper.Value.DateModified;
                        // A created date of DateTime.MinValue makes the method report that the
                        // document was not created manually and stop without querying.
                        if (periodDateTime.DateFrom == DateTime.MinValue)
                        {
                            GuiUtil.ShowMessageBox(this, Resources.EventsJournalPageDocumentIsNotCreatedManually,
                                documentType != null ? documentType.GetLocalName() : "",
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            return false;
                        }
                    }
                }

                // границы поиска событий
                var dateFrom = periodDateTime.DateFrom;
                // One second is added so events at the last shown second are included; for
                // example, 23:59:00 becomes 23:59:01. DateTime.MaxValue cannot take AddSeconds
                // without an ArgumentOutOfRangeException, so the current time is used in that
                // case.
                var dateTo = periodDateTime.DateTo < DateTime.MaxValue
                    ? periodDateTime.DateTo.AddSeconds(1)
                    : DateTime.Now;

                int num;
                int? orderNumToFilter;
                // An empty field means no order filter. In this nested if, the first else belongs
                // to TryParse and the second to the length check, so non-numeric text shows an
                // error and returns false.
                if (textOrderNumber.Text.Length > 0)
                    if (int.TryParse(textOrderNumber.Text, out num))
                        orderNumToFilter = num;
                    else
                    {
                        GuiUtil.ShowMessageBox(
                            this, Resources.EventsJournalPageWrongNumberOfOrder, GuiCommon.Properties.Resources.ErrorMessageCaption,
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return false;
                    }        
                else 
                    orderNumToFilter = null;

                int? sessionIdToFilter;
                // Same rules as the order number: empty means no filter, and non-numeric text
                // aborts the load.
                if (textSessionNumber.Text.Length > 0)
                    if (int.TryParse(textSessionNumber.Text, out num))
                        sessionIdToFilter = num;
                    else
                    {
                        GuiUtil.ShowMessageBox(
                            this, Resources.EventsJournalPageWrongNumberOfSession, GuiCommon.Properties.Resources.ErrorMessageCaption,
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return false;
                    }                    
                else 
                    sessionIdToFilter = null;

                var eventTypes = GetEventTypes(true);
                // When no event type is checked and no document is set, no service call is made
                // and only the grid refresh below runs.
                if (eventTypes != null && eventTypes.Count != 0 || documentId != null)
                {
                    // Keys are the service's filter field names; only filters that are present are
                    // added, so an empty dictionary means no extra restriction.
                    var fieldsDictionary = new Dictionary<string, object>();
                    if (presetPersister.Employee != null)
                        fieldsDictionary.Add("user", presetPersister.Employee);

                    if (presetPersister.Terminal != null)
                        fieldsDictionary.Add("terminal", presetPersister.Terminal);

                    if (sessionIdToFilter != null)
                        fieldsDictionary.Add("session", sessionIdToFilter);

                    if (orderNumToFilter != null)
                        fieldsDictionary.Add("orderNum", orderNumToFilter);

                    if (orderPaymentEvent != null)
                        fieldsDictionary.Add("orderId", orderPaymentEvent.OrderId);

                    if (documentId != null)
                        fieldsDictionary.Add("documentId", documentId.Value);

                    if (egaisDocumentId != null)
                        fieldsDictionary.Add("egaisDocumentId", egaisDocumentId.Value);

                    // When the checked set equals every visible type, null is sent instead of the
                    // full id list.
                    if (eventTypes != null && eventTypes.SetEquals(GetEventTypes(false)))
                        eventTypes = null;
                    
                    // Загрузка событий            
                    var helper = new AsyncCallHelper<List<UserEvent>>(this);
                    var processor = ServiceClientFactory.EventsService.GetUserEventsList(dateFrom, dateTo, null, eventTypes,
                                                                                         presetPersister.Severity,
                                                                                         fieldsDictionary);

                    if (!helper.Call(processor))
                        return false;
                    // The player is stopped before the new rows are added to the grid's list.
                    videoEventsManager.StopPlayer();
                    var events = helper.Value;

                    if (!events.Any())
                        GuiUtil.ShowInfoMessage(this, Resources.EventsJournalPageNoMatchingEventsFoundMessage);

                    // Each returned UserEvent is wrapped in a VideoSpyEventHelper and appended to
                    // the grid's list.
                    if (events != null)
                        eventsGrid.GetEventsList()
                            .AddRange(events.Select(uaEvent => new VideoSpyEventHelper(uaEvent)));
                }

                // Columns and unbound values are recomputed after the list changes, so the grid
                // shows data for the new rows.
                eventsGrid.UpdateEventsColumns();
                eventsGrid.FillUnboundEventData();
                eventsGrid.RefreshData();
            }
            catch (BrarovoServiceConnectionException ex)
            {
                success = false;
                Log.Error("No connection", ex);
                GuiUtil.ShowWarningMessage(this, Resources.NoConnection, false);
            }
            finally
            {
                eventsGrid.EndUpdate();
            }

            // Passing null makes UpdateCameraList use the grid's current selection.
            UpdateCameraList(null);
            return success;
        }
        /// <summary>
        /// Exposes the persister's flat node list, in which index 0 is treated as the tree root
        /// throughout.
        /// </summary>
        public System.Collections.Generic.IList<EventTypeNode> EventTypesList
        {
            get { return presetPersister.EventTypesList; }
        }

        /// <summary>
        /// Null when the preset editor is empty or holds something that is not an
        /// EventsJournalPreset.
        /// </summary>
        private EventsJournalPreset CurrentPreset
        {
            get { return completionPreset.EditValue as EventsJournalPreset; }
        }

        #endregion

        /// <summary>
        /// Assigning EditValue fires the EditValueChanged handlers, which copy the entity into
        /// presetPersister; any entity other than User or Terminal is ignored.
        /// </summary>
        public void SetFilter(PersistedEntity entity)
        {
            if (entity is User)
            {
                completionEmployee.EditValue = entity;
                return;
            }

            if (entity is Terminal)
            {
                completionTerminal.EditValue = entity;
                return;
            }
        }

        /// <summary>
        /// Sets one business day around the event: from its date plus the day-start minutes to the
        /// next date plus the same minutes, and sets the video time to the event's own time.
        /// </summary>
        public void SetFilterDateFromEvent(VideoSpyEventHelper helper)
        {
            var localDateTime = helper.EventDate;
            var dateFrom = localDateTime.Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);
            var dateTo = localDateTime.Date.AddDays(1).Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);
            SetFilterDate(dateFrom, dateTo, helper.EventDate);
        }

        public void SetFilterDate(DateTime dateFrom, DateTime dateTo)
        {
            periodDateTime.DateFrom = dateFrom;
            periodDateTime.DateTo = dateTo;
        }

        /// <summary>
        /// Sets the period as the two-argument overload does, then moves the camera control's
        /// reference time to videoDate.
        /// </summary>
        public void SetFilterDate(DateTime dateFrom, DateTime dateTo, DateTime videoDate)
        {
            SetFilterDate(dateFrom, dateTo);
            videoCameraControl.CustomDateTime = videoDate;
        }

        /// <summary>
        /// Only the "session" and "orderNum" keys are handled; other names are ignored. The text is
        /// parsed later, by LoadData.
        /// </summary>
        public void SetFilter(string filterName, string value)
        {
            switch (filterName)
            {
                case "session":
                    textSessionNumber.Text = value;
                    break;
                case "orderNum":
                    textOrderNumber.Text = value;
                    break;
            }
        }

        public void SetFilterOrderNumber(int orderNumber)
        {
            // Only fills the editor; parsing and filtering happen in LoadData.
            textOrderNumber.EditValue = orderNumber.ToString();
        }       

        public void ApplyFilter()
        {
            // Runs LoadData and ignores its success result.
            LoadData();
        }

        /// <summary>
        /// Stores the document for LoadData, which then derives the period from it; severity drops
        /// to LOW and the other filters are locked.
        /// </summary>
        public void SetFilter(Guid? viewDocumentId, DocumentType viewDocumentType)
        {
            documentId = viewDocumentId;
            documentType = viewDocumentType;

            this.SetEventSeverity(UserEventSeverity.LOW);
            SetControlsVisibilityForDocumentOrTerminal();
        }

        /// <summary>
        /// Stores the id that LoadData sends as "egaisDocumentId", with the same severity and lock
        /// changes as the document overload.
        /// </summary>
        public void SetFilter(Guid? egaisDocId)
        {
            egaisDocumentId = egaisDocId;
            this.SetEventSeverity(UserEventSeverity.LOW);
            SetControlsVisibilityForDocumentOrTerminal();
        }

        public void ToggleVideo()
        {
            // Flips the flag and applies it; ShowVideoControls writes the same value back.
            inVideoMode = !inVideoMode;
            ShowVideoControls(inVideoMode);
        }

        public void StartPlayEvent(VideoSpyEventHelper helper)
        {
            ShowVideoControls(true);
            // Plays the grid's selected event on the camera control's selected camera, with the
            // grid list passed for navigation.
            videoEventsManager.StartPlayVideoForEvent(eventsGrid.GetSelectedEvent(), videoCameraControl.SelectedCamera,
                                                      eventsGrid.GetEventsList());
        }

        public void EventSelected(VideoSpyEventHelper helper)
        {
            // The camera list is refreshed first, so the short list update reads the camera
            // selected for this event.
            UpdateCameraList(helper);
            videoEventsManager.UpadteShortList(helper, videoCameraControl.SelectedCamera, eventsGrid.GetEventsList());
        }

        public void UpdateCameraList(VideoSpyEventHelper helper)
        {
           // Falls back to the grid selection; when that is also null, the camera list is left as
           // it is.
           if (helper == null)
               helper = eventsGrid.GetSelectedEvent(); 
        
           if(helper != null)
           videoCameraControl.RenewEventCameras(helper.BoundedCameras,
                                                EventsPlayHelper.GetCamera(helper, videoCameraControl.SelectedCamera, true));
        }

        private void controlPlayer_OnPositionChange(DateTime p)
        {
            // Keeps the camera control's reference time in step with the player position, which
            // OnNearestEventsClick then uses.
            videoCameraControl.CustomDateTime = p;
        }

        private void videoCameraControl_OnShowModeChange()
        {
        }

        private void ConfigureVideoCameraControl()
        {
            // Places the control inside the video group: 23 px down for the caption, 5 px from the
            // left, right and bottom edges. For example, a 300x200 client area gives bounds at
            // (5,23) with size 290x172.
            videoCameraControl.Parent = groupVideoSettings;
            var rect = new Rectangle(groupVideoSettings.ClientRectangle.Location, groupVideoSettings.ClientRectangle.Size);
            rect.Y += 23;
            rect.X += 5;
            rect.Width -= 10;
            rect.Height -= 28;

            videoCameraControl.Bounds = rect;
            // Anchoring on all sides makes the control resize with the group.
            videoCameraControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            videoCameraControl.OnButtonNearestEventsClick += OnNearestEventsClick;
            videoCameraControl.OnListCameras_DoubleClick += OnCameraListDoubleClick;
            videoCameraControl.OnShowModeChange += videoCameraControl_OnShowModeChange;
            videoCameraControl.OnSelectedCameraChanged += videoCameraControl_OnSelectedCameraChanged;
        }

        private void SetupPeriodControl()
        {
            // The period editor must always hold both bounds, which LoadData uses directly as
            // query limits.
            periodDateTime.DenyNullInput();
            periodDateTime.BackColor = groupBoxFilters.BackColor;
        }

        private void OnLeave(object sender, EventArgs e)
        {
            // Leaving the page hands control to the manager's own OnLeave handling.
            videoEventsManager.OnLeave();
        }

        /// <summary>
        /// Panel2 of videoAllSplitter holds the grid, so hiding video keeps only the grid. When
        /// video is shown, the camera list is refreshed for the current selection.
        /// </summary>
        private void ShowVideoControls(bool show)
        {
            inVideoMode = show;
            groupVideoSettings.Visible = show;
            videoCameraControl.IsShowEvents = show;
            if (show)
            {
                videoAllSplitter.PanelVisibility = SplitPanelVisibility.Both;
                UpdateCameraList(null);
            }
            else videoAllSplitter.PanelVisibility = SplitPanelVisibility.Panel2;
            OnResize();
            eventsGrid.UpdateButtonToggleVideo(show);
        }

        /// <summary>
        /// true shows the player and the short list, with buttonShow visible in the list's group;
        /// false collapses to the player panel, where buttonHide brings the list back.
        /// </summary>
        private void SetShortPanelVisibility(bool show)
        {
            videoPlayerSplitter.PanelVisibility = show ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
            buttonShow.Visible = show;
            buttonHide.Visible = !show;
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            SetShortPanelVisibility(false);
        }

        private void buttonHide_Click(object sender, EventArgs e)
        {
            SetShortPanelVisibility(true);
        }

        private void SetPeriodFromPreset(EventsJournalPreset pr)
        {
            // A null period means the preset does not define a time range.
            var datePeriod = PresetEditor.GetDatePeriod(pr);
            if (datePeriod == null)
            {
                // Профиль временного диапазона не определен. Если это не первый загружаемый профиль - не трогаем.
                // Если первый, то фильтр по умолчанию - текущие сутки.
                if (!firstPresetHasBeenApplied)
                    periodDateTime.SetPeriod(DatePeriod.CurrentDay);
            }
            else
            {
                periodDateTime.SetPeriod(datePeriod);
                // A positive minute offset overrides the period. For example, an offset of 90 at
                // 14:00 gives 12:30 today through 23:59 today.
                if (pr.PeriodFilter == EventsJournalPresetTimeFilter.OFFSET_MINUTES && pr.PeriodFilterOffset > 0)
                {
                    periodDateTime.SetPeriod(DatePeriod.CUSTOM);
                    periodDateTime.DateTo = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
                    periodDateTime.DateFrom = DateTime.Now.AddMinutes(-pr.PeriodFilterOffset.Value);
                }
            }
        }

        /// <summary>
        /// Event types and severity from a preset are applied only when the preset saves events, or
        /// when it is the first preset applied.
        /// </summary>
        private void SetEventFilterAndSeverity(EventsJournalPreset preset)
        {
            // Редактирование событий (предустановленных и нет) разрешено. Но сохранения изменений не будет.
            if (preset.IsEventsSavingEnabled || !firstPresetHasBeenApplied)
            {
                SetEventSeverity(preset.EventSeverity);
                SetEventFilter(preset.Events);
            }
        }

        private void SetFilters(EventsJournalPreset preset)
        {
            // Null filters keep the current employee and terminal, except on the first preset,
            // which always sets them.
            if (preset.Filters != null || !firstPresetHasBeenApplied)
                SetFilters(preset.Filters);
        }

        private void buttonActions_Click(object sender, EventArgs e)
        {
            // Opens the add, apply, edit, save and delete menu under the actions button.
            popupActions.PopupUnder(this, buttonActions);
        }

        private void barButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The text is cleared first so the new-entity dialog does not start from the current
            // preset's name.
            completionPreset.Text = string.Empty;
            completionPreset.RaiseClickNewEntityButton();
        }

        private void barButtonApply_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Applies the selected preset and reloads; nothing happens when no preset is selected.
            var pr = CurrentPreset;
            if (pr != null)
            {
                ApplyPreset(pr);
                LoadData();
            }
        }

        private void barButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            completionPreset.RaiseClickUpdateEntityButton();
        }

        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the selected preset with the currently checked tree nodes; the third argument
            // is null.
            presetPersister.SavePreset(CurrentPreset, CheckedEventTypes, null);
        }

        private void barButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After a successful delete, the system preset is selected; First expects one to exist
            // and throws InvalidOperationException if none does.
            if (presetPersister.DeletePreset(CurrentPreset))
                completionPreset.EditValue = EntityManager.INSTANCE.GetAllNotDeleted<EventsJournalPreset>().First(p => p.System);
        }

        private void OnDispose()
        {
            // Stops the event manager and clears AgentHelper; Dispose calls this before the
            // designer components are disposed.
            videoEventsManager.Stop();
            AgentHelper.Clear();
        }

        private void ApplyFilterForOrder(OrderPaymentEvent opEvent)
        {
            // Режим просмотра нужного события по заказу, блокируем 
            completionPreset.Enabled = false;
            barButtonApply.Enabled = false;
            barButtonDelete.Enabled = false;

            periodDateTime.Enabled = false;
            severityComboBox.Enabled = true;
            dropDownWnd.Enabled = true;

            completionEmployee.Enabled = false;
            completionTerminal.Enabled = false;
            textOrderNumber.Enabled = false;
            textSessionNumber.Enabled = false;

            // Null values for "user" and "terminal" clear both filters through the persister.
            var equipmentFilters = new Dictionary<string, string> { { "user", null }, { "terminal", null } };
            SetFilters(equipmentFilters);
            SetEventSeverity(UserEventSeverity.LOW);

            SetEventFilter(null);
            // The widest period is used so the order's events are found whatever their date.
            periodDateTime.DateFrom = DateTimeUtils.MinDate;
            periodDateTime.DateTo = DateTimeUtils.MaxDate;

            // LoadData later parses this text back into the "orderNum" filter.
            textOrderNumber.Text = opEvent.OrderNum.ToString();
        }

        private void SetControlsVisibilityForDocumentOrTerminal()
        {
            // Unlike the order mode, presets can still be applied and deleted here, while the
            // period, employee, terminal and number editors are locked.
            completionPreset.Enabled = true;
            barButtonApply.Enabled = true;
            barButtonDelete.Enabled = true;

            periodDateTime.Enabled = false;
            severityComboBox.Enabled = true;
            dropDownWnd.Enabled = true;

            completionEmployee.Enabled = false;
            completionTerminal.Enabled = false;
            textOrderNumber.Enabled = false;
            textSessionNumber.Enabled = false;
        }

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // OnDispose runs on every call, whether or not disposing is true, before the
            // components are released.
            OnDispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EventsJournalPage));
            var serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.videoAllSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.videoPlayerSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.buttonHide = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlShortEvents = new DevExpress.XtraEditors.GroupControl();
            this.buttonShow = new DevExpress.XtraEditors.SimpleButton();
            this.eventsShortList = new EventsShortList();
            this.eventsGrid = new EventsGridControl();
            this.labelSearch = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textOrderNumber = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.buttonLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.groupBoxFilters = new DevExpress.XtraEditors.GroupControl();
            this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textSessionNumber = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.completionEmployee = new Brarovo.UI.Common.BrarovoCompletion();
            this.label4 = new System.Windows.Forms.Label();
            this.completionTerminal = new Brarovo.UI.Common.BrarovoCompletion();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.severityComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.dropDownWnd = new Brarovo.UI.Common.Controls.DropDownTreeControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.periodDateTime = new Brarovo.UI.Common.PeriodControl();
            this.labelPreset = new System.Windows.Forms.Label();
            this.completionPreset = new Brarovo.UI.Common.BrarovoCompletion();
            this.groupVideoSettings = new DevExpress.XtraEditors.GroupControl();
            this.buttonToggleVideo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.videoPlayerPanel = new Brarovo.UI.VideoUtils.Player.VideoPlayerPanel();
            this.popupActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonApply = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerActions = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.videoAllSplitter)).BeginInit();
            this.videoAllSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoPlayerSplitter)).BeginInit();
            this.videoPlayerSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlShortEvents)).BeginInit();
            this.groupControlShortEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFilters)).BeginInit();
            this.groupBoxFilters.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSessionNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionTerminal.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.severityComboBox.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVideoSettings)).BeginInit();
            this.panelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).BeginInit();
            this.SuspendLayout();
            // 
            // videoAllSplitter
            // 
            this.videoAllSplitter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.videoAllSplitter, "videoAllSplitter");
            this.videoAllSplitter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.videoAllSplitter.Horizontal = false;
            this.videoAllSplitter.Name = "videoAllSplitter";
            // 
            // videoAllSplitter.Panel1
            // 
            this.videoAllSplitter.Panel1.Controls.Add(this.videoPlayerSplitter);
            // 
            // videoAllSplitter.Panel2
            // 
            this.videoAllSplitter.Panel2.Controls.Add(this.eventsGrid);
            this.videoAllSplitter.Panel2MinSize = 200;
            this.videoAllSplitter.SplitterPosition = 297;
            // 
            // videoPlayerSplitter
            // 
            resources.ApplyResources(this.videoPlayerSplitter, "videoPlayerSplitter");
            this.videoPlayerSplitter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.videoPlayerSplitter.Name = "videoPlayerSplitter";
            // 
            // videoPlayerSplitter.Panel1
            // 
            this.videoPlayerSplitter.Panel1.Controls.Add(this.buttonHide);
            // 
            // videoPlayerSplitter.Panel2
            // 
            this.videoPlayerSplitter.Panel2.Controls.Add(this.groupControlShortEvents);
            this.videoPlayerSplitter.Panel2MinSize = 130;
            this.videoPlayerSplitter.SplitterPosition = 157;
            // 
            // buttonHide
            // 
            resources.ApplyResources(this.buttonHide, "buttonHide");
            this.buttonHide.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonHide.Appearance.BackColor")));
            this.buttonHide.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonHide.Appearance.BackColor2")));
            this.buttonHide.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonHide.Appearance.BorderColor")));
            this.buttonHide.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonHide.Appearance.ForeColor")));
            this.buttonHide.Appearance.Options.UseBackColor = true;
            this.buttonHide.Appearance.Options.UseBorderColor = true;
            this.buttonHide.Appearance.Options.UseForeColor = true;
            this.buttonHide.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.buttonHide.Image = Resources.Left;
            this.buttonHide.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonHide.Name = "buttonHide";
            this.buttonHide.Click += new System.EventHandler(this.buttonHide_Click);
            // 
            // groupControlShortEvents
            // 
            this.groupControlShortEvents.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlShortEvents.Appearance.BackColor")));
            this.groupControlShortEvents.Appearance.Options.UseBackColor = true;
            this.groupControlShortEvents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.groupControlShortEvents.Controls.Add(this.buttonShow);
            this.groupControlShortEvents.Controls.Add(this.eventsShortList);
            resources.ApplyResources(this.groupControlShortEvents, "groupControlShortEvents");
            this.groupControlShortEvents.Name = "groupControlShortEvents";
            // 
            // buttonShow
            // 
            resources.ApplyResources(this.buttonShow, "buttonShow");
            this.buttonShow.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonShow.Appearance.BackColor")));
            this.buttonShow.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonShow.Appearance.BackColor2")));
            this.buttonShow.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonShow.Appearance.BorderColor")));
            this.buttonShow.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonShow.Appearance.ForeColor")));
            this.buttonShow.Appearance.Options.UseBackColor = true;
            this.buttonShow.Appearance.Options.UseBorderColor = true;
            this.buttonShow.Appearance.Options.UseForeColor = true;
            this.buttonShow.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.buttonShow.Image = Resources.Right;
            this.buttonShow.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // eventsShortList
            // 
            resources.ApplyResources(this.eventsShortList, "eventsShortList");
            this.eventsShortList.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("eventsShortList.Appearance.BackColor")));
            this.eventsShortList.Appearance.Options.UseBackColor = true;
            this.eventsShortList.Name = "eventsShortList";
            this.eventsShortList.VideoEventsManager = null;
            // 
            // eventsGrid
            // 
            resources.ApplyResources(this.eventsGrid, "eventsGrid");
            this.eventsGrid.Name = "eventsGrid";
            // 
            // labelSearch
            // 
            resources.ApplyResources(this.labelSearch, "labelSearch");
            this.labelSearch.Name = "labelSearch";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textOrderNumber
            // 
            resources.ApplyResources(this.textOrderNumber, "textOrderNumber");
            this.textOrderNumber.EnterMoveNextControl = true;
            this.textOrderNumber.Name = "textOrderNumber";
            this.textOrderNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textOrderNumber.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textOrderNumber.Properties.Appearance.BackColor")));
            this.textOrderNumber.Properties.Appearance.Options.UseBackColor = true;
            this.textOrderNumber.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textOrderNumber.Properties.Mask.AutoComplete")));
            this.textOrderNumber.Properties.Mask.EditMask = resources.GetString("textOrderNumber.Properties.Mask.EditMask");
            this.textOrderNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textOrderNumber.Properties.Mask.MaskType")));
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
            this.groupBoxFilters.Controls.Add(this.buttonLoadData);
            this.groupBoxFilters.Controls.Add(this.groupBox2);
            this.groupBoxFilters.Controls.Add(this.groupBox3);
            this.groupBoxFilters.Controls.Add(this.groupBox1);
            this.groupBoxFilters.Controls.Add(this.labelPreset);
            this.groupBoxFilters.Controls.Add(this.completionPreset);
            resources.ApplyResources(this.groupBoxFilters, "groupBoxFilters");
            this.groupBoxFilters.Name = "groupBoxFilters";
            // 
            // buttonActions
            // 
            this.buttonActions.Image = Resources.Down;
            this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Name = "buttonActions";
            this.buttonActions.Click += new System.EventHandler(this.buttonActions_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textSessionNumber);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.completionEmployee);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textOrderNumber);
            this.groupBox2.Controls.Add(this.completionTerminal);
            this.groupBox2.Controls.Add(this.labelSearch);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textSessionNumber
            // 
            resources.ApplyResources(this.textSessionNumber, "textSessionNumber");
            this.textSessionNumber.EnterMoveNextControl = true;
            this.textSessionNumber.Name = "textSessionNumber";
            this.textSessionNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textSessionNumber.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textSessionNumber.Properties.Appearance.BackColor")));
            this.textSessionNumber.Properties.Appearance.Options.UseBackColor = true;
            this.textSessionNumber.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textSessionNumber.Properties.Mask.AutoComplete")));
            this.textSessionNumber.Properties.Mask.EditMask = resources.GetString("textSessionNumber.Properties.Mask.EditMask");
            this.textSessionNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textSessionNumber.Properties.Mask.MaskType")));
            // 
            // completionEmployee
            // 
            resources.ApplyResources(this.completionEmployee, "completionEmployee");
            this.completionEmployee.EnterMoveNextControl = true;
            this.completionEmployee.Name = "completionEmployee";
            this.completionEmployee.Properties.AddIfNotExists = false;
            this.completionEmployee.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionEmployee.Properties.Buttons"))))});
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
            this.completionEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionEmployee.Properties.ValidateOnEnterKey = true;
            this.completionEmployee.EditValueChanged += new System.EventHandler(this.CompletionEmployee_EditValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // completionTerminal
            // 
            resources.ApplyResources(this.completionTerminal, "completionTerminal");
            this.completionTerminal.EnterMoveNextControl = true;
            this.completionTerminal.Name = "completionTerminal";
            this.completionTerminal.Properties.AddIfNotExists = false;
            this.completionTerminal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionTerminal.Properties.Buttons"))))});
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
            this.completionTerminal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionTerminal.Properties.ValidateOnEnterKey = true;
            this.completionTerminal.EditValueChanged += new System.EventHandler(this.CompletionTerminal_EditValueChanged);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.severityComboBox);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.dropDownWnd);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // severityComboBox
            // 
            resources.ApplyResources(this.severityComboBox, "severityComboBox");
            this.severityComboBox.Name = "severityComboBox";
            this.severityComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("severityComboBox.Properties.Buttons"))))});
            this.severityComboBox.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.SeverityComboBox_Closed);
            // 
            // dropDownWnd
            // 
            resources.ApplyResources(this.dropDownWnd, "dropDownWnd");
            this.dropDownWnd.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dropDownWnd.Appearance.BackColor")));
            this.dropDownWnd.Appearance.Options.UseBackColor = true;
            this.dropDownWnd.Name = "dropDownWnd";
            this.dropDownWnd.PopupClosingOnEmptyHitDisabled = false;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.periodDateTime);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // periodDateTime
            // 
            resources.ApplyResources(this.periodDateTime, "periodDateTime");
            this.periodDateTime.CurrentPeriodOnly = false;
            this.periodDateTime.CustomPeriodsVisible = true;
            this.periodDateTime.DateFrom = new System.DateTime(1900, 1, 1, 23, 59, 0, 0);
            this.periodDateTime.DateFromEnabled = true;
            this.periodDateTime.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodDateTime.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodDateTime.DateTo = new System.DateTime(2300, 1, 1, 23, 59, 0, 0);
            this.periodDateTime.DateToEnabled = true;
            this.periodDateTime.DateToMaxValue = new System.DateTime(2300, 1, 1, 23, 59, 0, 0);
            this.periodDateTime.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 1, 0, 0);
            this.periodDateTime.Name = "periodDateTime";
            this.periodDateTime.PeriodLabelVisible = true;
            this.periodDateTime.ShowCurrentPeriod = false;
            this.periodDateTime.ShowTime = true;
            this.periodDateTime.VerticalLayout = true;
            // 
            // labelPreset
            // 
            resources.ApplyResources(this.labelPreset, "labelPreset");
            this.labelPreset.Name = "labelPreset";
            // 
            // completionPreset
            // 
            resources.ApplyResources(this.completionPreset, "completionPreset");
            this.completionPreset.EnterMoveNextControl = true;
            this.completionPreset.Name = "completionPreset";
            this.completionPreset.Properties.AddIfNotExists = false;
            this.completionPreset.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionPreset.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionPreset.Properties.Buttons1"))), resources.GetString("completionPreset.Properties.Buttons2"), ((int)(resources.GetObject("completionPreset.Properties.Buttons3"))), ((bool)(resources.GetObject("completionPreset.Properties.Buttons4"))), ((bool)(resources.GetObject("completionPreset.Properties.Buttons5"))), ((bool)(resources.GetObject("completionPreset.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionPreset.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionPreset.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, resources.GetString("completionPreset.Properties.Buttons9"), ((object)(resources.GetObject("completionPreset.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionPreset.Properties.Buttons11"))), ((bool)(resources.GetObject("completionPreset.Properties.Buttons12"))))});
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
            this.completionPreset.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionPreset.Properties.ValidateOnEnterKey = true;
            // 
            // groupVideoSettings
            // 
            resources.ApplyResources(this.groupVideoSettings, "groupVideoSettings");
            this.groupVideoSettings.Name = "groupVideoSettings";
            // 
            // buttonToggleVideo
            // 
            resources.ApplyResources(this.buttonToggleVideo, "buttonToggleVideo");
            this.buttonToggleVideo.Name = "buttonToggleVideo";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // panelFilters
            // 
            resources.ApplyResources(this.panelFilters, "panelFilters");
            this.panelFilters.Controls.Add(this.groupVideoSettings);
            this.panelFilters.Controls.Add(this.groupBoxFilters);
            this.panelFilters.Name = "panelFilters";
            // 
            // videoPlayerPanel
            // 
            this.videoPlayerPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("videoPlayerPanel.Appearance.BackColor")));
            this.videoPlayerPanel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.videoPlayerPanel, "videoPlayerPanel");
            this.videoPlayerPanel.Name = "videoPlayerPanel";
            // 
            // popupActions
            // 
            this.popupActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonApply),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete)});
            this.popupActions.Manager = this.barManagerActions;
            this.popupActions.Name = "popupActions";
            // 
            // barButtonAdd
            // 
            resources.ApplyResources(this.barButtonAdd, "barButtonAdd");
            this.barButtonAdd.Id = 0;
            this.barButtonAdd.Name = "barButtonAdd";
            this.barButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAdd_ItemClick);
            // 
            // barButtonApply
            // 
            resources.ApplyResources(this.barButtonApply, "barButtonApply");
            this.barButtonApply.Id = 1;
            this.barButtonApply.Name = "barButtonApply";
            this.barButtonApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApply_ItemClick);
            // 
            // barButtonEdit
            // 
            resources.ApplyResources(this.barButtonEdit, "barButtonEdit");
            this.barButtonEdit.Id = 3;
            this.barButtonEdit.Name = "barButtonEdit";
            this.barButtonEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEdit_ItemClick);
            // 
            // barButtonSave
            // 
            resources.ApplyResources(this.barButtonSave, "barButtonSave");
            this.barButtonSave.Id = 2;
            this.barButtonSave.Name = "barButtonSave";
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonDelete
            // 
            resources.ApplyResources(this.barButtonDelete, "barButtonDelete");
            this.barButtonDelete.Id = 4;
            this.barButtonDelete.Name = "barButtonDelete";
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barManagerActions
            // 
            this.barManagerActions.DockControls.Add(this.barDockControlTop);
            this.barManagerActions.DockControls.Add(this.barDockControlBottom);
            this.barManagerActions.DockControls.Add(this.barDockControlLeft);
            this.barManagerActions.DockControls.Add(this.barDockControlRight);
            this.barManagerActions.Form = this;
            this.barManagerActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonAdd,
            this.barButtonApply,
            this.barButtonSave,
            this.barButtonEdit,
            this.barButtonDelete});
            this.barManagerActions.MaxItemId = 10;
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
            // EventsJournalPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.videoAllSplitter);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EventsJournalPage";
            this.Leave += new System.EventHandler(this.OnLeave);
            this.Resize += new System.EventHandler(this.OnResize);
            ((System.ComponentModel.ISupportInitialize)(this.videoAllSplitter)).EndInit();
            this.videoAllSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.videoPlayerSplitter)).EndInit();
            this.videoPlayerSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlShortEvents)).EndInit();
            this.groupControlShortEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFilters)).EndInit();
            this.groupBoxFilters.ResumeLayout(false);
            this.groupBoxFilters.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSessionNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionTerminal.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.severityComboBox.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVideoSettings)).EndInit();
            this.panelFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private SplitContainerControl videoAllSplitter;
        private GroupControl groupBoxFilters;
        private PeriodControl periodDateTime;
        private BrarovoCompletion completionEmployee;
        private BrarovoCompletion completionTerminal;
        private Framework.UI.Common.BrarovoTextEdit textOrderNumber;
        private Framework.UI.Common.BrarovoTextEdit textSessionNumber;
        private SimpleButton buttonLoadData;
        private Label label4;
        private GroupControl groupVideoSettings;
        private ImageComboBoxEdit severityComboBox;
        private DropDownTreeControl dropDownWnd;    
        private Label labelSearch;
        private Label label5;
        private Label label3;
        private Label label6;
        private Label label1;
        private SimpleButton buttonToggleVideo;        
        private SimpleButton simpleButton1;
        private SplitContainerControl videoPlayerSplitter;
        private SimpleButton buttonHide;
        private VideoPlayerPanel videoPlayerPanel;
        private GroupControl groupControlShortEvents;
        private SimpleButton buttonShow;
        private EventsShortList eventsShortList;
        private EventsGridControl eventsGrid;
        private Label labelPreset;
        private BrarovoCompletion completionPreset;
        private GroupBox groupBox1;
        private GroupBox groupBox2;        
        private GroupBox groupBox3;
        private Panel panelFilters;
        private SimpleButton buttonActions;
        private PopupMenu popupActions;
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
        #endregion

        /// <summary>
        /// Severity for which node visibility was last computed; UpdateTreeList recomputes only
        /// when the new value differs.
        /// </summary>
        private UserEventSeverity currentTypesListSeverity;
        /// <summary>
        /// The dropdown's tree, taken in InitEventSelection and bound to the persister's node list.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListSelection;

        // кэшированный список групп/типов ЮИ
        private List<EventGroupMetadata> groupsInfoList;

        #region Фильтр события

        /// <summary>
        /// Hooks the dropdown's open and close events, fills the severity combo, and builds the
        /// tree at LOW severity.
        /// </summary>
        private void InitEventSelection()
        {
            treeListSelection = dropDownWnd.TreeList;
            dropDownWnd.OnBeforOpen += treeListEvents_BeforOpen;
            dropDownWnd.OnClosed += dropDownWnd_OnClosed;

            // заполним комбо
            severityComboBox.Properties.Items.Clear();
            for (int i = 0; i < UserEventSeverity.VALUES.Length; i++)
            {
                UserEventSeverity useverity = UserEventSeverity.VALUES[i];
                // Each item carries the severity as its value and its position in VALUES as its
                // image index.
                var cbItem = new ImageComboBoxItem(useverity.GetLocalName(), useverity, i);
                severityComboBox.Properties.Items.Add(cbItem);
            }
            
            // По умолчанию важность - минимальная LOW
            presetPersister.Severity = UserEventSeverity.LOW;
            severityComboBox.EditValue = presetPersister.Severity;
            InitEventTypesList(UserEventSeverity.LOW.Value);

            // Called after the tree's data source is bound by InitEventTypesList.
            dropDownWnd.InitFirst();
        }

        public Dictionary<string, string> GetCurrentFilters()
        {
            // Returns the persister's view of the current filters, built from the values the
            // editors wrote into it.
            return presetPersister.GetCurrentFilters();
        }

        public void SetFilters(IDictionary<string, string> filters)
        {
            // The persister parses the dictionary first; assigning the editors then fires their
            // handlers, which write the same entities back. The number fields are always cleared.
            presetPersister.SetValuesByFilters(filters);
            completionEmployee.EditValue = presetPersister.Employee;
            completionTerminal.EditValue = presetPersister.Terminal;
            textSessionNumber.Text = string.Empty;
            textOrderNumber.Text = string.Empty;
        }

        public UserEventSeverity GetCurrentEventSeverity()
        {
            // Returns the severity held by the persister, which every severity change writes
            // first.
            return presetPersister.Severity;
        }

        public List<string> GetCurrentEventFilter()
        {
            // Converts the currently checked tree nodes into the persister's list form.
            return presetPersister.GetCurrentEventFilter(CheckedEventTypes);
        }

        public void SetEventSeverity(UserEventSeverity eventSeverity)
        {
            // A null severity is treated as LOW.
            presetPersister.Severity = eventSeverity ?? UserEventSeverity.LOW;
            severityComboBox.EditValue = presetPersister.Severity;

            UpdateTreeList(presetPersister.Severity);
            UpdateEventsCount();
        }

        // устанавливает фильтр по событию
        public void SetEventFilter(IList<string> events)
        {
            // Null means all events, so the root node is checked. A list unchecks the root first,
            // then applies each node state that the persister derives from the list.
            if (events == null)
                dropDownWnd.SetCheckedNode(presetPersister.EventTypesList[0].TreeListNode, CheckState.Checked);
            else
            {
                dropDownWnd.SetCheckedNode(presetPersister.EventTypesList[0].TreeListNode, CheckState.Unchecked);

                var nodes = presetPersister.GetNodesWithState(events);

                if (nodes.Any())
                    foreach (var node in nodes)
                    {
                        dropDownWnd.SetCheckedNode(node.Item1, node.Item2);
                    }
            }

            UpdateEventsCount();
        }

        private IEnumerable<EventTypeNode> CheckedEventTypes
        {
            // Collects the checked nodes under the root, keeping only EventTypeNode items.
            get
            {
                return
                    dropDownWnd.GetCheckedNodes(presetPersister.EventTypesList[0].TreeListNode).OfType<EventTypeNode>();
            }
        }

        private void UpdateEventsCount()
        {
            // The dropdown caption shows the persister's event count, formatted through a resource
            // string.
            dropDownWnd.SetCaption(string.Format(Resources.EventsJournalPageEvents, presetPersister.GetEventCount()));
        }

        private void ApplyPreset(EventsJournalPreset pr)
        {
            // Null falls back to DefaultFilters; otherwise the number fields are cleared, then
            // severity and events, filters and period are applied in that order.
            if (pr == null)
            {
                DefaultFilters();
            }
            else
            {
                textOrderNumber.Text = string.Empty;
                textSessionNumber.Text = string.Empty;

                SetEventFilterAndSeverity(pr);

                SetFilters(pr);
                
                SetPeriodFromPreset(pr);
            }
            // Set only at the end, so every helper called during the first application still sees
            // false and fills all filters.
            firstPresetHasBeenApplied = true;
        }

        #endregion

        private void SeverityComboBox_Closed(object sender, ClosedEventArgs e)
        {
            // Только в этом случае (Closed) именно тут можно получить измененное значение
            // В методе editor.EditValueChanged изменённое значение еще не записано в EditValue.
            presetPersister.Severity = (UserEventSeverity) severityComboBox.EditValue;
            // The tree is recomputed for the new severity, then the caption count is updated.
            UpdateTreeList(presetPersister.Severity);
            UpdateEventsCount();
        }

        /// <summary>
        /// Without Ctrl, every node's InMenu is cleared first. The first node whose type id matches
        /// the event is then selected, and the method returns after that one node; with no match,
        /// only the clearing takes effect.
        /// </summary>
        public void AddSelection(UserEvent userEvent, bool bCntrl)
        {
            // CTRL не удерживается. Надо снять ранее выбранные события
            if (!bCntrl)
            {
                foreach (var node in presetPersister.EventTypesList)
                    node.InMenu = CheckState.Unchecked;
            }

            foreach (var evTypeNode in presetPersister.EventTypesList)
            {
                if (evTypeNode.EventType != null && evTypeNode.EventType.Id == userEvent.EventType)
                {
                    if (evTypeNode.TreeListNode == null)
                    {
                        // Событие в журнале, но дерево не построено. Свойства выбора для событий - в InMenu
                        // После запуска дерево может создаться и сменится на TreeListNode. 
                        evTypeNode.InMenu = CheckState.Checked;
                        UpdateEventsCount();
                        return;
                    }
                    else
                    {
                        if (!bCntrl)
                            evTypeNode.InMenu = CheckState.Unchecked;
                        // установим в дереве галочку выбора для типа соответстиующего данному событию
                        dropDownWnd.SetCheckedNode(evTypeNode.TreeListNode);
                        UpdateEventsCount();
                        return;
                    }
                }
            }
        }

        
        /// <summary>
        /// Возвращает список строкивых идентификаторов типов событий 
        /// </summary>
        /// <param name="selectedOnly">если == true - только выбранные</param>
        private HashSet<string> GetEventTypes(bool selectedOnly)
        {
            // Always returns a set, empty when the list is null; only visible nodes with an event
            // type count. With selectedOnly, a node must also have InMenu checked.
            var eventTypes = new HashSet<string>();
            if (presetPersister.EventTypesList == null)
                return eventTypes;

            foreach (var typeNode in presetPersister.EventTypesList)
                if (typeNode.EventType != null && typeNode.Visible)
                {
                    if (!selectedOnly || typeNode.InMenu == CheckState.Checked)
                        eventTypes.Add(typeNode.EventType.Id);
                }

            return eventTypes;
        }

        private void dropDownWnd_OnClosed()
        {
            // хак: обновляем информацию о количестве выбранных событий в заголовке фильтра
            UpdateEventsCount();
        }

        private void treeListEvents_BeforOpen()
        {
            // Only on the first opening, clearing the stored severity forces UpdateTreeList to
            // recompute visibility and pass true to the dropdown.
            if (bFirstUpdateList)
            {
                currentTypesListSeverity = null; // перейдет в условие UpdateTreeList(false)
                UpdateTreeList(presetPersister.Severity); // нужно обновить дерево т к значения важности могли поменяться
                                              // в последний раз дерево обновлялось при событии onClosed из filterTreeList
            }
            bFirstUpdateList = false;
        }

        /// <summary>
        /// Cleared after the first opening, so the forced recompute in treeListEvents_BeforOpen
        /// happens once.
        /// </summary>
        private bool bFirstUpdateList = true;

        /// <summary>
        /// при малой строгости не показываем аудит и т.д.
        /// при этом в фильтре показываем только обьявленные на сервере событиями.
        /// для дерева событий пропускаем все нужные для выведения на основе severity события. чтобы при
        /// считывании их было нормальное имя
        /// </summary>
        /// <param name="newUserEventSeverity"></param>
        private void UpdateTreeList(UserEventSeverity newUserEventSeverity)
        {
            bool bSwitch = false;
            // The dropdown is told through bSwitch whether node visibility changed.
            if (newUserEventSeverity != currentTypesListSeverity)
            {
                currentTypesListSeverity = newUserEventSeverity;
                UpdateEventTypesList(newUserEventSeverity.Value);
                bSwitch = true;
            }
            dropDownWnd.UpdateTreeList(bSwitch);
        }

        private void InitEventTypesList(int curSeverity)
        {
            //если не загружали локализованную информацию с сервера, то загружаем
            if (groupsInfoList == null)
                groupsInfoList = new List<EventGroupMetadata>(ServiceClientFactory.EventsService.GetUserEventGroups().CallSync());

            //Т.к. списки типов не возвращаются в древовидном списке, сделаем многошаговое формирование
            var eventGrNodes = new Dictionary<string, EventTypeNode>(); //узлы вложенных групп событий по id группы
            var groupNodeIds = new Dictionary<string, Guid>(); //id узлов дерева по id группы

            //первый проход, заполним список корневых групп и id родительских групп
            foreach (EventGroupMetadata evGr in groupsInfoList)
            {
                if (evGr.Parent == null)
                {
                    Guid nodeId;
                    if (!groupNodeIds.TryGetValue(evGr.Id, out nodeId))
                    {
                        nodeId = Guid.NewGuid();
                        groupNodeIds.Add(evGr.Id, nodeId);
                    }
                    presetPersister.EventTypesList.Add(new EventTypeNode(nodeId, null, evGr, defCheck));
                }
                else if (!groupNodeIds.ContainsKey(evGr.Parent.Id))
                    groupNodeIds.Add(evGr.Parent.Id, Guid.NewGuid());
            }

            //второй проход, заполним вложенные группы со ссылками на родителей
            foreach (EventGroupMetadata evGr in groupsInfoList)
            {
                if (evGr.Parent != null)
                {
                    Guid id;
                    Guid? parentId = null;
                    Guid? nodeId = null;
                    if (groupNodeIds.TryGetValue(evGr.Parent.Id, out id))
                    {
                        parentId = id;
                        nodeId = Guid.NewGuid();
                    }
                    if (groupNodeIds.TryGetValue(evGr.Id, out id))
                        nodeId = id;
                    // Fallbacks keep both ids non-null before the node is built.
                    if (nodeId == null)
                        nodeId = Guid.NewGuid();
                    if (parentId == null)
                        parentId = Guid.NewGuid();

                    var grNode = new EventTypeNode(nodeId, parentId, evGr, defCheck);
                    presetPersister.EventTypesList.Add(grNode);
                    eventGrNodes.Add(evGr.Id, grNode);
                }
            }

            //третий проход, заполняем узлы с типами событий согласно списку групп
            foreach (EventGroupMetadata evGr in groupsInfoList)
            {
                //все типы ЮИ, относящиеся к данной группе
                foreach (EventTypeMetadata ev in evGr.EventTypes)
                {
                    EventTypeNode evtn;
                    //ищем узел родительской группы, иначе - первый узел
                    if (!eventGrNodes.TryGetValue(evGr.Id, out evtn))
                        evtn = presetPersister.EventTypesList[0];
                    //определяем видимость по важности
                    EventTypeNode curNode = new EventTypeNode(evtn, ev, defCheck);
                    // Types below the current severity start hidden; for example, at severity 2 a
                    // type of severity 1 is hidden and one of 3 is shown.
                    if (ev.Severity < curSeverity)
                        curNode.Visible = false;

                    presetPersister.EventTypesList.Add(curNode);
                }
            }

            //закидываем коллекцию в treeList
            treeListSelection.BeginUpdate();
            treeListSelection.ClearNodes();
            treeListSelection.DataSource = presetPersister.EventTypesList;
            treeListSelection.EndUpdate();
        }

        // обновляет видимость узлов дерева. 
        // Требуется после изменения уровня важности
        private void UpdateEventTypesList(int curSeverity)
        {
            foreach (EventTypeNode node in presetPersister.EventTypesList)
                if (node.EventType == null)
                    //группы видны всегда
                    node.Visible = true;
                else
                    //видимость типов ЮИ зависит от severity
                    node.Visible = node.EventType.Severity >= curSeverity;
        }
    }
}
