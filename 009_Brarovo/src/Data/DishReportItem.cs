using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DishReportItem")]
    public class DishReportItem : IItemWithDishInfo
    {
        private string stringRepresentation;

        private Store store;

        private Guid? parent;

        private Guid orderId;

        private List<DishReportItem> modifiers = new List<DishReportItem>();

        private bool isItemSaleEvent;

        private bool isDeliverySaleItem;

        private bool isBanquetSaleItem;

        private bool boughtFromCashdesk;

        private Guid id;

        private Product dishInfo;

        private decimal? dishAmount;

        private decimal? dishPrice;

        private decimal? dishSum;

        private decimal? dishDiscountSum;

        private Department department;

        private DateTime dateTimeToPrepare;

        private DateTime? dateTimeToDeliver;

        public DishReportItem()
        {
        }

        /// <summary>
        /// An item of an open banquet, or of a closed order (a sale event), to cook at the given time.
        /// </summary>
        public DishReportItem(IItemWithDishInfo item, Guid? parent, DateTime dateTimeToPrepare)
        {
            id = item.Id;
            dishInfo = item.DishInfo;
            dishAmount = item.DishAmount;
            dishPrice = item.DishPrice;
            dishSum = item.DishSum;
            dishDiscountSum = item.DishDiscountSum;
            store = item.Store;
            this.parent = parent;
            this.dateTimeToPrepare = dateTimeToPrepare;
            var saleEvent = item as ItemSaleEvent;
            if (saleEvent != null)
            {
                isItemSaleEvent = true;
                orderId = saleEvent.OrderId;
                department = saleEvent.Department;
                boughtFromCashdesk = saleEvent.BoughtFromCashdesk;
            }
            else
            {
                isBanquetSaleItem = true;
            }
        }

        /// <summary>
        /// An item of an open delivery, or of a closed order (a sale event), to cook and deliver at the
        /// given times.
        /// </summary>
        public DishReportItem(IItemWithDishInfo item, Guid? parent, DateTime dateTimeToPrepare, DateTime? dateTimeToDeliver)
            : this(item, parent, dateTimeToPrepare)
        {
            this.dateTimeToDeliver = dateTimeToDeliver;
            if (!isItemSaleEvent)
            {
                isBanquetSaleItem = false;
                isDeliverySaleItem = true;
            }
        }

        public bool BoughtFromCashdesk
        {
            get { return boughtFromCashdesk; }
            set { boughtFromCashdesk = value; }
        }

        public DateTime? DateTimeToDeliver
        {
            get { return dateTimeToDeliver; }
            set { dateTimeToDeliver = value; }
        }

        public DateTime DateTimeToPrepare
        {
            get { return dateTimeToPrepare; }
            set { dateTimeToPrepare = value; }
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        public decimal? DishAmount
        {
            get { return dishAmount; }
            set { dishAmount = value; }
        }

        public decimal? DishDiscountSum
        {
            get { return dishDiscountSum; }
            set { dishDiscountSum = value; }
        }

        public Product DishInfo
        {
            get { return dishInfo; }
            set { dishInfo = value; }
        }

        public decimal? DishPrice
        {
            get { return dishPrice; }
            set { dishPrice = value; }
        }

        public decimal? DishSum
        {
            get { return dishSum; }
            set { dishSum = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool IsBanquetSaleItem
        {
            get { return isBanquetSaleItem; }
            set { isBanquetSaleItem = value; }
        }

        public bool IsDeliverySaleItem
        {
            get { return isDeliverySaleItem; }
            set { isDeliverySaleItem = value; }
        }

        public bool IsItemSaleEvent
        {
            get { return isItemSaleEvent; }
            set { isItemSaleEvent = value; }
        }

        public List<DishReportItem> Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }

        public Guid OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        /// <summary>The id of the dish this item is a modifier of; empty or none for a dish.</summary>
        public Guid? Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        Guid? IItemWithDishInfo.ParentId
        {
            get { return parent; }
            set { parent = value; }
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        public string StringRepresentation
        {
            get { return stringRepresentation; }
            set { stringRepresentation = value; }
        }
    }
}
