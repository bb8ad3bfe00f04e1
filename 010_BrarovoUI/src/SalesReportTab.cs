using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// The sales report: the items sold in the cash sessions of the chosen period (or in the
    /// sessions given), as the server lists them; opened for a product, only its sales.
    /// </summary>
    public class SalesReportTab : EntityListTab<ItemSaleEvent>
    {
        private readonly DateTime dateFrom;
        private readonly DateTime dateTo;
        private readonly List<Guid> sessionIds;
        private Product product;

        private SalesReportTab(DateTime dateFrom, DateTime dateTo, List<Guid> sessionIds)
            : base(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportSalesOlap)
        {
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.sessionIds = sessionIds;
        }

        /// <summary>The report of today's sessions, for the chosen period.</summary>
        public static SalesReportTab CreateDefault()
        {
            return new SalesReportTab(DateTime.Today, DateTime.Today, null);
        }

        public static SalesReportTab CreateSpecifyingDatePeriod(DateTime dateFrom, DateTime dateTo)
        {
            return new SalesReportTab(dateFrom, dateTo, null);
        }

        /// <summary>The report of the closed sessions given; the period is not used.</summary>
        public static SalesReportTab CreateSpecifyingSessions(IEnumerable<CloseSessionEvent> sessions)
        {
            var ids = sessions.Where(s => s != null && s.Session != null && s.Session.Id.HasValue)
                .Select(s => s.Session.Id.Value).Distinct().ToList();
            return new SalesReportTab(DateTime.Today, DateTime.Today, ids);
        }

        /// <summary>The sales of the product in today's sessions, for the chosen period.</summary>
        public static SalesReportTab CreateSpecifyingProduct(Product product)
        {
            return new SalesReportTab(DateTime.Today, DateTime.Today, null) { product = product };
        }

        protected override void Setup(EntityListControl<ItemSaleEvent> control)
        {
            if (sessionIds == null)
            {
                control.AddPeriod(dateFrom, dateTo);
            }
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<ItemSaleEvent> LoadRecords()
        {
            var sales = sessionIds == null ? SalesOfPeriod(ListControl.DateFrom, ListControl.DateTo) : SalesOfSessions(sessionIds);
            return product == null || sales == null ? sales : sales.Where(s => s.DishInfo != null && s.DishInfo.Id == product.Id);
        }

        /// <summary>The items sold in the sessions of the operational days from..to; null when a call fails.</summary>
        internal static List<ItemSaleEvent> SalesOfPeriod(DateTime from, DateTime to)
        {
            var sessions = ServiceClientFactory.SessionsService.GetSessionsByOperDay(from, to).CallSync();
            if (sessions == null)
                return null;
            return SalesOfSessions(sessions.Where(s => s.SessionId.HasValue).Select(s => s.SessionId.Value).ToList());
        }

        private static List<ItemSaleEvent> SalesOfSessions(List<Guid> ids)
        {
            if (ids.Count == 0)
                return new List<ItemSaleEvent>();
            return ServiceClientFactory.EventsService.GetItemSaleEventsBySessions(ids).CallSync();
        }

        public override string GetTabPageId()
        {
            return sessionIds != null ? GetType().Name + string.Join(",", sessionIds) : product != null ? GetType().Name + product.Id : GetType().Name;
        }

        protected override string[] Fields
        {
            get { return new[] { "DishInfo", "DishAmount", "DishSum", "OrderNum", "Waiter" }; }
        }
    }
}
