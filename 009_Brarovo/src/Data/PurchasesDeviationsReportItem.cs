using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PurchasesDeviationsReportItem")]
    public class PurchasesDeviationsReportItem
    {
        private List<PurchasesDeviationsReportReceivedItem> receivedPurchases = new List<PurchasesDeviationsReportReceivedItem>();

        private ProductContainerKey productContainerKey;

        private decimal orderPriceWithVat;

        private decimal orderPrice;

        private DateTime? orderDate;

        private decimal orderAmount;

        private EdiOrderDocument order;

        public PurchasesDeviationsReportItem()
        {
        }

        public EdiOrderDocument Order
        {
            get { return order; }
            set { order = value; }
        }

        public decimal OrderAmount
        {
            get { return orderAmount; }
            set { orderAmount = value; }
        }

        public DateTime? OrderDate
        {
            get { return orderDate; }
            set { orderDate = value; }
        }

        public decimal OrderPrice
        {
            get { return orderPrice; }
            set { orderPrice = value; }
        }

        public decimal OrderPriceWithVat
        {
            get { return orderPriceWithVat; }
            set { orderPriceWithVat = value; }
        }

        public ProductContainerKey ProductContainerKey
        {
            get { return productContainerKey; }
            set { productContainerKey = value; }
        }

        public List<PurchasesDeviationsReportReceivedItem> ReceivedPurchases
        {
            get { return receivedPurchases; }
            set { receivedPurchases = value; }
        }
    }
}
