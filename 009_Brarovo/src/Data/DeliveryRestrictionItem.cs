using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryRestrictionItem")]
    public class DeliveryRestrictionItem
    {
        private object zone;

        private int weekMap;

        private DateTime to;

        private int priority;

        private decimal minSum;

        private DateTime from;

        private Guid departmentId;

        private Guid deliveryTerminalId;

        private Guid deliveryServiceProductId;

        private Product deliveryServiceProduct;

        private int deliveryDurationInMinutes;

        public DeliveryRestrictionItem()
        {
        }

        public DeliveryRestrictionItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
        }

        public int DeliveryDurationInMinutes
        {
            get { return deliveryDurationInMinutes; }
            set { deliveryDurationInMinutes = value; }
        }

        public Product DeliveryServiceProduct
        {
            get { return deliveryServiceProduct; }
            set { deliveryServiceProduct = value; }
        }

        public Guid DeliveryServiceProductId
        {
            get { return deliveryServiceProductId; }
            set { deliveryServiceProductId = value; }
        }

        public Guid DeliveryTerminalId
        {
            get { return deliveryTerminalId; }
            set { deliveryTerminalId = value; }
        }

        public Guid DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public DateTime From
        {
            get { return from; }
            set { from = value; }
        }

        public decimal MinSum
        {
            get { return minSum; }
            set { minSum = value; }
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public DateTime To
        {
            get { return to; }
            set { to = value; }
        }

        public int WeekMap
        {
            get { return weekMap; }
            set { weekMap = value; }
        }

        public object Zone
        {
            get { return zone; }
            set { zone = value; }
        }
    }
}
