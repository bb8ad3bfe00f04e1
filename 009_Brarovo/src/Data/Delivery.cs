using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A delivery order as the reserves and deliveries journal shows it.</summary>
    [DataClass("Delivery")]
    public class Delivery
    {
        private DepartmentEntity department;

        private DateTime date;

        private Group group;

        private int personsCount;

        private Customer customer;

        private string customerPhoneNumber;

        private string comment;

        private DeliveryStatus status;

        private DeliveryCancelCause deliveryCancelCause;

        private DateTime? createTime;

        private decimal? payedSum;

        private List<IItemWithDishInfo> deliverySaleItems = new List<IItemWithDishInfo>();

        private DateTime timeToPrepare;

        private int number;

        private DeliveryAddress address;

        private Guid? orderId;

        public Delivery()
        {
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public Group Group
        {
            get { return group; }
            set { group = value; }
        }

        public int PersonsCount
        {
            get { return personsCount; }
            set { personsCount = value; }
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

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DeliveryStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public DeliveryCancelCause DeliveryCancelCause
        {
            get { return deliveryCancelCause; }
            set { deliveryCancelCause = value; }
        }

        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public decimal? PayedSum
        {
            get { return payedSum; }
            set { payedSum = value; }
        }

        public List<IItemWithDishInfo> DeliverySaleItems
        {
            get { return deliverySaleItems; }
            set { deliverySaleItems = value; }
        }

        public DateTime TimeToPrepare
        {
            get { return timeToPrepare; }
            set { timeToPrepare = value; }
        }

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public DeliveryAddress Address
        {
            get { return address; }
            set { address = value; }
        }

        public Guid? OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        /// <summary>Closed or cancelled: nothing more happens to the delivery.</summary>
        public bool IsClosedOrCancelled
        {
            get { return Equals(status, DeliveryStatus.CLOSED) || Equals(status, DeliveryStatus.CANCELLED); }
        }
    }
}
