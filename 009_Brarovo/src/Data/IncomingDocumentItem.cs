using System;
using System.Collections.Generic;
using Brarovo.Common.Interfaces;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingDocumentItem")]
    public class IncomingDocumentItem : IItemWithCost
    {
        private Product product;

        private Guid id;

        private decimal amount;

        private int number;

        private ProductSize productSize;

        private decimal amountFactor;

        private MeasureUnit unit;

        private Guid? containerId;

        private object producer;

        private decimal sum;

        private decimal mainProductAmountPercent;

        public IncomingDocumentItem()
        {
        }

        public IncomingDocumentItem(Guid id, int number, Product product, ProductSize productSize, decimal amountFactor, decimal amount, MeasureUnit unit, Guid? containerId, object producer)
        {
            this.id = id;
            this.number = number;
            this.product = product;
            this.productSize = productSize;
            this.amountFactor = amountFactor;
            this.amount = amount;
            this.unit = unit;
            this.containerId = containerId;
            this.producer = producer;
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        /// <summary>Position of the row in the document, from 1.</summary>
        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        public decimal AmountFactor
        {
            get { return amountFactor; }
            set { amountFactor = value; }
        }

        public MeasureUnit Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        /// <summary>The product's container (package) the amount was entered in; null for the main unit.</summary>
        public Guid? ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public object Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        /// <summary>The row's cost.</summary>
        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        /// <summary>The row's share of a disassembled product, in percent.</summary>
        public decimal MainProductAmountPercent
        {
            get { return mainProductAmountPercent; }
            set { mainProductAmountPercent = value; }
        }

        /// <summary>Id of the item's container (same value as ContainerId).</summary>
        public Guid? Container
        {
            get { return containerId; }
        }
    }
}
