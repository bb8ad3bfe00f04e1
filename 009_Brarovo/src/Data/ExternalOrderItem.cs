using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrderItem")]
    public class ExternalOrderItem
    {
        private decimal? sumWithDiscount;

        private object storno;

        private int? soldWithItemNumber;

        private decimal soldWishNds;

        private int? removalId;

        private string productName;

        private string productCode;

        private AccountingCategory productAccountingCategory;

        private decimal? priceSum;

        private decimal? price;

        private object ndsSumFiscal;

        private decimal ndsSum;

        private object ndsNet;

        private int itemNumber;

        private bool isModifier;

        private int dishId;

        private string cookingPlaceTypeName;

        private decimal? amount;

        public ExternalOrderItem()
        {
        }

        public decimal? Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public string CookingPlaceTypeName
        {
            get { return cookingPlaceTypeName; }
            set { cookingPlaceTypeName = value; }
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

        public int ItemNumber
        {
            get { return itemNumber; }
            set { itemNumber = value; }
        }

        public object NdsNet
        {
            get { return ndsNet; }
            set { ndsNet = value; }
        }

        public decimal NdsSum
        {
            get { return ndsSum; }
            set { ndsSum = value; }
        }

        public object NdsSumFiscal
        {
            get { return ndsSumFiscal; }
            set { ndsSumFiscal = value; }
        }

        public decimal? Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal? PriceSum
        {
            get { return priceSum; }
            set { priceSum = value; }
        }

        public AccountingCategory ProductAccountingCategory
        {
            get { return productAccountingCategory; }
            set { productAccountingCategory = value; }
        }

        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public int? RemovalId
        {
            get { return removalId; }
            set { removalId = value; }
        }

        public decimal SoldWishNds
        {
            get { return soldWishNds; }
            set { soldWishNds = value; }
        }

        public int? SoldWithItemNumber
        {
            get { return soldWithItemNumber; }
            set { soldWithItemNumber = value; }
        }

        public object Storno
        {
            get { return storno; }
            set { storno = value; }
        }

        public decimal? SumWithDiscount
        {
            get { return sumWithDiscount; }
            set { sumWithDiscount = value; }
        }
    }
}
