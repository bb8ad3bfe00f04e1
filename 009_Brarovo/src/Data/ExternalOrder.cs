using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrder")]
    public class ExternalOrder
    {
        private string waiterId;

        private string tableNumberStr;

        private int tableNumber;

        private Guid restaurantSectionId;

        private List<ExternalOrderPayment> payments = new List<ExternalOrderPayment>();

        private int number;

        private int numGuests;

        private List<ExternalOrderItem> items = new List<ExternalOrderItem>();

        private DateTime? dateTimeOpened;

        private DateTime? dateTimeClosed;

        private string cashierId;

        public ExternalOrder()
        {
        }

        /// <summary>An order (cheque) of an outside cash system: its number, table, guests, waiter and cashier, opening and closing time.</summary>
        public ExternalOrder(int number, int tableNumber, int numGuests, string waiterId, string cashierId, DateTime? dateTimeOpened, DateTime? dateTimeClosed)
        {
            this.number = number;
            this.tableNumber = tableNumber;
            this.numGuests = numGuests;
            this.waiterId = waiterId;
            this.cashierId = cashierId;
            this.dateTimeOpened = dateTimeOpened;
            this.dateTimeClosed = dateTimeClosed;
        }

        public string CashierId
        {
            get { return cashierId; }
            set { cashierId = value; }
        }

        public DateTime? DateTimeClosed
        {
            get { return dateTimeClosed; }
            set { dateTimeClosed = value; }
        }

        public DateTime? DateTimeOpened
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

        public int TableNumber
        {
            get { return tableNumber; }
            set { tableNumber = value; }
        }

        public string TableNumberStr
        {
            get { return tableNumberStr; }
            set { tableNumberStr = value; }
        }

        public string WaiterId
        {
            get { return waiterId; }
            set { waiterId = value; }
        }

        /// <summary>True for a returned (refund) cheque.</summary>
        public bool IsRefund { get; set; }

        /// <summary>The sum of the order before discounts.</summary>
        public decimal? OrderSum { get; set; }

        /// <summary>The sum of the order after discounts and other corrections.</summary>
        public decimal? OrderSumAfterDiscount { get; set; }

        /// <summary>Changes of the order's total: discounts (<see cref="ExternalOrderDiscount"/>), roundings and other corrections.</summary>
        public List<ExternalOrderSumCorrection> OrderCorrections { get; set; } = new List<ExternalOrderSumCorrection>();
    }
}
