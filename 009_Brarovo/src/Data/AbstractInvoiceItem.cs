using System;
using System.Collections.Generic;
using Brarovo.Common.Interfaces;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractInvoiceItem")]
    public class AbstractInvoiceItem : IItemWithCost
    {
        private Product supplierProduct;

        private decimal? sumWithoutNds;

        private decimal sumWithoutDiscount;

        private decimal? sum;

        private Store store;

        private Product product;

        private decimal priceWithoutNds;

        private decimal? price;

        private string num;

        private decimal? ndsPercent;

        private bool isEmptyItem;

        private AbstractInvoiceDocument invoice;

        private Guid id;

        private decimal? discountSum;

        private string customsDeclarationNumber;

        private Guid? containerId;

        private string code;

        private MeasureUnit amountUnit;

        private decimal amount;

        public AbstractInvoiceItem()
        {
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public MeasureUnit AmountUnit
        {
            get { return amountUnit; }
            set { amountUnit = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public Guid? ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public string CustomsDeclarationNumber
        {
            get { return customsDeclarationNumber; }
            set { customsDeclarationNumber = value; }
        }

        public decimal? DiscountSum
        {
            get { return discountSum; }
            set { discountSum = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public AbstractInvoiceDocument Invoice
        {
            get { return invoice; }
            set { invoice = value; }
        }

        public bool IsEmptyItem
        {
            get { return isEmptyItem; }
            set { isEmptyItem = value; }
        }

        public decimal? NdsPercent
        {
            get { return ndsPercent; }
            set { ndsPercent = value; }
        }

        public string Num
        {
            get { return num; }
            set { num = value; }
        }

        public decimal? Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal PriceWithoutNds
        {
            get { return priceWithoutNds; }
            set { priceWithoutNds = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public decimal SumWithoutDiscount
        {
            get { return sumWithoutDiscount; }
            set { sumWithoutDiscount = value; }
        }

        public decimal? SumWithoutNds
        {
            get { return sumWithoutNds; }
            set { sumWithoutNds = value; }
        }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }
    }
}
