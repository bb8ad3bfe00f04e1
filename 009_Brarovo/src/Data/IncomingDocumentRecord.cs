using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingDocumentRecord")]
    public class IncomingDocumentRecord : IRecordWithCost<IncomingDocumentItem>
    {
        private object unit;

        private int restInStoreToBefore;

        private int restInStoreFromBefore;

        private ProductSize productSize;

        private Product product;

        private object producer;

        private decimal price;

        private int number;

        private decimal mainProductAmountPercent;

        private IncomingDocumentItem item;

        private Store store;

        private bool isEmptyRecord;

        private decimal costWhole;

        private int costForOne;

        private int containerAmount;

        private Container container;

        private decimal amount;

        public IncomingDocumentRecord()
        {
        }

        public IncomingDocumentRecord(IncomingDocumentItem item)
        {
            this.item = item;
            product = item.Product;
            amount = item.Amount;
        }

        public IncomingDocumentRecord(IncomingDocumentItem item, int number)
            : this(item)
        {
            this.number = number;
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public object AsSequence()
        {
            return default(object);
        }

        public Container Container
        {
            get { return container; }
            set { container = value; }
        }

        public int ContainerAmount
        {
            get { return containerAmount; }
            set { containerAmount = value; }
        }

        public int CostForOne
        {
            get { return costForOne; }
            set { costForOne = value; }
        }

        public decimal CostWhole
        {
            get { return costWhole; }
            set { costWhole = value; }
        }

        public object CreateDocumentItem()
        {
            return default(object);
        }

        public bool IsEmptyRecord
        {
            get { return isEmptyRecord; }
            set { isEmptyRecord = value; }
        }

        public IncomingDocumentItem Item
        {
            get { return item; }
            set { item = value; }
        }

        public decimal MainProductAmountPercent
        {
            get { return mainProductAmountPercent; }
            set { mainProductAmountPercent = value; }
        }

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public object Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        public int RestInStoreFromBefore
        {
            get { return restInStoreFromBefore; }
            set { restInStoreFromBefore = value; }
        }

        public int RestInStoreToBefore
        {
            get { return restInStoreToBefore; }
            set { restInStoreToBefore = value; }
        }

        public void SetDefaultProductSize()
        {
        }

        public object Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        public void UpdateAmountFactor()
        {
        }
    }
}
