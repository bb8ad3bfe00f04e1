using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrderItem")]
    public class ExternalOrderItem
    {
        private decimal sumWithDiscount;

        private int soldWithItemNumber;

        private Guid removalId;

        private decimal priceSum;

        private decimal price;

        private string itemNumber;

        private bool isModifier;

        private int dishId;

        private decimal amount;

        public ExternalOrderItem()
        {
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public int DishId
        {
            get { return dishId; }
            set { dishId = value; }
        }

        public bool IsModifier
        {
            get { return isModifier; }
            set { isModifier = value; }
        }

        public string ItemNumber
        {
            get { return itemNumber; }
            set { itemNumber = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal PriceSum
        {
            get { return priceSum; }
            set { priceSum = value; }
        }

        public Guid RemovalId
        {
            get { return removalId; }
            set { removalId = value; }
        }

        public int SoldWithItemNumber
        {
            get { return soldWithItemNumber; }
            set { soldWithItemNumber = value; }
        }

        public decimal SumWithDiscount
        {
            get { return sumWithDiscount; }
            set { sumWithDiscount = value; }
        }
    }
}
