using System;
using System.Collections.Generic;
using Brarovo.Delivery.Services.Geocoding;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryRestrictionItem")]
    public class DeliveryRestrictionItem : IDeliveryRestrictionItem
    {
        private long deliveryDurationInMinutes;

        private Product deliveryServiceProduct;

        private Guid? deliveryServiceProductId;

        private Guid? deliveryTerminalId;

        private Guid? departmentId;

        private DayTime from;

        private decimal? minSum;

        private int priority;

        private DayTime to;

        private int weekMap;

        private string zone;

        public DeliveryRestrictionItem()
        {
        }

        public DeliveryRestrictionItem(decimal? minSum, Guid? deliveryTerminalId, Guid? departmentId, string zone, int weekMap, DayTime from, DayTime to)
        {
            this.minSum = minSum;
            this.deliveryTerminalId = deliveryTerminalId;
            this.departmentId = departmentId;
            this.zone = zone;
            this.weekMap = weekMap;
            this.from = from;
            this.to = to;
        }

        public long DeliveryDurationInMinutes
        {
            get { return deliveryDurationInMinutes; }
            set { deliveryDurationInMinutes = value; }
        }

        /// <summary>
        /// The id of DeliveryServiceProduct; setting an id that differs from the product's drops the product.
        /// </summary>
        public Guid? DeliveryServiceProductId
        {
            get { return deliveryServiceProduct != null ? deliveryServiceProduct.Id : deliveryServiceProductId; }
            set
            {
                if (deliveryServiceProduct != null && deliveryServiceProduct.Id != value)
                {
                    deliveryServiceProduct = null;
                }
                deliveryServiceProductId = value;
            }
        }

        public Product DeliveryServiceProduct
        {
            get { return deliveryServiceProduct; }
            set { deliveryServiceProduct = value; }
        }

        public Guid? DeliveryTerminalId
        {
            get { return deliveryTerminalId; }
            set { deliveryTerminalId = value; }
        }

        public Guid? DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public DayTime From
        {
            get { return from; }
            set { from = value; }
        }

        public decimal? MinSum
        {
            get { return minSum; }
            set { minSum = value; }
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public DayTime To
        {
            get { return to; }
            set { to = value; }
        }

        public int WeekMap
        {
            get { return weekMap; }
            set { weekMap = value; }
        }

        public string Zone
        {
            get { return zone; }
            set { zone = value; }
        }
    }
}
