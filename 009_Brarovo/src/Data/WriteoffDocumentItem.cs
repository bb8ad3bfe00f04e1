using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A line of a write-off document: the product, its amount in a measure unit and size, and
    /// the document it belongs to.
    /// </summary>
    [DataClass("WriteoffDocumentItem")]
    public class WriteoffDocumentItem : AbstractProductWithUnitDocumentItem
    {
        public WriteoffDocumentItem()
        {
        }

        public WriteoffDocumentItem(Guid id, int num, Product product, decimal amount, MeasureUnit amountUnit, ProductSize productSize,
            decimal amountFactor, WriteoffDocument document)
        {
            Id = id;
            Num = num;
            Product = product;
            Amount = amount;
            AmountUnit = amountUnit;
            ProductSize = productSize;
            AmountFactor = amountFactor;
            Document = document;
        }

        public Guid Id { get; set; }

        public MeasureUnit AmountUnit { get; set; }

        public ProductSize ProductSize { get; set; }

        public decimal AmountFactor { get; set; }

        public WriteoffDocument Document { get; set; }
    }
}
