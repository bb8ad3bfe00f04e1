using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.Common.Models
{
    /// <summary>
    /// A row of a store document (write-off, transfer, production, ...) as its editor shows it:
    /// the item's product, amount and package, with the costs computed for it. The item is the
    /// document's own row; <see cref="CreateDocumentItem"/> makes the row to save.
    /// </summary>
    public class IncomingDocumentRecord : IRecordWithCost<IncomingDocumentItem>, IDocumentRecordWithProductSize
    {
        private decimal restInStoreToBefore;

        private decimal restInStoreFromBefore;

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

        private decimal costForOne;

        private decimal containerAmount;

        private Container container;

        private decimal amount;

        private MeasureUnit unit;

        public IncomingDocumentRecord()
        {
        }

        public IncomingDocumentRecord(Product product)
        {
            this.product = product;
            if (product != null)
            {
                unit = product.MainUnit;
            }
        }

        /// <summary>The record of a saved row: its product, amount, size, unit and package (none for the blank row).</summary>
        public IncomingDocumentRecord(IncomingDocumentItem item)
        {
            this.item = item;
            // No item: the editor's blank input row.
            if (item == null)
                return;
            product = item.Product;
            amount = item.Amount;
            number = item.Number;
            productSize = item.ProductSize;
            unit = item.Unit ?? (product != null ? product.MainUnit : null);
            producer = item.Producer;
            costWhole = item.Sum;
            mainProductAmountPercent = item.MainProductAmountPercent;
            costForOne = item.Amount != 0 ? item.Sum / item.Amount : 0;
            // A row without a package is counted in the product's own unit (the unit's container).
            if (product != null)
            {
                container = product.GetContainerById(item.ContainerId);
            }
            containerAmount = container != null && container.Count != 0 ? amount / container.Count : amount;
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

        public Container Container
        {
            get { return container; }
            set { container = value; }
        }

        /// <summary>The amount in packages (the amount itself without a package).</summary>
        public decimal ContainerAmount
        {
            get { return containerAmount; }
            set { containerAmount = value; }
        }

        public decimal CostForOne
        {
            get { return costForOne; }
            set { costForOne = value; }
        }

        public decimal CostWhole
        {
            get { return costWhole; }
            set { costWhole = value; }
        }

        /// <summary>
        /// The row to save: the record's item id (a new id for a new row), number, product, size,
        /// unit, package, amount, cost and share.
        /// </summary>
        public IncomingDocumentItem CreateDocumentItem()
        {
            var created = new IncomingDocumentItem(
                item != null && item.Id != Guid.Empty ? item.Id : Guid.NewGuid(),
                number,
                product,
                productSize,
                item != null ? item.AmountFactor : 1m,
                amount,
                unit,
                container != null ? container.Id : (Guid?)null,
                producer);
            created.Sum = costWhole;
            created.MainProductAmountPercent = mainProductAmountPercent;
            return created;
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

        private ProductNumCompletionData productNum;

        /// <summary>The product's code item, as the code column shows and picks it: choosing a code picks its product.</summary>
        public ProductNumCompletionData ProductNum
        {
            get { return productNum = product == null ? null : ProductNumCompletionData.SameOrNew(productNum, product); }
            set { product = value?.Product; }
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        public decimal RestInStoreFromBefore
        {
            get { return restInStoreFromBefore; }
            set { restInStoreFromBefore = value; }
        }

        public decimal RestInStoreToBefore
        {
            get { return restInStoreToBefore; }
            set { restInStoreToBefore = value; }
        }

        /// <summary>
        /// Takes the default size: the item's size when the record has none (no size is the
        /// default of a product without sizes).
        /// </summary>
        public void SetDefaultProductSize()
        {
            if (productSize == null && item != null)
            {
                productSize = item.ProductSize;
            }
        }

        public MeasureUnit Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        /// <summary>Recomputes the amount from the package amount (one package is the package's count).</summary>
        public void UpdateAmountFactor()
        {
            amount = container != null && container.Count != 0 ? containerAmount * container.Count : containerAmount;
        }
    }
}
