using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrder")]
    public class ExternalOrder
    {
        private object waiterId;

        private string tableNumberStr;

        private string tableNumber;

        private Guid restaurantSectionId;

        private List<ExternalOrderPayment> payments = new List<ExternalOrderPayment>();

        private int number;

        private int numGuests;

        private List<ExternalOrderItem> items = new List<ExternalOrderItem>();

        private object dateTimeOpened;

        private object dateTimeClosed;

        private object cashierId;

        public ExternalOrder()
        {
        }

        public ExternalOrder(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
        }

        public object CashierId
        {
            get { return cashierId; }
            set { cashierId = value; }
        }

        public object DateTimeClosed
        {
            get { return dateTimeClosed; }
            set { dateTimeClosed = value; }
        }

        public object DateTimeOpened
        {
            get { return dateTimeOpened; }
            set { dateTimeOpened = value; }
        }

        public List<ExternalOrderItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        public int NumGuests
        {
            get { return numGuests; }
            set { numGuests = value; }
        }

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public List<ExternalOrderPayment> Payments
        {
            get { return payments; }
            set { payments = value; }
        }

        public Guid RestaurantSectionId
        {
            get { return restaurantSectionId; }
            set { restaurantSectionId = value; }
        }

        public string TableNumber
        {
            get { return tableNumber; }
            set { tableNumber = value; }
        }

        public string TableNumberStr
        {
            get { return tableNumberStr; }
            set { tableNumberStr = value; }
        }

        public object WaiterId
        {
            get { return waiterId; }
            set { waiterId = value; }
        }
    }
}
