using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A store document that processes one product (transformation, disassembly): the product,
    /// its amount and unit, and the package it was entered in; the rows are what it gives.
    /// </summary>
    [DataClass("AbstractSingleProductProcessingDocument")]
    public class AbstractSingleProductProcessingDocument : AbstractDocument
    {
        private Product product;

        private Guid? containerId;

        private MeasureUnit amountUnit;

        private decimal amount;

        private Guid? teleOrderId;

        // Защищенный конструктор только для ORM.
        protected AbstractSingleProductProcessingDocument()
        {
        }

        public AbstractSingleProductProcessingDocument(Guid id)
            : base(id)
        {
        }

        protected AbstractSingleProductProcessingDocument(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status,
            Store store, Store storeTo, Product product, Guid? teleOrderId, decimal amount, MeasureUnit measureUnit)
            : base(id, dateIncoming, documentNumber, status, store, storeTo)
        {
            this.product = product;
            this.teleOrderId = teleOrderId;
            this.amount = amount;
            amountUnit = measureUnit;
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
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

        /// <summary>The order the document was made for, if any.</summary>
        public Guid? TeleOrderId
        {
            get { return teleOrderId; }
            set { teleOrderId = value; }
        }

        public Guid? ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }
    }
}
