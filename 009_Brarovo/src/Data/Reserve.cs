using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Reserve")]
    public class Reserve
    {
        private ReserveStatus status;

        private bool shouldRemind;

        private List<Table> reservedTables = new List<Table>();

        private decimal? payedSum;

        private string orderNumber;

        private Guid? orderId;

        private ChangeInfo modified;

        private bool isBanquet;

        private int guests;

        private DateTime? guestGoOut;

        private DateTime? guestComing;

        private double durationMinutes;

        private DepartmentEntity department;

        private DateTime date;

        private string customerPhoneNumber;

        private Customer customer;

        private ChangeInfo created;

        private string comment;

        private PaymentType cardType;

        private string cardNumber;

        private ReserveCancelCause cancelCause;

        private IEnumerable<IItemWithDishInfo> banquetSaleItems;

        private string activityType;

        public Reserve()
        {
        }

        public string ActivityType
        {
            get { return activityType; }
            set { activityType = value; }
        }

        public IEnumerable<IItemWithDishInfo> BanquetSaleItems
        {
            get { return banquetSaleItems; }
            set { banquetSaleItems = value; }
        }

        public ReserveCancelCause CancelCause
        {
            get { return cancelCause; }
            set { cancelCause = value; }
        }

        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

        public PaymentType CardType
        {
            get { return cardType; }
            set { cardType = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public ChangeInfo Created
        {
            get { return created; }
            set { created = value; }
        }

        public Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        public string CustomerPhoneNumber
        {
            get { return customerPhoneNumber; }
            set { customerPhoneNumber = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public double DurationMinutes
        {
            get { return durationMinutes; }
            set { durationMinutes = value; }
        }

        public DateTime? GuestComing
        {
            get { return guestComing; }
            set { guestComing = value; }
        }

        public DateTime? GuestGoOut
        {
            get { return guestGoOut; }
            set { guestGoOut = value; }
        }

        public int Guests
        {
            get { return guests; }
            set { guests = value; }
        }

        public bool IsBanquet
        {
            get { return isBanquet; }
            set { isBanquet = value; }
        }

        public ChangeInfo Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        public Guid? OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public string OrderNumber
        {
            get { return orderNumber; }
            set { orderNumber = value; }
        }

        public decimal? PayedSum
        {
            get { return payedSum; }
            set { payedSum = value; }
        }

        public List<Table> ReservedTables
        {
            get { return reservedTables; }
            set { reservedTables = value; }
        }

        public bool ShouldRemind
        {
            get { return shouldRemind; }
            set { shouldRemind = value; }
        }

        public ReserveStatus Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
