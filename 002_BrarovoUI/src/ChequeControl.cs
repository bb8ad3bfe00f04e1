/*
 * Shows receipts (cheques) for selected cash sessions in a DevExpress grid and opens a single
 * receipt for editing in its own tab. A load starts from sessions or session ids, asks the events
 * service for order payment, transaction and pay-in/out events, and turns each order into one row.
 * In "merge" mode an order with several transactions becomes one row per transaction instead.
 * `listCheques` is the grid's data source, so row indexes given by sort, merge and selection
 * handlers point into that list. Rebuilding the list is always a clear, then a reload through the
 * `RefreshData` overloads, then a grid refresh. Dish lists are passed on to the optional
 * `DishesControl` and `DishesControlPivot`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public class ChequeControl : XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Multi-column sort support for the cheques grid, created in the constructor after the
        /// data source is bound.
        /// </summary>
        protected MultiColumnSortHelper gridChequesSortHelper;
        /// <summary>
        /// Session ids of the last service request; the `RefreshData(IEnumerable&lt;Guid&gt;)`
        /// overload replaces the contents and `LoadAllDishes` passes them to the dish controls.
        /// </summary>
        protected List<Guid> sessionIds = new List<Guid>();

        /// <summary>
        /// Список всех чеков
        /// </summary>
        [NotNull]
        protected List<ChequeRecord> listCheques = new List<ChequeRecord>();

        /// <summary>
        /// Карта заказов, соответствующих по <see cref="Guid"/> - ключу - <see cref="OrderPaymentEvent"/>
        /// </summary>
        [NotNull]
        internal Dictionary<Guid, ChequeRecord> mapOrderId2Item = new Dictionary<Guid, ChequeRecord>();

        /// <summary>
        /// Session items from the last `RefreshData(IList&lt;SessionItem&gt;)` call; they supply
        /// the Excel header dates and are passed to the dish controls by `LoadAllDishes`.
        /// </summary>
        [NotNull]
        private readonly List<SessionItem> sessions = new List<SessionItem>();

        /// <summary>
        /// Фискальный номер выбранной смены
        /// </summary>
        protected int fiscalNumber;

        /// <summary>
        /// Read once when the control is created; when true, `InitColumnsVisibility` hides both
        /// department columns.
        /// </summary>
        [NotNull]
        private readonly bool isRMS = VisualConfiguration.INSTANCE.IsRMS;
        
        /// <summary>
        /// Объединять ли чеки заказов в слои по типам оплаты.
        /// </summary>
        private bool mergeOrders;

        /// <summary>
        /// Created once and added to the grid context menu by `InitContextMenu`; its Enabled state
        /// is recomputed each time the menu is populated.
        /// </summary>
        [NotNull]
        private readonly ToolStripMenuItem itemOpenDishes =
            new ToolStripMenuItem(Brarovo.GuiCommon.Properties.Resources.ChequeControlItemOpenDishesDishesCheck);

        [NotNull]
        private readonly ToolStripMenuItem itemOpenJournal =
            new ToolStripMenuItem(Brarovo.GuiCommon.Properties.Resources.ChequeControlItemOpenJournalEventLog);

        /// <summary>
        /// Maps a session id to its cash register number as text, for events that carry no cash
        /// register of their own; rebuilt by the `OrderAndSessionDto` and `SessionItem` loaders.
        /// </summary>
        private Dictionary<Guid, String> sessionIds2CashNum;

        /// <summary>
        /// Lazily filled cache of VAT invoice customers keyed by id; null means it is not loaded
        /// yet, and each reload of order events sets it back to null.
        /// </summary>
        private IDictionary<Guid, Customer> customersDictionary;

        /// <summary>
        /// Holds designer components so that `Dispose` can release them.
        /// </summary>
        private IContainer components;
        protected BrarovoGrid gridCheques;
        private SimpleButton buttonShowSelected;
        private SimpleButton buttonShowAll;
        protected GridView gridChequesView;
        /// <summary>
        /// The grid's MainView cast to `ColumnView`; `InitializeComponent` sets MainView to
        /// `gridChequesView`, so both fields refer to the same view.
        /// </summary>
        protected ColumnView gridColumnView;
        protected GridColumn gridColumnCardType;
        private PanelControl panelTop;
        private ExcelExportControl excelExportControl;
        private GridColumn gridColumnSumCash;
        private GridColumn gridColumnSumCredit;
        private GridColumn gridColumnSumCard;
        private GridColumn gridColumnPaymentTypeGroup;
        /// <summary>
        /// Bound to `FullSum`; it is hidden in merge mode together with the cash, credit and card
        /// sum columns.
        /// </summary>
        protected GridColumn gridColumnSum;
        private GridColumn gridColumnDate;
        protected GridColumn gridColumnCashRegister;
        protected GridColumn gridColumnSessionNum;
        protected GridColumn gridColumnOpType;
        protected GridColumn gridColumnOpenTime;
        protected GridColumn gridColumnPrechequeTime;
        protected GridColumn gridColumnCloseTime;
        protected GridColumn gridColumnTable;
        protected GridColumn gridColumnWaiter;
        protected GridColumn gridColumnCashier;
        protected GridColumn gridColumnDisc;
        protected GridColumn gridColumnIncr;
        protected GridColumn gridColumnCard;
        protected GridColumn gridColumnCardUser;
        protected GridColumn gridColumnAuth;
        protected GridColumn gridColumnIsBanquet;
        protected GridColumn gridColumnNumGuests;
        protected GridColumn gridColumnProblems;
        protected GridColumn gridColumnOrder;
        /// <summary>
        /// Bound to `Sum`; in merge mode its cells can merge across the transaction rows of one
        /// payment group.
        /// </summary>
        protected GridColumn gridColumnFinalSum;
        protected GridColumn gridColumnPayTypes;
        private GridColumn gridColumnIsStorned;
        private GridColumn gridColumnDepartmentName;
        private GridColumn gridColumnDepartmentId;
        /// <summary>
        /// Shown only when at least one loaded order has more than one non-prepay transaction;
        /// checking it switches `mergeOrders` and reloads.
        /// </summary>
        private CheckEdit checkEditPayments;
        private GridColumn gridColumnPriceCategory;
        private GridColumn gridColumnVatInvoiceNum;
        /// <summary>
        /// Unbound string column whose values come from `gridChequesView_CustomUnboundColumnData`.
        /// </summary>
        private GridColumn gridColumnVatInvoiceCustomer;
        #endregion

        #region Constructor and initialization

        /// <summary>
        /// Builds the designer layout first, because every later step uses the grid, view and
        /// columns it creates.
        /// </summary>
        public ChequeControl()
        {
            Dock = DockStyle.Fill;
            
            InitializeComponent();

            // `DesignMode` depends on the Site, which a designer assigns only after construction,
            // so the `LicenseManager` check below also covers design time.
            if (DesignMode)
            {
                return;
            }

            InitContextMenu();
            InitColumnsVisibility();

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            // Binding `listCheques` directly is what lets the sort, merge and selection handlers
            // index into that list with the grid's data source row indexes.
            gridCheques.DataSource = listCheques;

            // Get a reference to the underlying GridView, initialize
            // it with custom sort comparers, and subscribe to the events
            // raised by this GridView to define settings behavior and
            // appearance, separately for each column.
            gridColumnView = (ColumnView)gridCheques.MainView;
            // Columns with `SortMode.Custom` are sorted through this handler, which forwards to
            // `OnCustomSort`.
            gridColumnView.CustomColumnSort += gridColumnView_CustomColumnSort;
            gridColumnView.FocusedRowChanged += gridColumnView_FocusedRowChanged;

            gridChequesSortHelper = new MultiColumnSortHelper(gridCheques);            
            // The layout callback must be set before `LayoutRestored`, so that a missing saved
            // layout can fall back to the default grouping by date.
            gridCheques.LayoutCallBack = DefaultLayoutCallback;

            gridChequesSortHelper.LayoutRestored();

            excelExportControl.DataSource = gridCheques;
            
            gridCheques.UpdateSettings();

            gridCheques.SetDefaultCurrencyCaption(gridColumnSum);
            gridCheques.SetDefaultCurrencyCaption(gridColumnFinalSum);
            gridCheques.SetDefaultCurrencyCaption(gridColumnSumCash);
            gridCheques.SetDefaultCurrencyCaption(gridColumnSumCredit);
            gridCheques.SetDefaultCurrencyCaption(gridColumnSumCard);
        }

        /// <summary>
        /// Sets the title used by the Excel export.
        /// </summary>
        public ChequeControl(string header) : this()
        {
            excelExportControl.Header = header;
            // Outside the designer the parameterless constructor has already set these up.
            if (DesignMode)
            {
                InitContextMenu();
                InitColumnsVisibility();
            }
        }

        /// <summary>
        /// Applies `mergeOrders` to the view: it turns cell merging on or off for the whole view
        /// and for each column, and attaches or detaches the `CellMerge` handler. That handler then
        /// decides which cells are actually joined.
        /// </summary>
        private void InitMerge()
        {
            gridChequesView.OptionsView.AllowCellMerge = mergeOrders;

            // Если выключить мерж по колонке, суммы по группам окажутся расчитаны верно, но при попытке
            // выполнить группировку, получим бесконечный цикл.
            // По-этому будем мержить, но не группировать.
            foreach (GridColumn c in gridChequesView.Columns)
            {
                c.OptionsColumn.AllowMerge = mergeOrders ? DefaultBoolean.True : DefaultBoolean.False;
            }

            
            // Merge state changes only through the checkbox, which flips between true and false,
            // so each true adds the handler once and each false removes it.
            if (mergeOrders)
            {
                gridChequesView.CellMerge += gridChequesView_CellMerge;
            }
            else
            {
                gridChequesView.CellMerge -= gridChequesView_CellMerge;
            }
        }

       
        /// <summary>
        /// Exposes the grid's column collection to code outside this control.
        /// </summary>
        public GridColumnCollection Columns
        {
            get { return gridChequesView.Columns; }
        }

        /// <summary>
        /// Optional dish list that receives order or session ids from the Show Selected and Show
        /// All buttons.
        /// </summary>
        [CanBeNull]
        public DishesControl DishesControl { get; set; }

        [CanBeNull]
        public DishesControlPivot DishesControlPivot { get; set; }

       
        #endregion

        #region Methods
        /// <summary>
        /// Reloads the same sessions that the current rows belong to, keeps the focused row handle,
        /// and wraps the work in BeginUpdate/EndUpdate so the grid redraws only once.
        /// </summary>
        public void RefreshData()
        {
            gridColumnView.BeginUpdate();

            var handle = gridColumnView.FocusedRowHandle;

            // This local set shadows the `sessionIds` field; the called overload copies it into
            // the field.
            var sessionIds = new HashSet<Guid>();

            listCheques.ForEach(cheque => sessionIds.Add(cheque.Session.Id.GetValueOrFakeDefault()));
            // With no rows there are no sessions to ask for, so only the view is refreshed. A load
            // that returned nothing therefore cannot be repeated from here.
            if (sessionIds.Count == 0)
            {
                gridColumnView.RefreshData();
                gridColumnView.EndUpdate();
                return;
            }

            //отчищаем список перед обновлением
            listCheques.Clear();
            mapOrderId2Item.Clear();
            EnableLoadSelected();

            // A `HashSet<Guid>` selects the `IEnumerable<Guid>` overload, which calls the events
            // service.
            RefreshData(sessionIds);
            
            gridColumnView.FocusedRowHandle = handle;
            gridColumnView.EndUpdate();
        }
        /// <summary>
        /// Requests every order payment, transaction and pay-in/out event for the given sessions in
        /// one call. If the call fails it returns false and leaves `listCheques` as the caller left
        /// it, which the two callers have already cleared.
        /// </summary>
        protected virtual bool RefreshData([NotNull] IEnumerable<Guid> sessionIDs)
        {
            // The ids replace the field that LoadAllDishes passes on to the dish controls.
            sessionIds.Clear();
            sessionIds.AddRange(sessionIDs);

            var async = ServiceClientFactory.EventsService.GetOrderPaymentAndTransactionsAndPayInOutEvents(sessionIds);
            var helper = new AsyncCallHelper<OrderAndSessionDto>(this);
            // `helper.Call` runs the asynchronous request with this control as owner and reports
            // whether a value was received.
            if (helper.Call(async))
            {
                var data = helper.Value;
                return RefreshData(data);
            }

            return false;
        }
        /// <summary>
        /// Rebuilds the session-to-register map from the close-session events and then builds rows
        /// from the transaction map and VAT invoices.
        /// </summary>
        public bool RefreshData(OrderAndSessionDto data)
        {
            sessionIds2CashNum = new Dictionary<Guid, string>();
            foreach (var closeSessionEvent in data.CloseSessionEvents)
            {
                // `Dictionary.Add` throws if two close-session events share a session id.
                sessionIds2CashNum.Add(closeSessionEvent.Session.Id.GetValueOrFakeDefault(), closeSessionEvent.CashRegNumber.ToString());
            }

            return RefreshData(data.TransactionMap, data.OrderInvoices);
        }

        /// <summary>
        /// Appends rows to `listCheques` and does not clear it; the reload paths clear it before
        /// calling. Orders with no `OrderPaymentEvent` add no row, but their transactions still
        /// count toward `canBeDetailed`.
        /// </summary>
        public bool RefreshData([NotNull] Dictionary<Guid, ICollection<BrarovoEvent>> ordersWithEvents, Dictionary<Guid, OrderVatInvoiceCustomerDto> vatInvoices = null)
        {
            // Customers are looked up again for the new rows the first time the VAT customer
            // column asks for them.
            customersDictionary = null;

            bool canBeDetailed = false;
            foreach (var orderTransaction in ordersWithEvents)
            {
                OrderPaymentEvent orderEvent = GetOrderPaymentEvent(orderTransaction.Value);
                var orderTransactions = GetOrderPaymentTransactions(orderTransaction.Value);

                if (!canBeDetailed)
                {
                    // Once one order has two or more transactions the flag stays true, so later
                    // orders skip the check.
                    canBeDetailed = IsOrderCanBeDetailed(orderTransactions);
                }
                
                // если не нашли события OrderPaymentEvent, не добавляем запись
                if (orderEvent != null)
                {
                    IList<ChequeRecord> records;
                    // An order is split only in merge mode and only when it has at least two
                    // transactions. For example, three transactions give three rows, while a
                    // single-transaction order keeps one summary row.
                    if (mergeOrders && IsOrderCanBeDetailed(orderTransactions))
                    {
                        records = GenerateMergedRecords(orderTransactions, orderEvent, vatInvoices);
                    }
                    else
                    {
                        records = new List<ChequeRecord> { GenerateRecord(orderTransactions, orderEvent, vatInvoices) };
                    }

                    listCheques.AddRange(records);
                    // Stores the order's first row; `OpenCheque` starts there and walks forward
                    // through the consecutive rows of the same order, so the rows added by
                    // `AddRange` must stay next to each other.
                    mapOrderId2Item[orderEvent.OrderId] = records.First();
                }
            }

            // Pay-in/out rows are added after every order row and are not entered in
            // `mapOrderId2Item`.
            GeneratePayInOutRecords(ordersWithEvents.Values);
            checkEditPayments.Visible = canBeDetailed;
            gridColumnView.RefreshData();
            EnableLoadSelected();

            return true;
        }

        /// <summary>
        /// Adds one row per `PayInOutEvent` found in any event collection, skipping other event
        /// types. The cash register number comes from the event if it has one; otherwise the
        /// session must be present in `sessionIds2CashNum`, or the indexer throws.
        /// </summary>
        private void GeneratePayInOutRecords(IEnumerable<ICollection<BrarovoEvent>> collections)
        {
            foreach (var events in collections)
            {
                foreach (var brarovoEvent in events)
                {
                    var payInOutEvent = brarovoEvent as PayInOutEvent;

                    if (payInOutEvent == null)
                        continue;

                    var record = new ChequeRecord(payInOutEvent,
                        payInOutEvent.Session.Number.GetValueOrFakeDefault(),
                        payInOutEvent.CashRegister != null
                            ? payInOutEvent.CashRegister.Number.ToString()
                                : sessionIds2CashNum[payInOutEvent.Session.Id.GetValueOrFakeDefault()]);

                    listCheques.Add(record);
                }
            }
        }

        /// <summary>
        /// Builds the single row for an order. The register text falls back from the event's own
        /// cash register, to the session map, to "-" when there is no map. For example, an event
        /// without a register in session S, with the map holding S → "3", shows "3".
        /// </summary>
        ChequeRecord GenerateRecord(IList<OrderPaymentTransaction> orderTransactions, OrderPaymentEvent orderPaymentEvent, Dictionary<Guid, OrderVatInvoiceCustomerDto> vatInvoices)
        {
            var cashRegNumberRecord = "-";
            if (orderPaymentEvent.CashRegister != null)
            {
                cashRegNumberRecord = orderPaymentEvent.CashRegister.Number.ToString();
            }
            else if (sessionIds2CashNum != null)
            {
                cashRegNumberRecord = sessionIds2CashNum[orderPaymentEvent.Session.Id.GetValueOrFakeDefault()];
            }

            OrderVatInvoiceCustomerDto vatInvoiceDto = null;
            // Orders without a VAT invoice, or loads with no invoice map, leave `vatInvoiceDto`
            // null.
            vatInvoices?.TryGetValue(orderPaymentEvent.OrderId, out vatInvoiceDto);

            return new ChequeRecord(orderPaymentEvent, orderPaymentEvent.Session.Number.GetValueOrFakeDefault(), cashRegNumberRecord, orderTransactions, vatInvoiceDto);
        }

        /// <summary>
        /// Builds one `ChequePaymentTransactionRecord` per transaction, each carrying the total of
        /// its payment group. Unlike `GenerateRecord` this reads `sessionIds2CashNum` without a
        /// null check whenever the event has no cash register, so the map must be built first.
        /// </summary>
        IList<ChequeRecord> GenerateMergedRecords([NotNull] IEnumerable<OrderPaymentTransaction> orderTransactions, [NotNull] OrderPaymentEvent orderPaymentEvent, Dictionary<Guid, OrderVatInvoiceCustomerDto> vatInvoices)
        {
            OrderVatInvoiceCustomerDto vatInvoiceDto = null;
            vatInvoices?.TryGetValue(orderPaymentEvent.OrderId, out vatInvoiceDto);

            return orderTransactions
                .Select(tr => new ChequePaymentTransactionRecord(orderPaymentEvent, orderPaymentEvent.Session.Number.GetValueOrFakeDefault(), orderPaymentEvent.CashRegister != null ? orderPaymentEvent.CashRegister.Number.ToString() : sessionIds2CashNum[orderPaymentEvent.Session.Id.GetValueOrFakeDefault()], tr, GetGroupedSum(orderTransactions, tr), vatInvoiceDto))
                .Cast<ChequeRecord>()
                .ToList();
        }

        /// <summary>
        /// Посчитать общую сумму транзакций с группой оплаты и типом оплат равным переданной транзакции 
        /// (включая переданную транзакцию).
        /// </summary>
        /// <param name="orderTransactions">Все транзакции, где считать.</param>
        /// <param name="tr">Транзакция, с одинаковыми с которой группой и типом оплат искать.</param>
        private static decimal GetGroupedSum([NotNull] IEnumerable<OrderPaymentTransaction> orderTransactions, [NotNull] OrderPaymentTransaction tr)
        {
            // Adds up every transaction with the same payment type and payment group as `tr`,
            // including `tr` itself. For example, cash 100, cash 50 and card 30 give 150 for each
            // cash row and 30 for the card row.
            decimal sum = 0;

            foreach (var t in orderTransactions)
            {
                if (tr.PaymentType != t.PaymentType || tr.PaymentType.PaymentGroup != t.PaymentType.PaymentGroup)
                {
                    continue;
                }

                sum += t.Sum.GetValueOrFakeDefault();
            }
            
            return sum;
        }

        private static bool IsOrderCanBeDetailed(ICollection<OrderPaymentTransaction> orderTransactions)
        {
            // True only for two or more transactions; null (no non-prepay transactions) counts as
            // false.
            return orderTransactions != null && orderTransactions.Count > 1;
        }

        [CanBeNull]
        private static OrderPaymentEvent GetOrderPaymentEvent(IEnumerable<BrarovoEvent> differentEvents)
        {
            // The result is null when an order has no payment event, the single event when it has
            // exactly one, and otherwise a `BrarovoException` whose message names the order and
            // event id of each duplicate.
            var orderPaymentEvents = differentEvents.OfType<OrderPaymentEvent>().ToArray();

            if (orderPaymentEvents.IsEmpty())
            {
                return null;
            }
            
            if (orderPaymentEvents.Length == 1)
            {
                return orderPaymentEvents.Single();
            }

            var sb = new StringBuilder();
            sb.Append("Multiple OrderPaymentEvents for an order.");

            foreach (var orderPaymentEvent in orderPaymentEvents)
            {
                sb.AppendLine($"Order {orderPaymentEvent.OrderId}. OrderPaymentEvent {orderPaymentEvent.Id}.");
            }

            throw new BrarovoException(sb.ToString());
        }

        [CanBeNull]
        private static IList<OrderPaymentTransaction> GetOrderPaymentTransactions(IEnumerable<BrarovoEvent> differentEvents)
        {
            // Prepay and prepay-return transactions are dropped before counting, so an order paid
            // only through prepayment yields null.
            var orderTransactions = differentEvents.OfType<OrderPaymentTransaction>()
                .Where(opt => opt.Type.NotIn(TransactionType.PREPAY, TransactionType.PREPAY_RETURN)).ToList();

            if (orderTransactions.Count <= 0)
            {
                return null;
            }
            
            return orderTransactions;
        }
        
        /// <summary>
        /// Entry point for a list of session items. It clears the rows, rebuilds the
        /// session-to-register map, keeps the items for export and dishes, and loads every
        /// session's events. An empty list only refreshes the now empty grid and returns true.
        /// </summary>
        [UsedImplicitly]
        public bool RefreshData([NotNull] IList<SessionItem> listSessions)
        {
            //отчищаем список перед обновлением
            listCheques.Clear();
            mapOrderId2Item.Clear();
            EnableLoadSelected();

            if (listSessions.Count == 0)
            {
                gridColumnView.RefreshData();

                return true;
            }

            var iSessionIds = new List<Guid>();
            sessionIds2CashNum = new Dictionary<Guid, string>();
            foreach (SessionItem session in listSessions)
            {
                iSessionIds.Add(session.SourceEvent.Session.Id.GetValueOrFakeDefault());
                // `Add` throws if the same session id occurs twice in `listSessions`.
                sessionIds2CashNum.Add(session.SourceEvent.Session.Id.GetValueOrFakeDefault(), session.CashRegNumber.ToString());
            }

            // Only the first session's fiscal number is kept, even when several sessions are
            // loaded.
            fiscalNumber = listSessions[0].SourceEvent.FiscalNumber.GetValueOrFakeDefault();

            sessions.Clear();
            sessions.AddRange(listSessions);

            SetExcelExporterDetails(excelExportControl, sessions);

            return RefreshData(iSessionIds);
        }

        /// <summary>
        /// Sets the export header: the company name line, plus, when there are sessions, one line
        /// listing each distinct session open date in ascending order, separated by commas. For
        /// example, three sessions opened on two days give two dates.
        /// </summary>
        private static void SetExcelExporterDetails([NotNull] ExcelExportControl exporter, [NotNull] ICollection<SessionItem> listSessions)
        {
            var headerDetails = new List<String>
            {
                String.Format(Resources.ChequeControlRestaurantName, CompanySetup.INSTANCE.CompanyName)
            };

            if (listSessions.Count > 0)
            {
                var dates = listSessions.Select(session => session.OpenDateAsDateTime.Date).Distinct().OrderBy(datetime => datetime).ToList();
                var sb = new StringBuilder();

                // The separator is added only once the builder already holds text, so the first
                // date has no leading comma.
                dates.ForEach(datetime => sb.AppendFormat("{0}{1}", sb.Length > 0 ? ", " : "", datetime.ToShortDateString()));

                headerDetails.Add(String.Format(Resources.ChequeControlDates, sb));
            }

            exporter.HeaderDetails = headerDetails.ToArray();
        }

        /// <summary>
        /// Passes no order filter, so the dish controls load by the stored session ids and session
        /// items.
        /// </summary>
        public void LoadAllDishes()
        {
            LoadDishes(null, sessionIds, sessions);
        }

        /// <summary>
        /// Called once per control, because each call would attach the Click handlers and add the
        /// items again.
        /// </summary>
        private void InitContextMenu()
        {
            itemOpenDishes.Visible = true;
            itemOpenDishes.Enabled = true;
            itemOpenDishes.Click += itemOpenDishes_Click;

            itemOpenJournal.Visible = true;
            itemOpenJournal.Enabled = true;
            itemOpenJournal.Click += itemOpenJournal_Click;

            gridCheques.ShowContextMenu = true;
            gridCheques.ContextMenuItems.Add(itemOpenDishes);
            gridCheques.ContextMenuItems.Add(itemOpenJournal);
            gridCheques.OnPopulateContextMenu += gridCheques_OnPopulateContextMenu;
        }

        private void gridCheques_OnPopulateContextMenu(object sender, EventArgs e, ToolStripItemCollection toolStrip)
        {
            // Both items are enabled only when the focused row is a `ChequeRecord` with an order
            // number above zero; group rows and rows with no positive order number disable them.
            itemOpenDishes.Enabled = canShowDishesForRecord();
            itemOpenJournal.Enabled = canShowJournalForRecord();
        }

        private bool canShowJournalForRecord() {
            return isSellChequeFocused();
        }

        private bool canShowDishesForRecord() {
            return isSellChequeFocused();
        }

        /// <summary>
        /// `GetFocusedRecord` returns null for group rows, so those count as not focused on a sale.
        /// </summary>
        private bool isSellChequeFocused() {
            var cheque = GetFocusedRecord<ChequeRecord>();
            return cheque != null && cheque.OrderNum > 0;
        }

        private void InitColumnsVisibility()
        {
            // Department columns are shown only when `isRMS` is false.
            gridColumnDepartmentName.Visible = !isRMS;
            gridColumnDepartmentId.Visible = !isRMS;
        }

        /// <summary>
        /// Default layout when none is restored: sorting is cleared, then rows are grouped by
        /// `SourceDate` in descending order.
        /// </summary>
        protected virtual void DefaultLayoutCallback()
        {
            gridColumnView.LayoutChanged();

            gridColumnView.SortInfo.ClearSorting();
            gridColumnView.Columns["SourceDate"].Group();
            gridColumnView.Columns["SourceDate"].SortOrder = ColumnSortOrder.Descending;
        }
        #endregion

        #region Обработчики событий

        private void gridColumnView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            EnableLoadSelected();
        }

        /// <summary>
        /// Converts each data source index into a row handle, collects the order ids of selected
        /// rows that have an order event, and loads dishes only for those orders. Several rows of
        /// one merged order add the same id more than once.
        /// </summary>
        private void buttonShowSelected_Click(object sender, EventArgs e)
        {
            var orderList = new List<Guid>();

            for (var i = 0; i < listCheques.Count; i++)
            {
                var handle = gridColumnView.GetRowHandle(i);
                if (!gridColumnView.IsRowSelected(handle))
                {
                    continue;
                }

                var row = (ChequeRecord)gridColumnView.GetRow(handle);
                if (row.SourceOrderEvent != null)
                {
                    orderList.Add(row.SourceOrderEvent.OrderId);
                }
            }

            LoadDishes(orderList, null);
        }

        private void buttonShowAll_Click(object sender, EventArgs e)
        {
            LoadAllDishes();
        }

        /// <summary>
        /// Opens a receipt only on a left-button double click whose hit test passes
        /// `IsActionAllowed`; by default that means a row cell, not a header or group row.
        /// </summary>
        private void OnDoubleClickChequesView(object sender, EventArgs ea)
        {
            if (gridColumnView == null || !(ea is MouseEventArgs))
            {
                return;
            }
            
            var e = (MouseEventArgs)ea;
            if (e.Button != MouseButtons.Left) 
                return;

            var hitInfo = (GridHitInfo)gridColumnView.CalcHitInfo(e.Location);

            if (!IsActionAllowed(hitInfo))
            {
                return;
            }

            OpenFocusedCheque();
        }

        protected void OpenFocusedCheque()
        {
            OpenCheque(GetFocusedRecord<ChequeRecord>());
        }

        /// <summary>
        /// The order of steps matters: the flag must be set before the reload, because
        /// `RefreshData` builds merged or single rows from it, and the column and summary changes
        /// keep the view consistent with that row shape.
        /// </summary>
        private void checkEditPayments_CheckedChanged(object sender, EventArgs e)
        {
            mergeOrders = checkEditPayments.Checked;

            SetOrderSpecificColumnVisible(!mergeOrders);

            ShowFullSumSummary(!mergeOrders);

            InitMerge();

            RefreshData();
        }

        /// <summary>
        /// In merge mode the group summary at index 1 gets a blank format and no summary type, so
        /// it shows nothing, since per-order totals would count merged rows more than once.
        /// </summary>
        private void ShowFullSumSummary(bool show)
        {
            // Индех берем хардкодом, т.к. GroupSummary не позволяет идентифицировать его другим способом.
            gridChequesView.GroupSummary[1].DisplayFormat = show ? Resources.ChequeControlTotalWithoutDiscounts : " ";
            gridChequesView.GroupSummary[1].SummaryType = show ? SummaryItemType.Sum : SummaryItemType.None;
        }

        private void SetOrderSpecificColumnVisible(bool visible)
        {
            gridColumnSum.Visible = visible;
            gridColumnSumCash.Visible = visible;
            gridColumnSumCard.Visible = visible;
            gridColumnSumCredit.Visible = visible;
        }

        /// <summary>
        /// Decides every cell merge itself and starts from "do not merge", so only the cases below
        /// are ever joined. Row handles are mapped to data source indexes into `listCheques`; an
        /// index outside the list never merges.
        /// </summary>
        private void gridChequesView_CellMerge(object sender, CellMergeEventArgs e)
        {
            e.Handled = true;
            e.Merge = false;

            var index1 = gridChequesView.GetDataSourceRowIndex(e.RowHandle1);
            var index2 = gridChequesView.GetDataSourceRowIndex(e.RowHandle2);

            if (index1 < 0 || index1 >= listCheques.Count || index2 < 0 || index2 >= listCheques.Count)
            {
                e.Merge = false;
                return;
            }

            var record1 = listCheques[index1];
            var record2 = listCheques[index2];

            // Колонка номера заказа объединяется всегда, если совпадает номер заказа.
            if (Equals(e.Column, gridColumnOrder) && record1.OrderNum == record2.OrderNum)
            {
                e.Merge = true;
            }

            // Тип и группа оплаты, сумма, тип и группа для транзакций.
            var mergeTransactionColumns = Equals(e.Column, gridColumnPaymentTypeGroup) || Equals(e.Column, gridColumnPayTypes) || Equals(e.Column, gridColumnFinalSum);

            // Объединяем, если у записей совпадают группы транзакций, имена транзакций и группы оплат и совпадают заказы.
            var mergeCellsConditions = record1.PaymentTypeGroup == record2.PaymentTypeGroup && record1.PayTypes == record2.PayTypes && record1.OrderNum == record2.OrderNum;

            if (mergeTransactionColumns && mergeCellsConditions)
            {
                e.Merge = true;
            }
        }

        /// <summary>
        /// Hides discount and increase cells whose value is zero. The cast assumes the bound
        /// `Discount` and `Increase` values are decimals.
        /// </summary>
        private void gridChequesView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // не выводим скидку и надбавку в случае нуля
            if (Equals(e.Column, gridColumnIncr) || Equals(e.Column, gridColumnDisc))
            {
                if ((decimal)e.CellValue == 0)
                {
                    e.DisplayText = "";
                }
            }
        }
        /// <summary>
        /// Compares the two rows with `OnCustomSort`; when it returns false, `Handled` stays false
        /// and the grid uses its own comparison.
        /// </summary>
        private void gridColumnView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            var chequeRecord1 = listCheques[e.ListSourceRowIndex1];
            var chequeRecord2 = listCheques[e.ListSourceRowIndex2];

            var result = e.Result;

            e.Handled = OnCustomSort(e.Column, chequeRecord1, chequeRecord2, ref result);

            e.Result = result;
        }

        private void gridChequesView_DragObjectOver(object sender, DragObjectOverEventArgs e)
        {
            // Column drags are accepted only onto a real position; a negative index means no valid
            // drop spot.
            e.DropInfo.Valid = e.DropInfo.Index >= 0;
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OpenFocusedCheque();
            }
        }

        private void itemOpenJournal_Click(object sender, EventArgs e)
        {
            OpenJournal();
        }

        /// <summary>
        /// Opens the transaction journal for the focused row's order event, or does nothing when no
        /// row is focused.
        /// </summary>
        private void OpenJournal()
        {
            var ri = GetFocusedRecord<ChequeRecord>();
            if (ri != null)
            {
                TransactionJournalInstance.Instance.ShowTransactionJournalPage(ri.SourceOrderEvent);
            }
        }

        /// <summary>
        /// Возвращает информацию об отмеченном чеке.
        /// </summary>
        /// <returns>
        /// Информация об отмеченном чеке.
        /// </returns>
        private TRecord GetFocusedRecord<TRecord>() where TRecord : class
        {
            // The `as` cast gives null for group rows, an empty grid, or rows of another type.
            return gridColumnView.GetFocusedRow() as TRecord;
        }

        private void itemOpenDishes_Click(object sender, EventArgs e)
        {
            OpenFocusedCheque();
        }

        /// <summary>
        /// Fills the VAT invoice customer column. On the first request after a load it fetches the
        /// customers for every row's VAT customer id in one call and caches them. If that call
        /// fails the cache stays null, so the next cell asks again.
        /// </summary>
        private void gridChequesView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData || !Equals(e.Column, gridColumnVatInvoiceCustomer))
            {
                return;
            }

            var rec = e.Row as ChequeRecord;

            if (rec == null || !rec.VatInvoiceCustomerId.HasValue)
            {
                return;
            }

            if (customersDictionary == null)
            {
                List<Guid> ids = listCheques.Select(rec1 => rec1.VatInvoiceCustomerId).Where(id => id.HasValue).Select(id => id.Value).ToList();

                var async = ServiceClientFactory.CustomerService.GetCustomers(ids);

                var helper = new AsyncCallHelper<List<Customer>>();

                if (!helper.Call(async))
                {
                    return;
                }

                customersDictionary = helper.Value.ToDictionary(cust => cust.Id);
            }

            Customer customer;

            // A customer id that is not in the cache leaves the cell empty.
            customersDictionary.TryGetValue(rec.VatInvoiceCustomerId.Value, out customer);

            if (customer != null)
            {
                e.Value = customer.SurnameAndName;
            }
        } 
        #endregion


        #region Overridable methods

        /// <summary>
        /// By default an action is allowed only when the hit test lands inside a row cell; derived
        /// controls may widen or narrow this.
        /// </summary>
        protected virtual bool IsActionAllowed(GridHitInfo hitInfo) => hitInfo.InRowCell;

        /// <summary>
        /// Opens an order in an edit tab. If a tab with the same caption already exists it is only
        /// selected. Otherwise the payment records of every row of the order are gathered, the
        /// service is asked whether the session is closed, and a new tab is added and filled with
        /// the order's dishes.
        /// </summary>
        protected virtual void OpenCheque(ChequeRecord cheque)
        {
            if (cheque?.SourceOrderEvent == null)
            {
                return;
            }

            var caption = string.Format(Resources.ChequeControlBooking, cheque.SourceOrderEvent.OrderNum);

            foreach (var tabId in TabManager.INSTANCE.AllTabIds)
            {
                if (TabManager.INSTANCE.GetTabCaption(tabId) == caption)
                {
                    TabManager.INSTANCE.SelectTabById(tabId);
                    return;
                }
            }

            var orderId = cheque.SourceOrderEvent.OrderId;
            var payments = new List<ChequePaymentTransactionRecord>();

            // `mapOrderId2Item` must contain the order, or the indexer throws; it holds the
            // order's first row.
            var idx = listCheques.IndexOf(mapOrderId2Item[orderId]);

            if (idx > -1)
            {
                // Walks forward while rows share the same order event reference. For example, an
                // order split into three transaction rows at indexes 4–6 collects the payments of
                // all three and stops at index 7.
                do
                {
                    payments.AddRange(listCheques[idx].GetTransactionRecordsForEdit());
                    idx++;
                }
                while (idx < listCheques.Count && listCheques[idx].SourceOrderEvent == cheque.SourceOrderEvent);
            }

            var dishesControl = new DishesControl
            {
                ChequeControl = this
            };

            var paymentsControl = new PaymentsControl(payments);

            var async = ServiceClientFactory.SessionsService.IsClosedEvent(cheque.Session.Id.GetValueOrFakeDefault());

            var helper = new AsyncCallHelper<bool>(this);
            // If the call fails, the receipt is not opened.
            if (!helper.Call(async))
            {
                return;
            }

            var isClosed = helper.Value;

            var chequeEditControl = new ChequeEditControl(cheque, dishesControl, paymentsControl, isClosed);

            var newTabId = GuidGenerator.Next().ToString();
            // The close callback reloads the grid when the edit control reports changes and this
            // control is still alive, then returns the page's own close decision.
            TabManager.INSTANCE.AddOrSelectPage(chequeEditControl, caption, newTabId, control =>
            {
                var result = control.CheckForClose();

                // Если закрылась страница, хранящая chequeEditControl, проверяем,
                // могло ли осуществиться редактирование заказа. Если да - обновляем.
                if (!IsDisposed && chequeEditControl != null && chequeEditControl.IsChanged)
                {
                    RefreshData();
                }

                return result;
            });

            var loadDishesResult = dishesControl.LoadDishes(new List<Guid> { orderId }, null);

            // If the dishes cannot be loaded, the tab just added is removed, so no empty edit page
            // is left.
            if (!loadDishesResult)
            {
                TabManager.INSTANCE.DeleteTab(newTabId);
            }
        }

        /// <summary>
        /// Осуществляет кастомную сортировку столбцов.
        /// </summary>
        /// <param name="column">Столбец таблицы.</param>
        /// <param name="item1">Первый элемент для сравнения.</param>
        /// <param name="item2">Второй элемент для сравнения.</param>
        /// <param name="result">Результат сравнения.</param>
        /// <returns>
        /// Выполнена ли сортировка успешно.
        /// true - подходящий обработчик найден и произешла сортировка.
        /// false - такого обработчика нет.
        /// </returns>
        protected virtual bool OnCustomSort(GridColumn column, [NotNull] ChequeRecord item1, [NotNull] ChequeRecord item2, ref int result)
        {
            if (Equals(column, gridColumnDate))
            {
                result = item1.SourceDate.CompareTo(item2.SourceDate);
            }
            else if (Equals(column, gridColumnCashRegister))
            {
                result = item1.SourceCashRegister.CompareTo(item2.SourceCashRegister);
            }
            else if (Equals(column, gridColumnSessionNum))
            {
                result = item1.SourceSessionNum.CompareTo(item2.SourceSessionNum);
            }
            else if (Equals(column, gridColumnOrder))
            {
                result = item1.OrderNum.CompareTo(item2.OrderNum);
            }
            else if (Equals(column, gridColumnOpenTime))
            {
                result = item1.SourceOpenTime.CompareTo(item2.SourceOpenTime);
            }
            else if (Equals(column, gridColumnCloseTime))
            {
                if (item1.SourceOrderEvent != null && item2.SourceOrderEvent != null)
                {
                    result = item1.SourceOrderEvent.CloseTime.GetValueOrFakeDefault().CompareTo(item2.SourceOrderEvent.CloseTime.GetValueOrFakeDefault());
                }
                else if (item1.SourceOrderEvent != null)
                {
                    // Only `item1` has an order event, so it sorts after `item2`.
                    result = 1;
                }
                else if (item2.SourceOrderEvent != null)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }
            else if (Equals(column, gridColumnTable))
            {
                result = item1.Table.CompareTo(item2.Table);
            }
            else if (Equals(column, gridColumnWaiter))
            {
                result = item1.Waiter.CompareTo(item2.Waiter);
            }
            else if (Equals(column, gridColumnCashier))
            {
                result = item1.Cashier.CompareTo(item2.Cashier);
            }
            else if (Equals(column, gridColumnSum))
            {
                if (item1.SourceOrderEvent != null && item2.SourceOrderEvent != null)
                {
                    result = item1.SourceOrderEvent.OrderSum.GetValueOrFakeDefault().CompareTo(item2.SourceOrderEvent.OrderSum.GetValueOrFakeDefault());
                }
                else if (item1.SourceOrderEvent != null)
                {
                    result = 1;
                }
                else if (item2.SourceOrderEvent != null)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }
            else if (Equals(column, gridColumnDisc))
            {
                result = item1.Discount.CompareTo(item2.Discount);
            }
            else if (Equals(column, gridColumnIncr))
            {
                result = item1.Increase.CompareTo(item2.Increase);
            }
            else if (Equals(column, gridColumnFinalSum))
            {
                if (item1.SourceOrderEvent != null && item2.SourceOrderEvent != null)
                {
                    result = item1.SourceOrderEvent.OrderSumAfterDiscount.GetValueOrFakeDefault().CompareTo(item2.SourceOrderEvent.OrderSumAfterDiscount.GetValueOrFakeDefault());
                }
                else if (item1.SourceOrderEvent != null)
                {
                    result = 1;
                }
                else if (item2.SourceOrderEvent != null)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }
            else if (Equals(column, gridColumnPayTypes))
            {
                result = item1.PayTypes.CompareTo(item2.PayTypes);
            }
            else if (Equals(column, gridColumnPrechequeTime))
            {
                if (item1.SourceOrderEvent != null && item2.SourceOrderEvent != null)
                {
                    result = item1.SourceOrderEvent.PrechequeTime.GetValueOrFakeDefault().CompareTo(item2.SourceOrderEvent.PrechequeTime.GetValueOrFakeDefault());
                }
                else if (item1.SourceOrderEvent != null)
                {
                    result = 1;
                }
                else if (item2.SourceOrderEvent != null)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }
            else if (Equals(column, gridColumnOpType))
            {
                result = item1.OpType.CompareTo(item2.OpType);
            }
            else if (Equals(column, gridColumnCard))
            {
                result = item1.Card.CompareTo(item2.Card);
            }
            else if (Equals(column, gridColumnCardUser))
            {
                result = item1.CardUser.CompareTo(item2.CardUser);
            }
            else if (Equals(column, gridColumnIsBanquet))
            {
                result = item1.Banquet.CompareTo(item2.Banquet);
            }
            else if (Equals(column, gridColumnIsStorned))
            {
                result = item1.IsStorned.CompareTo(item2.IsStorned);
            }
            else if (Equals(column, gridColumnNumGuests))
            {
                if (item1.SourceOrderEvent != null && item2.SourceOrderEvent != null)
                {
                    result = item1.SourceOrderEvent.NumGuests.CompareTo(item2.SourceOrderEvent.NumGuests);
                }
                else if (item1.SourceOrderEvent != null)
                {
                    result = 1;
                }
                else if (item2.SourceOrderEvent != null)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }
            else if (Equals(column, gridColumnProblems))
            {
                result = item1.ProblemPriority.CompareTo(item2.ProblemPriority);
            }
            else if (Equals(column, gridColumnAuth))
            {
                result = item1.AuthUser.CompareTo(item2.AuthUser);
            }
            else
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Private
        /// <summary>
        /// Does nothing while the button is hidden. Otherwise it enables the button if any data row
        /// is selected and disables it when none is, including when the list is empty.
        /// </summary>
        private void EnableLoadSelected()
        {
            if (!buttonShowSelected.Visible)
                return;

            for (int i = 0; i < listCheques.Count; i++)
            {
                if (gridColumnView.IsRowSelected(gridColumnView.GetRowHandle(i)))
                {
                    buttonShowSelected.Enabled = true;

                    return;
                }
            }

            buttonShowSelected.Enabled = false;
        }

        /// <summary>
        /// Sends the same ids to both dish views when they are set; either one may be absent.
        /// </summary>
        private void LoadDishes(List<Guid> listOrderIds, List<Guid> listSessionIds)
        {
            if (DishesControl != null)
            {
                DishesControl.LoadDishes(listOrderIds, listSessionIds);
            }
            if (DishesControlPivot != null)
            {
                DishesControlPivot.LoadDishes(listOrderIds, listSessionIds);
            }
        }

        /// <summary>
        /// Same as the two-list overload, but also passes the session items.
        /// </summary>
        private void LoadDishes(List<Guid> listOrderIds, List<Guid> listSessionIds, List<SessionItem> listSession)
        {
            if (DishesControl != null)
            {
                DishesControl.LoadDishes(listOrderIds, listSessionIds, listSession);
            }
            if (DishesControlPivot != null)
            {
                DishesControlPivot.LoadDishes(listOrderIds, listSessionIds, listSession);
            }
        }
        #endregion

        /// <summary>
        /// Releases designer components before the base control disposes its children.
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
        /// Designer-built layout. Each column's FieldName binds to a `ChequeRecord` property, and
        /// `SortMode.Custom` sends sorting through `CustomColumnSort`. The view's events are wired
        /// here to the draw, unbound data, key, double-click and drag handlers. The four group
        /// summaries are read from resources, and the one at index 1 is the one
        /// `ShowFullSumSummary` toggles.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ChequeControl));
            var defaultMenuItemsFactory2 = new DefaultMenuItemsFactory();
            gridColumnSum = new GridColumn();
            gridColumnIsStorned = new GridColumn();
            gridChequesView = new GridView();
            gridColumnDate = new GridColumn();
            gridColumnCashRegister = new GridColumn();
            gridColumnSessionNum = new GridColumn();
            gridColumnOpType = new GridColumn();
            gridColumnOrder = new GridColumn();
            gridColumnOpenTime = new GridColumn();
            gridColumnPrechequeTime = new GridColumn();
            gridColumnCloseTime = new GridColumn();
            gridColumnTable = new GridColumn();
            gridColumnWaiter = new GridColumn();
            gridColumnCashier = new GridColumn();
            gridColumnDisc = new GridColumn();
            gridColumnIncr = new GridColumn();
            gridColumnFinalSum = new GridColumn();
            gridColumnPaymentTypeGroup = new GridColumn();
            gridColumnPayTypes = new GridColumn();
            gridColumnPriceCategory = new GridColumn();
            gridColumnCard = new GridColumn();
            gridColumnCardType = new GridColumn();
            gridColumnCardUser = new GridColumn();
            gridColumnAuth = new GridColumn();
            gridColumnIsBanquet = new GridColumn();
            gridColumnNumGuests = new GridColumn();
            gridColumnProblems = new GridColumn();
            gridColumnSumCash = new GridColumn();
            gridColumnSumCredit = new GridColumn();
            gridColumnSumCard = new GridColumn();
            gridColumnDepartmentName = new GridColumn();
            gridColumnDepartmentId = new GridColumn();
            gridColumnVatInvoiceNum = new GridColumn();
            gridColumnVatInvoiceCustomer = new GridColumn();
            gridCheques = new BrarovoGrid();
            buttonShowSelected = new SimpleButton();
            buttonShowAll = new SimpleButton();
            excelExportControl = new ExcelExportControl();
            panelTop = new PanelControl();
            checkEditPayments = new CheckEdit();
            ((ISupportInitialize)(gridChequesView)).BeginInit();
            ((ISupportInitialize)(gridCheques)).BeginInit();
            ((ISupportInitialize)(panelTop)).BeginInit();
            panelTop.SuspendLayout();
            ((ISupportInitialize)(checkEditPayments.Properties)).BeginInit();
            SuspendLayout();
            // 
            // gridColumnSum
            // 
            gridColumnSum.AppearanceCell.Options.UseTextOptions = true;
            gridColumnSum.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(gridColumnSum, "gridColumnSum");
            gridColumnSum.DisplayFormat.FormatString = "n2";
            gridColumnSum.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnSum.FieldName = "FullSum";
            gridColumnSum.MinWidth = 30;
            gridColumnSum.Name = "gridColumnSum";
            gridColumnSum.OptionsColumn.AllowEdit = false;
            gridColumnSum.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnSum.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnSum.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnSum.OptionsColumn.ReadOnly = true;
            gridColumnSum.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnSum.OptionsFilter.AllowAutoFilter = false;
            gridColumnSum.OptionsFilter.AllowFilter = false;
            gridColumnSum.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnSum.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnIsStorned
            // 
            gridColumnIsStorned.AppearanceCell.Options.UseTextOptions = true;
            gridColumnIsStorned.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnIsStorned, "gridColumnIsStorned");
            gridColumnIsStorned.FieldName = "IsStorned";
            gridColumnIsStorned.MinWidth = 30;
            gridColumnIsStorned.Name = "gridColumnIsStorned";
            gridColumnIsStorned.OptionsColumn.AllowEdit = false;
            gridColumnIsStorned.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnIsStorned.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnIsStorned.OptionsColumn.ReadOnly = true;
            gridColumnIsStorned.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnIsStorned.OptionsFilter.AllowAutoFilter = false;
            gridColumnIsStorned.OptionsFilter.AllowFilter = false;
            gridColumnIsStorned.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnIsStorned.SortMode = ColumnSortMode.Custom;
            // 
            // gridChequesView
            // 
            gridChequesView.Appearance.FocusedCell.BackColor = ((Color)(resources.GetObject("gridChequesView.Appearance.FocusedCell.BackColor")));
            gridChequesView.Appearance.FocusedCell.ForeColor = ((Color)(resources.GetObject("gridChequesView.Appearance.FocusedCell.ForeColor")));
            gridChequesView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridChequesView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridChequesView.Appearance.FocusedRow.BackColor = ((Color)(resources.GetObject("gridChequesView.Appearance.FocusedRow.BackColor")));
            gridChequesView.Appearance.FocusedRow.ForeColor = ((Color)(resources.GetObject("gridChequesView.Appearance.FocusedRow.ForeColor")));
            gridChequesView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridChequesView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridChequesView.Appearance.GroupPanel.Options.UseTextOptions = true;
            gridChequesView.Appearance.GroupPanel.TextOptions.Trimming = Trimming.EllipsisWord;
            gridChequesView.Appearance.HideSelectionRow.BackColor = ((Color)(resources.GetObject("gridChequesView.Appearance.HideSelectionRow.BackColor")));
            gridChequesView.Appearance.HideSelectionRow.ForeColor = ((Color)(resources.GetObject("gridChequesView.Appearance.HideSelectionRow.ForeColor")));
            gridChequesView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridChequesView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridChequesView.Appearance.HorzLine.BackColor = ((Color)(resources.GetObject("gridChequesView.Appearance.HorzLine.BackColor")));
            gridChequesView.Appearance.HorzLine.ForeColor = ((Color)(resources.GetObject("gridChequesView.Appearance.HorzLine.ForeColor")));
            gridChequesView.Appearance.HorzLine.Options.UseBackColor = true;
            gridChequesView.Appearance.HorzLine.Options.UseForeColor = true;
            gridChequesView.Appearance.OddRow.BackColor = ((Color)(resources.GetObject("gridChequesView.Appearance.OddRow.BackColor")));
            gridChequesView.Appearance.OddRow.Options.UseBackColor = true;
            gridChequesView.Appearance.SelectedRow.BackColor = ((Color)(resources.GetObject("gridChequesView.Appearance.SelectedRow.BackColor")));
            gridChequesView.Appearance.SelectedRow.ForeColor = ((Color)(resources.GetObject("gridChequesView.Appearance.SelectedRow.ForeColor")));
            gridChequesView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridChequesView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridChequesView.Columns.AddRange(new[] {
            gridColumnDate,
            gridColumnCashRegister,
            gridColumnSessionNum,
            gridColumnOpType,
            gridColumnOrder,
            gridColumnOpenTime,
            gridColumnPrechequeTime,
            gridColumnCloseTime,
            gridColumnTable,
            gridColumnWaiter,
            gridColumnCashier,
            gridColumnSum,
            gridColumnIsStorned,
            gridColumnDisc,
            gridColumnIncr,
            gridColumnFinalSum,
            gridColumnPaymentTypeGroup,
            gridColumnPayTypes,
            gridColumnPriceCategory,
            gridColumnCard,
            gridColumnCardType,
            gridColumnCardUser,
            gridColumnAuth,
            gridColumnIsBanquet,
            gridColumnNumGuests,
            gridColumnProblems,
            gridColumnSumCash,
            gridColumnSumCredit,
            gridColumnSumCard,
            gridColumnDepartmentName,
            gridColumnDepartmentId,
            gridColumnVatInvoiceNum,
            gridColumnVatInvoiceCustomer});
            gridChequesView.GridControl = gridCheques;
            resources.ApplyResources(gridChequesView, "gridChequesView");
            gridChequesView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridGroupSummaryItem(((SummaryItemType)(resources.GetObject("gridChequesView.GroupSummary"))), resources.GetString("gridChequesView.GroupSummary1"), ((GridColumn)(resources.GetObject("gridChequesView.GroupSummary2"))), resources.GetString("gridChequesView.GroupSummary3")),
            new GridGroupSummaryItem(((SummaryItemType)(resources.GetObject("gridChequesView.GroupSummary4"))), resources.GetString("gridChequesView.GroupSummary5"), ((GridColumn)(resources.GetObject("gridChequesView.GroupSummary6"))), resources.GetString("gridChequesView.GroupSummary7")),
            new GridGroupSummaryItem(((SummaryItemType)(resources.GetObject("gridChequesView.GroupSummary8"))), resources.GetString("gridChequesView.GroupSummary9"), ((GridColumn)(resources.GetObject("gridChequesView.GroupSummary10"))), resources.GetString("gridChequesView.GroupSummary11")),
            new GridGroupSummaryItem(((SummaryItemType)(resources.GetObject("gridChequesView.GroupSummary12"))), resources.GetString("gridChequesView.GroupSummary13"), ((GridColumn)(resources.GetObject("gridChequesView.GroupSummary14"))), resources.GetString("gridChequesView.GroupSummary15"))});
            gridChequesView.Name = "gridChequesView";
            gridChequesView.OptionsCustomization.AllowFilter = false;
            gridChequesView.OptionsDetail.AllowZoomDetail = false;
            gridChequesView.OptionsDetail.EnableMasterViewMode = false;
            gridChequesView.OptionsDetail.ShowDetailTabs = false;
            gridChequesView.OptionsDetail.SmartDetailExpand = false;
            gridChequesView.OptionsFilter.AllowColumnMRUFilterList = false;
            gridChequesView.OptionsFilter.AllowMRUFilterList = false;
            gridChequesView.OptionsMenu.EnableColumnMenu = false;
            gridChequesView.OptionsMenu.EnableFooterMenu = false;
            gridChequesView.OptionsMenu.EnableGroupPanelMenu = false;
            gridChequesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridChequesView.OptionsView.ColumnAutoWidth = false;
            gridChequesView.OptionsView.EnableAppearanceOddRow = true;
            gridChequesView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            gridChequesView.OptionsView.ShowDetailButtons = false;
            gridChequesView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridChequesView.SortInfo.AddRange(new[] { new GridColumnSortInfo(gridColumnDate, DevExpress.Data.ColumnSortOrder.Descending) });
            gridChequesView.DragObjectOver += gridChequesView_DragObjectOver;
            gridChequesView.CustomDrawCell += gridChequesView_CustomDrawCell;
            gridChequesView.CustomUnboundColumnData += gridChequesView_CustomUnboundColumnData;
            gridChequesView.KeyDown += OnKeyDown;
            gridChequesView.DoubleClick += OnDoubleClickChequesView;
            // 
            // gridColumnDate
            // 
            gridColumnDate.AppearanceCell.Options.UseTextOptions = true;
            gridColumnDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnDate, "gridColumnDate");
            gridColumnDate.FieldName = "SourceDate";
            gridColumnDate.Name = "gridColumnDate";
            gridColumnDate.OptionsColumn.AllowEdit = false;
            gridColumnDate.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnDate.OptionsColumn.AllowIncrementalSearch = false;
            gridColumnDate.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnDate.OptionsColumn.ReadOnly = true;
            gridColumnDate.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnDate.OptionsFilter.AllowAutoFilter = false;
            gridColumnDate.OptionsFilter.AllowFilter = false;
            gridColumnDate.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnDate.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnCashRegister
            // 
            gridColumnCashRegister.AppearanceCell.Options.UseTextOptions = true;
            gridColumnCashRegister.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnCashRegister, "gridColumnCashRegister");
            gridColumnCashRegister.FieldName = "SourceCashRegister";
            gridColumnCashRegister.Name = "gridColumnCashRegister";
            gridColumnCashRegister.OptionsColumn.AllowEdit = false;
            gridColumnCashRegister.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnCashRegister.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnCashRegister.OptionsColumn.ReadOnly = true;
            gridColumnCashRegister.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnCashRegister.OptionsFilter.AllowAutoFilter = false;
            gridColumnCashRegister.OptionsFilter.AllowFilter = false;
            gridColumnCashRegister.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnCashRegister.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnSessionNum
            // 
            gridColumnSessionNum.AppearanceCell.Options.UseTextOptions = true;
            gridColumnSessionNum.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnSessionNum, "gridColumnSessionNum");
            gridColumnSessionNum.FieldName = "SourceSessionNum";
            gridColumnSessionNum.Name = "gridColumnSessionNum";
            gridColumnSessionNum.OptionsColumn.AllowEdit = false;
            gridColumnSessionNum.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnSessionNum.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnSessionNum.OptionsColumn.ReadOnly = true;
            gridColumnSessionNum.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnSessionNum.OptionsFilter.AllowAutoFilter = false;
            gridColumnSessionNum.OptionsFilter.AllowFilter = false;
            gridColumnSessionNum.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnSessionNum.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnOpType
            // 
            gridColumnOpType.AppearanceCell.Options.UseTextOptions = true;
            gridColumnOpType.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnOpType, "gridColumnOpType");
            gridColumnOpType.FieldName = "OpType";
            gridColumnOpType.MinWidth = 30;
            gridColumnOpType.Name = "gridColumnOpType";
            gridColumnOpType.OptionsColumn.AllowEdit = false;
            gridColumnOpType.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnOpType.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnOpType.OptionsColumn.ReadOnly = true;
            gridColumnOpType.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnOpType.OptionsFilter.AllowAutoFilter = false;
            gridColumnOpType.OptionsFilter.AllowFilter = false;
            gridColumnOpType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnOpType.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnOrder
            // 
            gridColumnOrder.AppearanceCell.Options.UseTextOptions = true;
            gridColumnOrder.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnOrder, "gridColumnOrder");
            gridColumnOrder.FieldName = "OrderNumStr";
            gridColumnOrder.MinWidth = 30;
            gridColumnOrder.Name = "gridColumnOrder";
            gridColumnOrder.OptionsColumn.AllowEdit = false;
            gridColumnOrder.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnOrder.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnOrder.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnOrder.OptionsColumn.ReadOnly = true;
            gridColumnOrder.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnOrder.OptionsFilter.AllowAutoFilter = false;
            gridColumnOrder.OptionsFilter.AllowFilter = false;
            gridColumnOrder.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnOrder.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnOpenTime
            // 
            gridColumnOpenTime.AppearanceCell.Options.UseTextOptions = true;
            gridColumnOpenTime.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnOpenTime, "gridColumnOpenTime");
            gridColumnOpenTime.DisplayFormat.FormatString = "g";
            gridColumnOpenTime.DisplayFormat.FormatType = FormatType.Custom;
            gridColumnOpenTime.FieldName = "OpenDateTime";
            gridColumnOpenTime.MinWidth = 40;
            gridColumnOpenTime.Name = "gridColumnOpenTime";
            gridColumnOpenTime.OptionsColumn.AllowEdit = false;
            gridColumnOpenTime.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnOpenTime.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnOpenTime.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnOpenTime.OptionsColumn.ReadOnly = true;
            gridColumnOpenTime.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnOpenTime.OptionsFilter.AllowAutoFilter = false;
            gridColumnOpenTime.OptionsFilter.AllowFilter = false;
            gridColumnOpenTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnOpenTime.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnPrechequeTime
            // 
            gridColumnPrechequeTime.AppearanceCell.Options.UseTextOptions = true;
            gridColumnPrechequeTime.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnPrechequeTime, "gridColumnPrechequeTime");
            gridColumnPrechequeTime.FieldName = "PrechequeTime";
            gridColumnPrechequeTime.MinWidth = 40;
            gridColumnPrechequeTime.Name = "gridColumnPrechequeTime";
            gridColumnPrechequeTime.OptionsColumn.AllowEdit = false;
            gridColumnPrechequeTime.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnPrechequeTime.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnPrechequeTime.OptionsColumn.ReadOnly = true;
            gridColumnPrechequeTime.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnPrechequeTime.OptionsFilter.AllowAutoFilter = false;
            gridColumnPrechequeTime.OptionsFilter.AllowFilter = false;
            gridColumnPrechequeTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnPrechequeTime.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnCloseTime
            // 
            gridColumnCloseTime.AppearanceCell.Options.UseTextOptions = true;
            gridColumnCloseTime.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnCloseTime, "gridColumnCloseTime");
            gridColumnCloseTime.FieldName = "CloseTime";
            gridColumnCloseTime.MinWidth = 40;
            gridColumnCloseTime.Name = "gridColumnCloseTime";
            gridColumnCloseTime.OptionsColumn.AllowEdit = false;
            gridColumnCloseTime.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnCloseTime.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnCloseTime.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnCloseTime.OptionsColumn.ReadOnly = true;
            gridColumnCloseTime.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnCloseTime.OptionsFilter.AllowAutoFilter = false;
            gridColumnCloseTime.OptionsFilter.AllowFilter = false;
            gridColumnCloseTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnCloseTime.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnTable
            // 
            gridColumnTable.AppearanceCell.Options.UseTextOptions = true;
            gridColumnTable.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnTable, "gridColumnTable");
            gridColumnTable.FieldName = "Table";
            gridColumnTable.MinWidth = 30;
            gridColumnTable.Name = "gridColumnTable";
            gridColumnTable.OptionsColumn.AllowEdit = false;
            gridColumnTable.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnTable.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnTable.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnTable.OptionsColumn.ReadOnly = true;
            gridColumnTable.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnTable.OptionsFilter.AllowAutoFilter = false;
            gridColumnTable.OptionsFilter.AllowFilter = false;
            gridColumnTable.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnTable.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnWaiter
            // 
            gridColumnWaiter.AppearanceCell.Options.UseTextOptions = true;
            gridColumnWaiter.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnWaiter, "gridColumnWaiter");
            gridColumnWaiter.FieldName = "Waiter";
            gridColumnWaiter.MinWidth = 40;
            gridColumnWaiter.Name = "gridColumnWaiter";
            gridColumnWaiter.OptionsColumn.AllowEdit = false;
            gridColumnWaiter.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnWaiter.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnWaiter.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnWaiter.OptionsColumn.ReadOnly = true;
            gridColumnWaiter.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnWaiter.OptionsFilter.AllowAutoFilter = false;
            gridColumnWaiter.OptionsFilter.AllowFilter = false;
            gridColumnWaiter.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnWaiter.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnCashier
            // 
            gridColumnCashier.AppearanceCell.Options.UseTextOptions = true;
            gridColumnCashier.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnCashier, "gridColumnCashier");
            gridColumnCashier.FieldName = "Cashier";
            gridColumnCashier.MinWidth = 40;
            gridColumnCashier.Name = "gridColumnCashier";
            gridColumnCashier.OptionsColumn.AllowEdit = false;
            gridColumnCashier.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnCashier.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnCashier.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnCashier.OptionsColumn.ReadOnly = true;
            gridColumnCashier.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnCashier.OptionsFilter.AllowAutoFilter = false;
            gridColumnCashier.OptionsFilter.AllowFilter = false;
            gridColumnCashier.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnCashier.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnDisc
            // 
            gridColumnDisc.AppearanceCell.Options.UseTextOptions = true;
            gridColumnDisc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(gridColumnDisc, "gridColumnDisc");
            gridColumnDisc.DisplayFormat.FormatString = "n2";
            gridColumnDisc.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnDisc.FieldName = "Discount";
            gridColumnDisc.MinWidth = 30;
            gridColumnDisc.Name = "gridColumnDisc";
            gridColumnDisc.OptionsColumn.AllowEdit = false;
            gridColumnDisc.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnDisc.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnDisc.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnDisc.OptionsColumn.ReadOnly = true;
            gridColumnDisc.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnDisc.OptionsFilter.AllowAutoFilter = false;
            gridColumnDisc.OptionsFilter.AllowFilter = false;
            gridColumnDisc.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnDisc.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnIncr
            // 
            gridColumnIncr.AppearanceCell.Options.UseTextOptions = true;
            gridColumnIncr.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(gridColumnIncr, "gridColumnIncr");
            gridColumnIncr.DisplayFormat.FormatString = "n2";
            gridColumnIncr.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnIncr.FieldName = "Increase";
            gridColumnIncr.MinWidth = 30;
            gridColumnIncr.Name = "gridColumnIncr";
            gridColumnIncr.OptionsColumn.AllowEdit = false;
            gridColumnIncr.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnIncr.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnIncr.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnIncr.OptionsColumn.ReadOnly = true;
            gridColumnIncr.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnIncr.OptionsFilter.AllowAutoFilter = false;
            gridColumnIncr.OptionsFilter.AllowFilter = false;
            gridColumnIncr.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnIncr.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnFinalSum
            // 
            gridColumnFinalSum.AppearanceCell.Options.UseTextOptions = true;
            gridColumnFinalSum.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(gridColumnFinalSum, "gridColumnFinalSum");
            gridColumnFinalSum.DisplayFormat.FormatString = "n2";
            gridColumnFinalSum.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnFinalSum.FieldName = "Sum";
            gridColumnFinalSum.MinWidth = 30;
            gridColumnFinalSum.Name = "gridColumnFinalSum";
            gridColumnFinalSum.OptionsColumn.AllowEdit = false;
            gridColumnFinalSum.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnFinalSum.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnFinalSum.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnFinalSum.OptionsColumn.ReadOnly = true;
            gridColumnFinalSum.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnFinalSum.OptionsFilter.AllowAutoFilter = false;
            gridColumnFinalSum.OptionsFilter.AllowFilter = false;
            gridColumnFinalSum.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnFinalSum.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnPaymentTypeGroup
            // 
            resources.ApplyResources(gridColumnPaymentTypeGroup, "gridColumnPaymentTypeGroup");
            gridColumnPaymentTypeGroup.FieldName = "PaymentTypeGroup";
            gridColumnPaymentTypeGroup.Name = "gridColumnPaymentTypeGroup";
            gridColumnPaymentTypeGroup.OptionsColumn.AllowEdit = false;
            gridColumnPaymentTypeGroup.OptionsColumn.ReadOnly = true;
            gridColumnPaymentTypeGroup.OptionsFilter.AllowAutoFilter = false;
            gridColumnPaymentTypeGroup.OptionsFilter.AllowFilter = false;
            gridColumnPaymentTypeGroup.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnPaymentTypeGroup.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnPayTypes
            // 
            gridColumnPayTypes.AppearanceCell.Options.UseTextOptions = true;
            gridColumnPayTypes.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnPayTypes, "gridColumnPayTypes");
            gridColumnPayTypes.FieldName = "PayTypes";
            gridColumnPayTypes.MinWidth = 40;
            gridColumnPayTypes.Name = "gridColumnPayTypes";
            gridColumnPayTypes.OptionsColumn.AllowEdit = false;
            gridColumnPayTypes.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnPayTypes.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnPayTypes.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnPayTypes.OptionsColumn.ReadOnly = true;
            gridColumnPayTypes.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnPayTypes.OptionsFilter.AllowAutoFilter = false;
            gridColumnPayTypes.OptionsFilter.AllowFilter = false;
            gridColumnPayTypes.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnPayTypes.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnPriceCategory
            // 
            resources.ApplyResources(gridColumnPriceCategory, "gridColumnPriceCategory");
            gridColumnPriceCategory.FieldName = "PriceCategory";
            gridColumnPriceCategory.Name = "gridColumnPriceCategory";
            gridColumnPriceCategory.OptionsColumn.AllowEdit = false;
            gridColumnPriceCategory.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnPriceCategory.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnPriceCategory.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnPriceCategory.OptionsColumn.ReadOnly = true;
            gridColumnPriceCategory.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnPriceCategory.OptionsFilter.AllowAutoFilter = false;
            gridColumnPriceCategory.OptionsFilter.AllowFilter = false;
            gridColumnPriceCategory.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnCard
            // 
            gridColumnCard.AppearanceCell.Options.UseTextOptions = true;
            gridColumnCard.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnCard, "gridColumnCard");
            gridColumnCard.FieldName = "Card";
            gridColumnCard.MinWidth = 30;
            gridColumnCard.Name = "gridColumnCard";
            gridColumnCard.OptionsColumn.AllowEdit = false;
            gridColumnCard.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnCard.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnCard.OptionsColumn.ReadOnly = true;
            gridColumnCard.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnCard.OptionsFilter.AllowAutoFilter = false;
            gridColumnCard.OptionsFilter.AllowFilter = false;
            gridColumnCard.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnCard.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnCardType
            // 
            resources.ApplyResources(gridColumnCardType, "gridColumnCardType");
            gridColumnCardType.FieldName = "CardType";
            gridColumnCardType.Name = "gridColumnCardType";
            gridColumnCardType.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnCardUser
            // 
            gridColumnCardUser.AppearanceCell.Options.UseTextOptions = true;
            gridColumnCardUser.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnCardUser, "gridColumnCardUser");
            gridColumnCardUser.FieldName = "CardUser";
            gridColumnCardUser.MinWidth = 40;
            gridColumnCardUser.Name = "gridColumnCardUser";
            gridColumnCardUser.OptionsColumn.AllowEdit = false;
            gridColumnCardUser.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnCardUser.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnCardUser.OptionsColumn.ReadOnly = true;
            gridColumnCardUser.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnCardUser.OptionsFilter.AllowAutoFilter = false;
            gridColumnCardUser.OptionsFilter.AllowFilter = false;
            gridColumnCardUser.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnCardUser.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnAuth
            // 
            gridColumnAuth.AppearanceCell.Options.UseTextOptions = true;
            gridColumnAuth.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnAuth, "gridColumnAuth");
            gridColumnAuth.FieldName = "AuthUser";
            gridColumnAuth.MinWidth = 40;
            gridColumnAuth.Name = "gridColumnAuth";
            gridColumnAuth.OptionsColumn.AllowEdit = false;
            gridColumnAuth.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnAuth.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnAuth.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnAuth.OptionsColumn.ReadOnly = true;
            gridColumnAuth.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnAuth.OptionsFilter.AllowAutoFilter = false;
            gridColumnAuth.OptionsFilter.AllowFilter = false;
            gridColumnAuth.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnAuth.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnIsBanquet
            // 
            gridColumnIsBanquet.AppearanceCell.Options.UseTextOptions = true;
            gridColumnIsBanquet.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnIsBanquet, "gridColumnIsBanquet");
            gridColumnIsBanquet.FieldName = "Banquet";
            gridColumnIsBanquet.MinWidth = 30;
            gridColumnIsBanquet.Name = "gridColumnIsBanquet";
            gridColumnIsBanquet.OptionsColumn.AllowEdit = false;
            gridColumnIsBanquet.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnIsBanquet.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnIsBanquet.OptionsColumn.ReadOnly = true;
            gridColumnIsBanquet.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnIsBanquet.OptionsFilter.AllowAutoFilter = false;
            gridColumnIsBanquet.OptionsFilter.AllowFilter = false;
            gridColumnIsBanquet.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnIsBanquet.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnNumGuests
            // 
            gridColumnNumGuests.AppearanceCell.Options.UseTextOptions = true;
            gridColumnNumGuests.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnNumGuests, "gridColumnNumGuests");
            gridColumnNumGuests.FieldName = "NumGuests";
            gridColumnNumGuests.MinWidth = 30;
            gridColumnNumGuests.Name = "gridColumnNumGuests";
            gridColumnNumGuests.OptionsColumn.AllowEdit = false;
            gridColumnNumGuests.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnNumGuests.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnNumGuests.OptionsColumn.ReadOnly = true;
            gridColumnNumGuests.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnNumGuests.OptionsFilter.AllowAutoFilter = false;
            gridColumnNumGuests.OptionsFilter.AllowFilter = false;
            gridColumnNumGuests.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnNumGuests.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnProblems
            // 
            gridColumnProblems.AppearanceCell.Options.UseTextOptions = true;
            gridColumnProblems.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumnProblems, "gridColumnProblems");
            gridColumnProblems.FieldName = "ProblemName";
            gridColumnProblems.MinWidth = 40;
            gridColumnProblems.Name = "gridColumnProblems";
            gridColumnProblems.OptionsColumn.AllowEdit = false;
            gridColumnProblems.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnProblems.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnProblems.OptionsColumn.ReadOnly = true;
            gridColumnProblems.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnProblems.OptionsFilter.AllowAutoFilter = false;
            gridColumnProblems.OptionsFilter.AllowFilter = false;
            gridColumnProblems.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnProblems.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnSumCash
            // 
            resources.ApplyResources(gridColumnSumCash, "gridColumnSumCash");
            gridColumnSumCash.DisplayFormat.FormatString = "n2";
            gridColumnSumCash.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnSumCash.FieldName = "SumCash";
            gridColumnSumCash.Name = "gridColumnSumCash";
            gridColumnSumCash.OptionsColumn.AllowEdit = false;
            gridColumnSumCash.OptionsColumn.ReadOnly = true;
            gridColumnSumCash.OptionsFilter.AllowAutoFilter = false;
            gridColumnSumCash.OptionsFilter.AllowFilter = false;
            gridColumnSumCash.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnSumCash.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnSumCredit
            // 
            resources.ApplyResources(gridColumnSumCredit, "gridColumnSumCredit");
            gridColumnSumCredit.DisplayFormat.FormatString = "n2";
            gridColumnSumCredit.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnSumCredit.FieldName = "SumCredit";
            gridColumnSumCredit.Name = "gridColumnSumCredit";
            gridColumnSumCredit.OptionsColumn.AllowEdit = false;
            gridColumnSumCredit.OptionsColumn.ReadOnly = true;
            gridColumnSumCredit.OptionsFilter.AllowAutoFilter = false;
            gridColumnSumCredit.OptionsFilter.AllowFilter = false;
            gridColumnSumCredit.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnSumCredit.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnSumCard
            // 
            resources.ApplyResources(gridColumnSumCard, "gridColumnSumCard");
            gridColumnSumCard.DisplayFormat.FormatString = "n2";
            gridColumnSumCard.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnSumCard.FieldName = "SumCard";
            gridColumnSumCard.Name = "gridColumnSumCard";
            gridColumnSumCard.OptionsColumn.AllowEdit = false;
            gridColumnSumCard.OptionsColumn.ReadOnly = true;
            gridColumnSumCard.OptionsFilter.AllowAutoFilter = false;
            gridColumnSumCard.OptionsFilter.AllowFilter = false;
            gridColumnSumCard.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnSumCard.SortMode = ColumnSortMode.Custom;
            // 
            // gridColumnDepartmentName
            // 
            resources.ApplyResources(gridColumnDepartmentName, "gridColumnDepartmentName");
            gridColumnDepartmentName.FieldName = "DepartmentName";
            gridColumnDepartmentName.Name = "gridColumnDepartmentName";
            gridColumnDepartmentName.OptionsFilter.AllowAutoFilter = false;
            gridColumnDepartmentName.OptionsFilter.AllowFilter = false;
            gridColumnDepartmentName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnDepartmentId
            // 
            resources.ApplyResources(gridColumnDepartmentId, "gridColumnDepartmentId");
            gridColumnDepartmentId.FieldName = "DepartmentId";
            gridColumnDepartmentId.Name = "gridColumnDepartmentId";
            gridColumnDepartmentId.OptionsFilter.AllowAutoFilter = false;
            gridColumnDepartmentId.OptionsFilter.AllowFilter = false;
            gridColumnDepartmentId.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnVatInvoiceNum
            // 
            resources.ApplyResources(gridColumnVatInvoiceNum, "gridColumnVatInvoiceNum");
            gridColumnVatInvoiceNum.FieldName = "VatInvoiceNum";
            gridColumnVatInvoiceNum.Name = "gridColumnVatInvoiceNum";
            gridColumnVatInvoiceNum.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnVatInvoiceCustomer
            // 
            resources.ApplyResources(gridColumnVatInvoiceCustomer, "gridColumnVatInvoiceCustomer");
            gridColumnVatInvoiceCustomer.FieldName = "VatInvoiceCustomer";
            gridColumnVatInvoiceCustomer.Name = "gridColumnVatInvoiceCustomer";
            gridColumnVatInvoiceCustomer.OptionsColumn.AllowEdit = false;
            gridColumnVatInvoiceCustomer.UnboundType = UnboundColumnType.String;
            // 
            // gridCheques
            // 
            resources.ApplyResources(gridCheques, "gridCheques");
            gridCheques.ColumnsRemovingAvailable = true;
            gridCheques.Cursor = Cursors.Default;
            gridCheques.MainView = gridChequesView;
            gridCheques.MenuItemsFactory = defaultMenuItemsFactory2;
            gridCheques.Name = "gridCheques";
            gridCheques.RestoreLayout = true;
            gridCheques.ShowAddMenuItem = false;
            gridCheques.ShowClipboardMenu = false;
            gridCheques.ShowContextMenu = true;
            gridCheques.ShowDeleteMenuItem = false;
            gridCheques.ShowEditMenuItem = false;
            gridCheques.UseFieldChooser = true;
            gridCheques.UseMultyColumnSortHelper = false;
            gridCheques.ViewCollection.AddRange(new BaseView[] {
            gridChequesView});
            // 
            // buttonShowSelected
            // 
            resources.ApplyResources(buttonShowSelected, "buttonShowSelected");
            buttonShowSelected.ImageLocation = ImageLocation.MiddleCenter;
            buttonShowSelected.Name = "buttonShowSelected";
            buttonShowSelected.Click += buttonShowSelected_Click;
            // 
            // buttonShowAll
            // 
            resources.ApplyResources(buttonShowAll, "buttonShowAll");
            buttonShowAll.ImageLocation = ImageLocation.MiddleCenter;
            buttonShowAll.Name = "buttonShowAll";
            buttonShowAll.Click += buttonShowAll_Click;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(excelExportControl, "excelExportControl");
            excelExportControl.Name = "excelExportControl";
            // 
            // panelTop
            // 
            panelTop.Appearance.BackColor = ((Color)(resources.GetObject("panelTop.Appearance.BackColor")));
            panelTop.Appearance.Options.UseBackColor = true;
            panelTop.Controls.Add(checkEditPayments);
            panelTop.Controls.Add(excelExportControl);
            panelTop.Controls.Add(buttonShowSelected);
            panelTop.Controls.Add(buttonShowAll);
            resources.ApplyResources(panelTop, "panelTop");
            panelTop.Name = "panelTop";
            // 
            // checkEditPayments
            // 
            resources.ApplyResources(checkEditPayments, "checkEditPayments");
            checkEditPayments.Name = "checkEditPayments";
            checkEditPayments.Properties.Caption = resources.GetString("checkEditPayments.Properties.Caption");
            checkEditPayments.CheckedChanged += checkEditPayments_CheckedChanged;
            // 
            // ChequeControl
            // 
            Controls.Add(gridCheques);
            Controls.Add(panelTop);
            Name = "ChequeControl";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(gridChequesView)).EndInit();
            ((ISupportInitialize)(gridCheques)).EndInit();
            ((ISupportInitialize)(panelTop)).EndInit();
            panelTop.ResumeLayout(false);
            ((ISupportInitialize)(checkEditPayments.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
