using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DishReportItem")]
    public class DishReportItem
    {
        private string stringRepresentation;

        private Store store;

        private object parent;

        private Guid orderId;

        private object modifiers;

        private bool isItemSaleEvent;

        private bool isDeliverySaleItem;

        private bool isBanquetSaleItem;

        private Guid id;

        private Product dishInfo;

        private decimal dishAmount;

        private Department department;

        private DateTime dateTimeToPrepare;

        private DateTime? dateTimeToDeliver;

        public DishReportItem()
        {
        }

        public DishReportItem(object arg0, object arg1, object arg2)
        {
        }

        public DishReportItem(object arg0, object arg1, object arg2, object arg3)
        {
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

        public decimal DishAmount
        {
            get { return dishAmount; }
            set { dishAmount = value; }
        }

        public Product DishInfo
        {
            get { return dishInfo; }
            set { dishInfo = value; }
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

        public object Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }

        public Guid OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public object Parent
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
