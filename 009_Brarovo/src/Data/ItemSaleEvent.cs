using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ItemSaleEvent")]
    public class ItemSaleEvent : BrarovoEvent, IItemWithDishInfo
    {
        private WriteoffPaymentType writeoffPaymentType;

        private User waiter;

        private string tableNum;

        private Guid? soldWithItem;

        private Product soldWithDish;

        private CafeSessionProperties session;

        private RestaurantSection restaurantSection;

        private RemovalType removalType;

        private DateTime? printTime;

        private int prechequeGuestNum;

        private int orderNum;

        private Guid orderId;

        private DateTime? openTime;

        private decimal? ndsSum;

        private decimal? increase;

        private decimal? dishSum;

        private decimal? dishPrice;

        private Product dishInfo;

        private decimal? dishDiscountSum;

        private decimal? dishAmount;

        private decimal? discount;

        private DateTime? deliverTime;

        private DishDeletionStatus deletedWithWriteoff;

        private RestaurantSection cookingPlace;

        private string comment;

        private bool boughtFromCashdesk;

        private Store store;

        public ItemSaleEvent()
        {
        }

        public bool BoughtFromCashdesk
        {
            get { return boughtFromCashdesk; }
            set { boughtFromCashdesk = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public RestaurantSection CookingPlace
        {
            get { return cookingPlace; }
            set { cookingPlace = value; }
        }

        public DishDeletionStatus DeletedWithWriteoff
        {
            get { return deletedWithWriteoff; }
            set { deletedWithWriteoff = value; }
        }

        public DateTime? DeliverTime
        {
            get { return deliverTime; }
            set { deliverTime = value; }
        }

        public decimal? Discount
        {
            get { return discount; }
            set { discount = value; }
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

        public decimal? Increase
        {
            get { return increase; }
            set { increase = value; }
        }

        public decimal? NdsSum
        {
            get { return ndsSum; }
            set { ndsSum = value; }
        }

        public DateTime? OpenTime
        {
            get { return openTime; }
            set { openTime = value; }
        }

        public Guid OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public int OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }

        public int PrechequeGuestNum
        {
            get { return prechequeGuestNum; }
            set { prechequeGuestNum = value; }
        }

        public DateTime? PrintTime
        {
            get { return printTime; }
            set { printTime = value; }
        }

        public RemovalType RemovalType
        {
            get { return removalType; }
            set { removalType = value; }
        }

        public RestaurantSection RestaurantSection
        {
            get { return restaurantSection; }
            set { restaurantSection = value; }
        }

        public CafeSessionProperties Session
        {
            get { return session; }
            set { session = value; }
        }

        public Product SoldWithDish
        {
            get { return soldWithDish; }
            set { soldWithDish = value; }
        }

        public Guid? SoldWithItem
        {
            get { return soldWithItem; }
            set { soldWithItem = value; }
        }

        public string TableNum
        {
            get { return tableNum; }
            set { tableNum = value; }
        }

        public User Waiter
        {
            get { return waiter; }
            set { waiter = value; }
        }

        public WriteoffPaymentType WriteoffPaymentType
        {
            get { return writeoffPaymentType; }
            set { writeoffPaymentType = value; }
        }

        /// <summary>The store the item was written off from.</summary>
        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        /// <summary>The item this one was sold with (a modifier's dish).</summary>
        Guid? IItemWithDishInfo.ParentId
        {
            get { return SoldWithItem; }
            set { SoldWithItem = value; }
        }
    }
}
