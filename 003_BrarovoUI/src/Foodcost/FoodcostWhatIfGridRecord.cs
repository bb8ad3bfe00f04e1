/*
 * Holds one row of the food-cost what-if grid: a product with an optional size, the server figures
 * (amount, last price and supplier, reentrance, cost) and a manual price object whose changes come
 * back out as ManualPriceChanged. Rows the user builds start with an editable product and notify a
 * callback the first time a product is assigned. Rows built from a server record or copied from
 * another row cannot have their product changed. Equality and hashing look only at product and
 * size.
 */
using System;
using Brarovo.Data;

namespace Brarovo.UI.Foodcost
{
    public class FoodcostWhatIfGridRecord
    {
        protected Product product;
        private ProductSize productSize;

        /// <summary>
        /// Invoked from the Product setter only when a non-null product replaces an empty one. It
        /// is null for rows built by copying or from a server record.
        /// </summary>
        private readonly Action productChanged;

        public EventHandler ManualPriceChanged;

        protected FoodcostWhatIfGridRecord()
        {   
            ManualPrice = new FoodcostWhatIfPrice();
        }

        public FoodcostWhatIfGridRecord(Action productChanged) : this()
        {
            IsProductEditable = true;
            this.productChanged = productChanged;
        }

        public FoodcostWhatIfGridRecord(Product product, Action productChanged) : this(productChanged)
        {
            this.product = product;
        }

        /// <summary>
        /// Takes product, size and ManualPrice from the source row. It does not chain to this(), so
        /// IsProductEditable stays false and no productChanged callback is held.
        /// </summary>
        public FoodcostWhatIfGridRecord(FoodcostWhatIfGridRecord record)
        {
            product = record.Product;
            productSize = record.ProductSize;
            ManualPrice = record.ManualPrice;
        }

        public FoodcostWhatIfGridRecord(FoodcostWhatIfRecord serverRecord, Boolean accordingToVatSettings)
        {
            product = serverRecord.Product;
            Amount = serverRecord.Amount;

            LastPriceSupplier = serverRecord.LastPriceSupplier;
            LastPriceValue = serverRecord.LastPrice;

            Reentrance = serverRecord.Reentrance;

            Cost = serverRecord.Cost;

            // Profit plus cost, e.g. profit 30 and cost 70 give 100. This sum goes to the price
            // object with cost, amount and the product's VAT percent, and RaiseManualPriceChanged
            // is passed so the price object can signal this row.
            var money = serverRecord.Profit + serverRecord.Cost;

            ManualPrice = new FoodcostWhatIfPrice(money, serverRecord.Cost,
                                                  serverRecord.Amount, serverRecord.Product.VatPercent,
                                                  RaiseManualPriceChanged, accordingToVatSettings, false);

            IsProductEditable = false;
        }

        public Product Product
        {
            get { return product; }
            set
            {
                // Ignored for rows whose product cannot be edited and for null. A product can
                // therefore be replaced by another one but never cleared.
                if (!IsProductEditable || value == null)
                {
                    return;
                }

                var hasValue = product != null;

                product = value;

                if (!hasValue)
                {
                    productChanged?.Invoke();
                }
            }
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        public Boolean ProductSizeNotSet => Product?.ScaleOfProductOrModifierSchema != null && ProductSize == null;

        public Boolean HasProduct => Product != null;

        public Boolean IsProductEditable { get; protected set; }

        public ProductGroup Group => Product?.Parent;

        public MeasureUnit MainUnit => Product?.MainUnit;

        public User LastPriceSupplier { get; private set; }

        public Decimal? LastPriceValue { get; protected set; }

        public Decimal? LastMarkupValue { get; protected set; }

        public Decimal? Amount { get; protected set; }

        public Decimal? Cost { get; protected set; }

        public FoodcostWhatIfPrice ManualPrice { get; protected set; }

        public Int32? Reentrance { get; set; }

        protected Boolean Equals(FoodcostWhatIfGridRecord other)
        {
            return Equals(product, other.product) && Equals(ProductSize, other.ProductSize);
        }

        public override Boolean Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((FoodcostWhatIfGridRecord) obj);
        }

        public override Int32 GetHashCode()
        {
            // Multiplication binds before XOR. A product hash of 2 and a size hash of 5 give 2*397
            // = 794, and 794 ^ 5 = 799; a missing part counts as 0.
            return (product != null ? product.GetHashCode() : 0) * 397 ^ (ProductSize != null ? ProductSize.GetHashCode() : 0);
        }

        protected void RaiseManualPriceChanged()
        {
            ManualPriceChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
