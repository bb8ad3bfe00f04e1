/*
 * Shows a compact list of video-spy events in one list box and, next to it, the lines of the order
 * those events belong to in another. SetEvents rebuilds the event list, fetches in one service
 * call the orders not yet cached with a payment, caches them in allOrders, then shows the first
 * event's order. SelectEvents records which events are selected; those rows are drawn bold, and
 * the order panel may switch to the first selected event's order. Both lists are plain collections
 * bound to the list boxes, so every change is followed by a Refresh. The tooltip and draw handlers
 * read the same collections under locks on events or selectedEvents.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Data;
using Brarovo.Framework.Common.DI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoSpyControl.Common;
using Brarovo.UI.VideoUtils;

namespace Brarovo.UI.VideoSpyControl
{
    public partial class EventsShortList : XtraUserControl, ISelectableEventList
    {
        private const int fontHeight = 10;

        /// <summary>
        /// Abbreviation cache keyed by event type. It is static, so it is shared by every control
        /// instance, and it is filled the first time each event type is seen.
        /// </summary>
        private static readonly Dictionary<string, string> ShortEventNames = new Dictionary<string, string>();

        /// <summary>
        /// One row of listBox1; the list box shows the text returned by ToString.
        /// </summary>
        private class ShortEventInfo
        {
            private DateTime date;
            private readonly string shortName;

            public string ShortName
            {
                get { return shortName; }
            }

            public string Parament { get; private set; }

            public ShortEventInfo(VideoSpyEventHelper eventHelper)
            {
                EventHelper = eventHelper;
                date = eventHelper.EventDate;
                object parValue;

                // The abbreviation is the upper-cased first letter of each space-separated word of
                // the description, with empty words from repeated spaces skipped, so "Dish added
                // to order" gives "DATO". Only the first event of a given type decides the cached
                // value.
                if (!ShortEventNames.TryGetValue(eventHelper.Value.EventType, out shortName))
                {
                    foreach (var w in eventHelper.Description.Split(' ').Where(i => i.Length > 0))
                    {
                        shortName += w[0];
                    }

                    shortName = shortName.ToUpper();
                    ShortEventNames.Add(eventHelper.Value.EventType, shortName);
                }

                // Parament holds the event's "dishes" field as text, or an empty string when the
                // field is absent. ToString and the tooltip use it to pick their format.
                Parament = "";
                if (eventHelper.FieldValues.TryGetValue("dishes", out parValue))
                {
                    Parament = parValue.ToString();
                }
            }

            public VideoSpyEventHelper EventHelper { get; private set; }

            /// <summary>
            /// Without a parameter the row reads like "14:05:09 - full description"; with one it
            /// reads like "14:05:09 - DATO: Soup,Tea".
            /// </summary>
            public override string ToString()
            {
                if (string.IsNullOrEmpty(Parament))
                {
                    return String.Format("{0} - {1}", date.ToString("HH:mm:ss"), EventHelper.Description);
                }
                return String.Format("{0} - {1}: {2}", date.ToString("HH:mm:ss"), shortName, Parament);
            }
        }

        /// <summary>
        /// One line of the order panel; Deleted and Bold pick the font in ListBox2DrawItem.
        /// </summary>
        private class ShortOrderInfo
        {
            /// <summary>
            /// Static, so it is shared by all lines. UpdateOrders compares it with the order to
            /// show and skips rebuilding when they are equal.
            /// </summary>
            public static Guid OrderId { get; set; }

            public bool Deleted { get; private set; }

            public bool Bold { get; private set; }

            public ShortOrderInfo(string name)
            {
                Bold = false;
                Deleted = false;
                this.name = name;
            }

            public ShortOrderInfo(string name, bool deleted, bool bold)
            {
                this.name = name;
                Deleted = deleted;
                Bold = bold;
            }

            private readonly string name;

            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// Rows of listBox1, in the order SetEvents received them. The tooltip handler relies on
        /// list index and row index matching.
        /// </summary>
        private readonly List<ShortEventInfo> events = new List<ShortEventInfo>();

        /// <summary>
        /// Rows of listBox2. UpdateOrders clears and rebuilds this list.
        /// </summary>
        private readonly List<ShortOrderInfo> orderInfo = new List<ShortOrderInfo>();

        /// <summary>
        /// Currently selected events; it is also the lock object for selection, order lookup and
        /// drawing.
        /// </summary>
        private readonly List<VideoSpyEventHelper> selectedEvents = new List<VideoSpyEventHelper>();

        private readonly Font drawFont = new Font("Arial", fontHeight);
        private readonly Font drawCurFont = new Font("Arial", fontHeight, FontStyle.Bold);
        private readonly SolidBrush drawBrush = new SolidBrush(Color.Black);

        public VideoEventsManager VideoEventsManager { get; set; }

        public EventsShortList()
        {
            InitializeComponent();
            
            // A plain List raises no change notifications, so the code calls Refresh after every
            // change to these lists.
            listBox2.DataSource = orderInfo;
            listBox1.DataSource = events;

            pictureEditPhoto.Properties.NullText = Brarovo.Common.Properties.Resources.NoPhotoText;
        }

        public void SelectEvents(IEnumerable<IEventHelper> selected)
        {
            lock (selectedEvents)
            {
                // A null selection clears it, repainting only if anything was selected.
                // UpdateOrders(false) then finds no order id and leaves the order panel unchanged.
                if (selected == null)
                {
                    if (selectedEvents.Count != 0)
                    {
                        selectedEvents.Clear();
                        listBox1.Refresh();
                    }

                    UpdateOrders(false);
                    return;
                }

                // Materialized once so the list is not enumerated several times.
                var helpers = selected as IEventHelper[] ?? selected.ToArray();
                // With a different count the selection is replaced and repainted. The order panel
                // is not updated in this branch.
                if (helpers.Count() != selectedEvents.Count)
                {
                    selectedEvents.Clear();
                    selectedEvents.AddRange(helpers.Cast<VideoSpyEventHelper>());
                    listBox1.Refresh();
                }
                else if (selectedEvents.Any(i => !helpers.Contains(i)))
                {
                    // Same count but different members: replace, repaint and show the order of the
                    // first selected event that has one.
                    selectedEvents.Clear();
                    selectedEvents.AddRange(helpers.Cast<VideoSpyEventHelper>());
                    listBox1.Refresh();
                    UpdateOrders(false);
                }
            }
        }

        /// <summary>
        /// Returns the Guid of the first attribute named "orderId", or null when the event has
        /// none; the loop returns on its first match.
        /// </summary>
        private static Guid? GetOrderId(VideoSpyEventHelper e)
        {
            foreach (var attr in e.Value.Attributes.Where(a => a.Id.Name == "orderId"))
            {
                return attr.ValueGuid;
            }
            return null;
        }

        /// <summary>
        /// With findFirst true, the order comes from the first listed event that has an order id.
        /// With false, it comes from the first selected event. Only the findFirst path clears the
        /// panel or changes its visibility.
        /// </summary>
        private void UpdateOrders(bool findFirst)
        {
            Guid? forOrderId = null;

            if (findFirst)
            {
                var fe = events.FirstOrDefault(e => GetOrderId(e.EventHelper).HasValue);
                if (fe != null)
                {
                    forOrderId = GetOrderId(fe.EventHelper);
                }
            }
            else if (selectedEvents != null)
            {
                lock (selectedEvents)
                {
                    var ses = selectedEvents.FirstOrDefault(e => GetOrderId(e).HasValue);
                    if (ses != null)
                    {
                        forOrderId = GetOrderId(ses);
                    }
                }
                
            }

            if (forOrderId.HasValue)
            {
                EventOrderInfo forInfo;

                // The lines are rebuilt only for an order that differs from ShortOrderInfo.OrderId
                // and is cached with a non-null entry. Otherwise the previous lines stay.
                if (ShortOrderInfo.OrderId != forOrderId && allOrders.TryGetValue(forOrderId.Value, out forInfo) && forInfo != null)
                {
                    orderInfo.Clear();

                    if (forInfo.PaymentEvent != null)
                    {
                        // The bold header is struck out when the payment is storned, and is then
                        // followed by a bold "storned" line.
                        orderInfo.Add(new ShortOrderInfo(String.Format(Resources.EventsShortListOrderNo, forInfo.PaymentEvent.OrderNum), forInfo.PaymentEvent.Storned ?? false, true));
                        if (forInfo.PaymentEvent.Storned == true)
                        {
                            orderInfo.Add(new ShortOrderInfo(Resources.EventsShortListStorned, false, true));
                        }
                    }
                    
                    // One line per sold item, with a missing amount shown as 0. Items deleted with
                    // any status other than NOT_DELETED are struck out.
                    orderInfo.AddRange(forInfo.SaleEvents.Select(item => new ShortOrderInfo(String.Format(Resources.EventsShortListOrdetItem, item.DishAmount ?? 0, item.DishInfo.NameLocal), item.DeletedWithWriteoff != DishDeletionStatus.NOT_DELETED, false)));

                    if (forInfo.PaymentEvent != null)
                    {
                        // Missing parts count as 0; for example, card 100, cash null and credit 50
                        // give 150.
                        var sum = (forInfo.PaymentEvent.SumCard ?? 0) + (forInfo.PaymentEvent.SumCash ?? 0) + (forInfo.PaymentEvent.SumCredit ?? 0);

                        orderInfo.Add(new ShortOrderInfo(String.Format(Resources.EventsShortListOrderSum, sum), false, true));
                        orderInfo.Add(new ShortOrderInfo(String.Format(Resources.EventsShortListOrderChangeSum, forInfo.PaymentEvent.ChangeSum ?? 0)));
                    }

                    listBox2.Refresh();
                }
            }
            else if (findFirst)
            {
                // The event list has no order, so the previous order's lines are removed.
                orderInfo.Clear();
                listBox2.Refresh();
            }

            if (findFirst)
            {
                // Both panels are shown when an order id was found; otherwise only Panel1 is
                // visible.
                splitContainer1.PanelVisibility = forOrderId.HasValue ?  SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Cache of orders keyed by id that persists across SetEvents calls. A null value marks an
        /// id that was requested but missing from the reply.
        /// </summary>
        private readonly Dictionary<Guid, EventOrderInfo> allOrders = new Dictionary<Guid, EventOrderInfo>();

        /// <summary>
        /// All fetched events of one order grouped together. Its lists start empty, so callers can
        /// Add without checks.
        /// </summary>
        public class EventOrderInfo
        {
            public Guid OrderId { get; set; }
            public OrderPaymentEvent PaymentEvent { get; set; }
            public List<OrderPaymentTransaction> PaymentTransactions { get { return paymentTransactions; } set { paymentTransactions = value; } }
            public List<ItemSaleEvent> SaleEvents { get { return saleEvents; } set { saleEvents = value; } }

            private List<OrderPaymentTransaction> paymentTransactions = new List<OrderPaymentTransaction>();
            private List<ItemSaleEvent> saleEvents = new List<ItemSaleEvent>();
        }

        public void SetEvents(IList<VideoSpyEventHelper> eventsList)
        {
            events.Clear();

            var orders = new List<Guid>();

            foreach (var e in eventsList)
            {
                var orderId = GetOrderId(e);

                if (orderId.HasValue)
                {
                    EventOrderInfo forOrder;

                    // An id is requested when it is not cached, or when it is cached without a
                    // payment event. Ids cached as null fail both tests and are not requested
                    // again.
                    if (!allOrders.TryGetValue(orderId.Value, out forOrder) || (forOrder != null && forOrder.PaymentEvent == null))
                    {
                        // Keeps each id once in the request.
                        if (!orders.Contains(orderId.Value))
                        {
                            orders.Add(orderId.Value);
                        }
                    }
                }

                events.Add(new ShortEventInfo(e));
            }

            if (orders.Count > 0)
            {
                // One service call covers all ids. Results are used only if the call succeeded and
                // returned a value; otherwise nothing is cached and the ids are requested again on
                // the next call.
                var asyncHelper = new AsyncCallHelper<OrderAndSessionDto>(this);
                if (asyncHelper.Call(ServiceClientFactory.EventsService.GetOrderEvents(orders)) && asyncHelper.HasReturnValue)
                {
                    // Null event lists in the reply are treated as empty.
                    foreach (var ev in asyncHelper.Value.TransactionMap.Values.SelectMany(ev => ev ?? Enumerable.Empty<BrarovoEvent>()))
                    {
                        var pay = ev as OrderPaymentEvent;
                        var payt = ev as OrderPaymentTransaction;
                        var sale = ev as ItemSaleEvent;

                        if (pay != null)
                        {
                            EventOrderInfo forInfo;
                            if (!allOrders.TryGetValue(pay.OrderId, out forInfo))
                            {
                                forInfo = new EventOrderInfo();
                                allOrders.Add(pay.OrderId, forInfo);
                            }
                            // When several payment events arrive for one order, the last one
                            // processed is kept.
                            forInfo.PaymentEvent = pay;
                        }
                        else if (payt != null)
                        {
                            EventOrderInfo forInfo;
                            // Transactions without an order id are filed under Guid.Empty.
                            if (!allOrders.TryGetValue(payt.OrderId ?? Guid.Empty, out forInfo))
                            {
                                forInfo = new EventOrderInfo();
                                allOrders.Add(payt.OrderId ?? Guid.Empty, forInfo);
                            }
                            forInfo.PaymentTransactions.Add(payt);
                        }
                        else if (sale != null)
                        {
                            EventOrderInfo forInfo;
                            if (!allOrders.TryGetValue(sale.OrderId, out forInfo))
                            {
                                forInfo = new EventOrderInfo();
                                allOrders.Add(sale.OrderId, forInfo);
                            }
                            forInfo.SaleEvents.Add(sale);
                        }
                    }

                    // Ids missing from the reply are cached as null so later calls skip them.
                    foreach (var id in orders.Where(id => !allOrders.ContainsKey(id)))
                    {
                        allOrders.Add(id, null);
                    }
                }
            }

            // Chooses the order from the first listed event that has one, and shows or hides the
            // order panel before repainting the events.
            UpdateOrders(true);

            listBox1.Refresh();
        }

        private Guid? photoId;

        /// <summary>
        /// Loads from the server only when the id changes, so repeated calls with the same id keep
        /// the current image.
        /// </summary>
        public void SetPhoto(Guid newPhotoId)
        {
            if (photoId != newPhotoId)
            {
                photoId = newPhotoId;

                pictureEditPhoto.Image = ImageServiceHelper.LoadImageFromServer(photoId, this);
            }
        }

        private void ToolTipController1GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl == listBox1)
            {
                lock (events)
                {
                    // The row under the mouse is used only when its index falls inside the list.
                    var index = listBox1.IndexFromPoint(e.ControlMousePosition);
                    if (index >= 0 && index < events.Count)
                    {
                        var si = events[index];
                        if (string.IsNullOrEmpty(si.Parament))
                        {
                            e.Info = new ToolTipControlInfo(si, si.EventHelper.Description, ToolTipIconType.Application);
                        }
                        else
                        {
                            // The parameter is split at commas, one item per line after a leading
                            // space, with the description as the title; for example "Soup,Tea"
                            // becomes the lines "Soup" and "Tea".
                            var tt = new StringBuilder();
                            tt.Append(" ");
                            foreach (var i in si.Parament.Split(','))
                            {
                                tt.AppendLine(i);
                            }

                            e.Info = new ToolTipControlInfo(si, tt.ToString(), si.EventHelper.Description, ToolTipIconType.Application);
                        }
                    }
                }
            }
            else if (e.SelectedControl == listBox2)
            {
                var index = listBox2.IndexFromPoint(e.ControlMousePosition);
                // The tooltip shows the order line's text.
                if (index >= 0 && index < orderInfo.Count)
                {
                    var show = orderInfo[index];
                    e.Info = new ToolTipControlInfo(show, show.ToString());
                }
            }
        }

        /// <summary>
        /// Made on first need from the row's appearance font and then reused; both list boxes share
        /// boldFont.
        /// </summary>
        private Font boldFont;
        private Font strikeoutFont;

        private void ListBox1DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            var eventInfo = e.Item as ShortEventInfo;
            lock (selectedEvents)
            {
                // Rows whose event is in the current selection are drawn bold.
                if (eventInfo != null && selectedEvents.Contains(eventInfo.EventHelper))
                {
                    e.Appearance.Font = boldFont ?? (boldFont = new Font(e.Appearance.Font, FontStyle.Bold));
                }
            }
        }

        private void ListBox2DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            var info = e.Item as ShortOrderInfo;
            if (info == null)
            {
                return;
            }

            if (info.Deleted)
            {
                e.Appearance.Font = strikeoutFont ?? (strikeoutFont = new Font(e.Appearance.Font, FontStyle.Strikeout));
            }

            // Bold is applied after strikeout and replaces it. A storned order's header, which is
            // both deleted and bold, therefore shows bold without strikeout.
            if (info.Bold)
            {
                e.Appearance.Font = boldFont ?? (boldFont = new Font(e.Appearance.Font, FontStyle.Bold));
            }
        }
    }
}
