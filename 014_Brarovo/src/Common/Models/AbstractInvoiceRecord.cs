// Stand-in: one row of an invoice grid (the view record the invoice controllers edit and convert to and from AbstractInvoiceItem).
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Container = Brarovo.Data.Container;
using Brarovo.Data;

namespace Brarovo.Common.Models
{
    public class AbstractInvoiceRecord : INotifyPropertyChanged, IRecordWithCost<AbstractInvoiceItem>, IRecordProductStoreGetter
    {
        private Product invoiceProduct;
        private Product counteragentProduct;
        private Store recordStore;
        private Container productContainer;
        private ProductSize productSize;
        private User producer;
        private decimal amountInMeasureUnit;
        private decimal amountInContainer;
        private decimal amountFactor;
        private decimal price;
        private decimal priceWithoutVat;
        private decimal nDSPercent;
        private decimal nDSSum;
        private decimal sumWithoutNDS;
        private decimal recordSum;
        private decimal recordDiscount;
        private EvaluableDecimalValue costPrice;
        private decimal costPriceSummary;
        private decimal incomePricePerUnit;
        private decimal incomePriceSum;
        private decimal remainsBefore;
        private decimal remainsAfter;
        private bool splitVat;
        private string customsDeclarationNumber;
        private int rowNumber;
        private LocalTaxInfo localTax1;
        private LocalTaxInfo localTax2;
        private LocalTaxInfo localTax3;
        private LocalTaxInfo localTax4;
        private LocalTaxInfo localTax5;
        private bool raising = true;

        public AbstractInvoiceRecord()
        {
        }

        public AbstractInvoiceRecord(DocumentType documentType)
        {
            CurrentDocumentType = documentType;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The type of the document the row belongs to (rows made from a saved item get it when the controller registers them).</summary>
        public DocumentType CurrentDocumentType { get; set; }

        /// <summary>The saved item the row was made from (null for a new row).</summary>
        public AbstractInvoiceItem Item { get; set; }

        /// <summary>Set by the controller once the user has edited the row.</summary>
        public bool Changed { get; set; }

        /// <summary>The row still to be filled: neither an invoice product nor a counteragent product is chosen.</summary>
        public bool IsEmptyRecord => InvoiceProduct == null && CounteragentProduct == null;

        public Product Product => InvoiceProduct;

        public Store Store => RecordStore;

        /// <summary>The amount in the product's measure unit.</summary>
        public decimal Amount => AmountInMeasureUnit;

        public Product InvoiceProduct
        {
            get { return invoiceProduct; }
            set { Set(ref invoiceProduct, value, nameof(InvoiceProduct)); }
        }
        public Product CounteragentProduct
        {
            get { return counteragentProduct; }
            set { Set(ref counteragentProduct, value, nameof(CounteragentProduct)); }
        }
        public Store RecordStore
        {
            get { return recordStore; }
            set { Set(ref recordStore, value, nameof(RecordStore)); }
        }
        public Container ProductContainer
        {
            get { return productContainer; }
            set { Set(ref productContainer, value, nameof(ProductContainer)); }
        }
        public ProductSize ProductSize
        {
            get { return productSize; }
            set { Set(ref productSize, value, nameof(ProductSize)); }
        }
        public User Producer
        {
            get { return producer; }
            set { Set(ref producer, value, nameof(Producer)); }
        }
        public decimal AmountInMeasureUnit
        {
            get { return amountInMeasureUnit; }
            set { Set(ref amountInMeasureUnit, value, nameof(AmountInMeasureUnit)); }
        }
        public decimal AmountInContainer
        {
            get { return amountInContainer; }
            set { Set(ref amountInContainer, value, nameof(AmountInContainer)); }
        }
        public decimal AmountFactor
        {
            get { return amountFactor; }
            set { Set(ref amountFactor, value, nameof(AmountFactor)); }
        }
        public decimal Price
        {
            get { return price; }
            set { Set(ref price, value, nameof(Price)); }
        }
        public decimal PriceWithoutVat
        {
            get { return priceWithoutVat; }
            set { Set(ref priceWithoutVat, value, nameof(PriceWithoutVat)); }
        }
        public decimal NDSPercent
        {
            get { return nDSPercent; }
            set { Set(ref nDSPercent, value, nameof(NDSPercent)); }
        }
        public decimal NDSSum
        {
            get { return nDSSum; }
            set { Set(ref nDSSum, value, nameof(NDSSum)); }
        }
        public decimal SumWithoutNDS
        {
            get { return sumWithoutNDS; }
            set { Set(ref sumWithoutNDS, value, nameof(SumWithoutNDS)); }
        }
        public decimal RecordSum
        {
            get { return recordSum; }
            set { Set(ref recordSum, value, nameof(RecordSum)); }
        }
        public decimal RecordDiscount
        {
            get { return recordDiscount; }
            set { Set(ref recordDiscount, value, nameof(RecordDiscount)); }
        }
        public EvaluableDecimalValue CostPrice
        {
            get { return costPrice; }
            set { Set(ref costPrice, value, nameof(CostPrice)); }
        }
        public decimal CostPriceSummary
        {
            get { return costPriceSummary; }
            set { Set(ref costPriceSummary, value, nameof(CostPriceSummary)); }
        }
        public decimal IncomePricePerUnit
        {
            get { return incomePricePerUnit; }
            set { Set(ref incomePricePerUnit, value, nameof(IncomePricePerUnit)); }
        }
        public decimal IncomePriceSum
        {
            get { return incomePriceSum; }
            set { Set(ref incomePriceSum, value, nameof(IncomePriceSum)); }
        }
        public decimal RemainsBefore
        {
            get { return remainsBefore; }
            set { Set(ref remainsBefore, value, nameof(RemainsBefore)); }
        }
        public decimal RemainsAfter
        {
            get { return remainsAfter; }
            set { Set(ref remainsAfter, value, nameof(RemainsAfter)); }
        }
        public bool SplitVat
        {
            get { return splitVat; }
            set { Set(ref splitVat, value, nameof(SplitVat)); }
        }
        public string CustomsDeclarationNumber
        {
            get { return customsDeclarationNumber; }
            set { Set(ref customsDeclarationNumber, value, nameof(CustomsDeclarationNumber)); }
        }
        public int RowNumber
        {
            get { return rowNumber; }
            set { Set(ref rowNumber, value, nameof(RowNumber)); }
        }
        public LocalTaxInfo LocalTax1
        {
            get { return localTax1; }
            set { Set(ref localTax1, value, nameof(LocalTax1)); }
        }
        public LocalTaxInfo LocalTax2
        {
            get { return localTax2; }
            set { Set(ref localTax2, value, nameof(LocalTax2)); }
        }
        public LocalTaxInfo LocalTax3
        {
            get { return localTax3; }
            set { Set(ref localTax3, value, nameof(LocalTax3)); }
        }
        public LocalTaxInfo LocalTax4
        {
            get { return localTax4; }
            set { Set(ref localTax4, value, nameof(LocalTax4)); }
        }
        public LocalTaxInfo LocalTax5
        {
            get { return localTax5; }
            set { Set(ref localTax5, value, nameof(LocalTax5)); }
        }

        /// <summary>Chooses the invoice product's default size (none without a product).</summary>
        public void SetDefaultProductSize()
        {
            ProductSize = InvoiceProduct?.DefaultSize;
        }

        /// <summary>
        /// Recomputes the factor of the chosen size: the product's factor of the highest threshold
        /// not above the amount (1 without a size or factors for it).
        /// </summary>
        public void UpdateAmountFactor()
        {
            var factor = 1m;
            Dictionary<decimal, decimal> factors;
            if (InvoiceProduct?.ProductSizeFactors != null && ProductSize != null
                && InvoiceProduct.ProductSizeFactors.Factors.TryGetValue(ProductSize, out factors) && factors != null)
                foreach (var pair in factors.Where(f => f.Key <= AmountInMeasureUnit).OrderBy(f => f.Key))
                    factor = pair.Value;
            AmountFactor = factor;
        }

        /// <summary>Stops change notices (the controller mutes rows while it recalculates one); they are not replayed.</summary>
        public void CancelRaising()
        {
            raising = false;
        }

        public void RestoreRaising()
        {
            raising = true;
        }

        private void Set<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            if (raising)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public Product GetProduct()
        {
            return InvoiceProduct;
        }

        public Store GetStore()
        {
            return RecordStore;
        }
    }
}
