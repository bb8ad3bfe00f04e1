using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A line of the invoice editor. Amounts: InCount is in the product's main unit, PackageAmount in
    /// containers (InCount over the container's count), Price is the price of a container with VAT
    /// and InPrice the line's sum with VAT (Price times PackageAmount). Setting one of them, the VAT
    /// percent or the container recomputes the others while recalculation is on; VAT is inside the
    /// sum (NDSSumm = InPrice * Nds / (100 + Nds), SummWithoutNDS = InPrice - NDSSumm).
    /// </summary>
    [DataClass("InvoiceRecord")]
    public class InvoiceRecord : IRecordProductStoreGetter
    {
        private Product supplierProduct;
        private IEnumerable<SupplierPriceListItem> supplierPriceItems = new SupplierPriceListItem[0];
        private IEnumerable<AbstractIncomingPriceListItem> independentPriceItems = new AbstractIncomingPriceListItem[0];
        private SupplierPriceList supplierPrice;
        private IndependentPriceList independentPrice;
        private User supplier;
        private Store store;
        private ProductSize productSize;
        private Product product;
        private Container container;
        private MeasureUnit measureUnit;
        private decimal summWithoutNDS;
        private decimal priceWithoutVat;
        private decimal price;
        private decimal packageAmount;
        private decimal inCount;
        private decimal inPrice;
        private decimal nds;
        private decimal nDSSumm;
        private decimal? actualAmount;
        private bool fixedPrice;
        private int recalcDisabled;
        private readonly IList<InvoiceRecord> siblings;

        public InvoiceRecord()
        {
            CostPrice = new EvaluableDecimalValue(0m);
            CostPriceSummary = new EvaluableDecimalValue(0m);
            AmountFactor = 1m;
        }

        /// <summary>A line made from a stored item.</summary>
        public InvoiceRecord(object item) : this(item, null, null)
        {
        }

        /// <summary>(item, supplier, lines) or (number, supplier, lines) for a new line.</summary>
        public InvoiceRecord(object arg0, object arg1, object arg2) : this()
        {
            siblings = arg2 as IList<InvoiceRecord>;
            supplier = arg1 as User;
            var item = arg0 as AbstractInvoiceItem;
            if (item != null)
                FillFrom(item);
            else
                num = ToNum(arg0);
        }

        /// <summary>A new empty line: (number, supplier, highest price, edit mode, lines).</summary>
        public InvoiceRecord(object num, object supplier, object maxInPrice, object editMode, object list)
            : this(num, supplier, maxInPrice, editMode, list, null)
        {
        }

        /// <summary>
        /// (number, item, supplier, highest price, edit mode, lines) for a stored item, or
        /// (number, supplier, highest price, edit mode, lines, document type) for a new empty line.
        /// </summary>
        public InvoiceRecord(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5) : this()
        {
            var item = arg1 as AbstractInvoiceItem;
            if (item != null)
            {
                supplier = arg2 as User;
                MaxInPrice = arg3 as decimal?;
                EditMode = arg4 is InvoiceEditMode ? (InvoiceEditMode)arg4 : InvoiceEditMode.Normal;
                siblings = arg5 as IList<InvoiceRecord>;
                FillFrom(item);
                if (arg0 != null)
                    num = ToNum(arg0);
            }
            else
            {
                num = ToNum(arg0);
                supplier = arg1 as User;
                MaxInPrice = arg2 as decimal?;
                EditMode = arg3 is InvoiceEditMode ? (InvoiceEditMode)arg3 : InvoiceEditMode.Normal;
                siblings = arg4 as IList<InvoiceRecord>;
                DocumentType = arg5 as DocumentType;
                isEmptyRecord = true;
            }
        }

        private static int ToNum(object value)
        {
            int result;
            if (value is int)
                return (int)value;
            return value != null && int.TryParse(value.ToString(), out result) ? result : 0;
        }

        private void FillFrom(AbstractInvoiceItem item)
        {
            recalcDisabled++;
            try
            {
                ItemId = item.Id;
                num = ToNum(item.Num);
                product = item.Product;
                supplierProduct = item.SupplierProduct;
                measureUnit = item.AmountUnit ?? (product != null ? product.MainUnit : null);
                store = item.Store;
                container = product != null && item.ContainerId.HasValue ? product.GetContainerById(item.ContainerId.Value) : Container.GetEmptyContainer();
                inCount = item.Amount;
                actualAmount = item.Amount;
                packageAmount = inCount / ContainerCount;
                nds = item.NdsPercent ?? (product != null ? product.VatPercent : 0m);
                inPrice = item.Sum ?? (item.Price ?? 0m) * packageAmount;
                price = packageAmount != 0 ? inPrice / packageAmount : item.Price ?? 0m;
                CustomsDeclarationNumber = item.CustomsDeclarationNumber;
                var serviceItem = item as IncomingServiceItem;
                if (serviceItem != null)
                    Account = serviceItem.Account;
            }
            finally
            {
                recalcDisabled--;
            }
            UpdateVat();
        }

        #region Recalculation

        private bool RecalcEnabled
        {
            get { return recalcDisabled == 0; }
        }

        public void DisableRecalc()
        {
            recalcDisabled++;
        }

        public void EnableRecalc()
        {
            if (recalcDisabled > 0)
                recalcDisabled--;
        }

        /// <summary>Amount of the main unit in one container of the line (1 without a container).</summary>
        private decimal ContainerCount
        {
            get { return container != null && !container.IsEmptyContainer && container.Count > 0 ? container.Count : 1m; }
        }

        /// <summary>Recomputes the line from the field the user changed.</summary>
        public void ForwardBackwardCalculate(string fieldName)
        {
            switch (fieldName)
            {
                case "InPrice":
                    price = packageAmount != 0 ? inPrice / packageAmount : price;
                    break;
                case "InCount":
                    packageAmount = inCount / ContainerCount;
                    inPrice = price * packageAmount;
                    break;
                case "PackageAmount":
                    inCount = packageAmount * ContainerCount;
                    inPrice = price * packageAmount;
                    break;
                case "Price":
                    inPrice = price * packageAmount;
                    break;
                case "PriceWithoutVat":
                    price = priceWithoutVat * (100m + nds) / 100m;
                    inPrice = price * packageAmount;
                    break;
                case "SummWithoutNDS":
                    inPrice = summWithoutNDS * (100m + nds) / 100m;
                    price = packageAmount != 0 ? inPrice / packageAmount : price;
                    break;
                case "Container":
                    packageAmount = inCount / ContainerCount;
                    price = packageAmount != 0 ? inPrice / packageAmount : price;
                    break;
            }
            UpdateVat();
        }

        private void Recalculate(string fieldName)
        {
            if (RecalcEnabled)
                ForwardBackwardCalculate(fieldName);
        }

        /// <summary>VAT is inside the sum: at 20% a sum of 120 holds 120 * 20 / 120 = 20 of VAT and 100 without it.</summary>
        private void UpdateVat()
        {
            nDSSumm = Math.Round(inPrice * nds / (100m + nds), 2);
            summWithoutNDS = inPrice - nDSSumm;
            priceWithoutVat = Math.Round(price * 100m / (100m + nds), 2);
        }

        #endregion

        public Account Account { get; set; }

        /// <summary>Amount counted on receipt; null while not counted.</summary>
        public decimal? ActualAmount
        {
            get { return actualAmount; }
            set { actualAmount = value; }
        }

        public decimal ActualUnitWeight { get; set; }

        public decimal AdditionalExpenses { get; set; }

        public decimal AdditionalExpensesNds { get; set; }

        /// <summary>Amount of the main unit in one unit of the line's measure (1 when they are the same).</summary>
        public decimal AmountFactor { get; set; }

        public void UpdateAmountFactor()
        {
            // The factor of the line's size is the one of the highest threshold not above the amount.
            AmountFactor = 1m;
            Dictionary<decimal, decimal> factors;
            if (product == null || productSize == null || product.ProductSizeFactors == null
                || !product.ProductSizeFactors.Factors.TryGetValue(productSize, out factors) || factors == null)
                return;
            foreach (var pair in factors.OrderBy(f => f.Key))
            {
                if (pair.Key <= inCount)
                    AmountFactor = pair.Value;
            }
        }

        /// <summary>Sets the price of the line from the prices by product and size, when one is given for it.</summary>
        public void ApplyPrice(Dictionary<ProductSizeComboKey, decimal> prices)
        {
            if (prices == null || product == null)
                return;
            foreach (var pair in prices)
            {
                if (pair.Key != null && Equals(pair.Key.Product, product) && Equals(pair.Key.ProductSize, productSize))
                {
                    Price = pair.Value * ContainerCount;
                    return;
                }
            }
        }

        public decimal ChangeAfter { get; set; }

        public decimal ChangeBefore { get; set; }

        public string Comment { get; set; }

        public Container Container
        {
            get { return container; }
            set
            {
                container = value;
                Recalculate("Container");
            }
        }

        public EvaluableDecimalValue CostPrice { get; set; }

        public EvaluableDecimalValue CostPriceSummary { get; set; }

        public string CustomsDeclarationNumber { get; set; }

        public decimal DifferentAmount { get; set; }

        public decimal DifferentSum { get; set; }

        public decimal Discount { get; set; }

        public DocumentType DocumentType { get; private set; }

        public InvoiceEditMode EditMode { get; private set; }

        /// <summary>The highest sum the editor allows on a line.</summary>
        public decimal? MaxInPrice { get; private set; }

        /// <summary>The product's containers that are not deleted, the empty one first.</summary>
        public object[] GetContainers()
        {
            var result = new List<object> { Container.GetEmptyContainer() };
            if (product != null && product.Containers != null)
                result.AddRange(product.Containers.Where(c => c != null && !c.Deleted && !c.IsEmptyContainer));
            return result.ToArray();
        }

        public Product GetProduct()
        {
            return Product;
        }

        public Store GetStore()
        {
            return Store;
        }

        public bool HasIndependentPriceListItem
        {
            get { return independentPriceItems.Any(); }
        }

        public bool HasSupplierPriceItem
        {
            get { return supplierPriceItems.Any(); }
        }

        public decimal InCount
        {
            get { return inCount; }
            set
            {
                inCount = value;
                Recalculate("InCount");
            }
        }

        public MeasureUnit InCountM
        {
            get { return measureUnit; }
            set { measureUnit = value; }
        }

        public decimal InPrice
        {
            get { return inPrice; }
            set
            {
                inPrice = value;
                Recalculate("InPrice");
            }
        }

        public IndependentPriceList IndependentPrice
        {
            get { return independentPrice; }
            set { independentPrice = value; }
        }

        public IEnumerable<AbstractIncomingPriceListItem> IndependentPriceItems
        {
            get { return independentPriceItems; }
            set { independentPriceItems = value ?? new AbstractIncomingPriceListItem[0]; }
        }

        public bool IsAdditionalExpense { get; set; }

        public bool IsDifferentAmount { get; set; }

        public bool IsDifferentMeasureUnit { get; set; }

        public bool IsDifferentPrice { get; set; }

        private bool isEmptyRecord;

        /// <summary>True for the editor's blank line until a product is chosen.</summary>
        public bool IsEmptyRecord
        {
            get { return isEmptyRecord && product == null; }
            set { isEmptyRecord = value; }
        }

        public Guid? ItemId { get; set; }

        public MeasureUnit MeasureUnit
        {
            get { return measureUnit; }
            set { measureUnit = value; }
        }

        /// <summary>The VAT in the line's sum.</summary>
        public decimal NDSSumm
        {
            get { return nDSSumm; }
            set { nDSSumm = value; }
        }

        /// <summary>VAT percent.</summary>
        public decimal Nds
        {
            get { return nds; }
            set
            {
                nds = value;
                Recalculate("Nds");
            }
        }

        public bool NotEmptyDefaultInvoiceRecord { get; set; }

        private int num;

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public int? OrderNum { get; set; }

        public decimal PackageAmount
        {
            get { return packageAmount; }
            set
            {
                packageAmount = value;
                Recalculate("PackageAmount");
            }
        }

        /// <summary>Price of a container with VAT.</summary>
        public decimal Price
        {
            get { return price; }
            set
            {
                price = value;
                fixedPrice = true;
                Recalculate("Price");
            }
        }

        public decimal PriceWithNds
        {
            get { return price; }
        }

        public decimal PriceWithoutNds
        {
            get { return priceWithoutVat; }
        }

        public decimal PriceWithoutVat
        {
            get { return priceWithoutVat; }
            set
            {
                priceWithoutVat = value;
                Recalculate("PriceWithoutVat");
            }
        }

        public User Producer { get; set; }

        /// <summary>Rebuilds the line from a supplier product: the native product of the supplier's price list item, its container and, when asked, the product's VAT.</summary>
        public void ProcessSupplierProduct(Product newSupplierProduct, bool updateNds)
        {
            supplierProduct = newSupplierProduct;
            var item = supplierPriceItems.FirstOrDefault(i => Equals(i.SupplierProduct, newSupplierProduct));
            if (item == null)
                return;
            product = item.NativeProduct;
            if (product != null)
            {
                Container = product.GetContainerById(item.ContainerId);
                if (updateNds)
                    Nds = product.VatPercent;
            }
        }

        public Product Product
        {
            get { return product; }
            set
            {
                product = value;
                if (product != null && measureUnit == null)
                    measureUnit = product.MainUnit;
            }
        }

        private ProductNumCompletionData productNum;

        /// <summary>The product's code item, as the code column shows and picks it: choosing a code picks its product.</summary>
        public ProductNumCompletionData ProductNum
        {
            get { return productNum = product == null ? null : ProductNumCompletionData.SameOrNew(productNum, product); }
            set { Product = value?.Product; }
        }

        /// <summary>The line's product, size and store: the key of its cost price.</summary>
        public ProductSizeStoreKey ProductKey
        {
            get { return new ProductSizeStoreKey(product, productSize, store); }
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        /// <summary>Lets the price list set the price again.</summary>
        public void ResetFixedPrice()
        {
            fixedPrice = false;
        }

        public void SetDefaultProductSize()
        {
            productSize = product != null ? product.DefaultSize : null;
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        /// <summary>The line's sum without VAT.</summary>
        public decimal SummWithoutNDS
        {
            get { return summWithoutNDS; }
            set
            {
                summWithoutNDS = value;
                Recalculate("SummWithoutNDS");
            }
        }

        /// <summary>The line's sum with VAT.</summary>
        public decimal SumWithVat
        {
            get { return inPrice; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public SupplierPriceList SupplierPrice
        {
            get { return supplierPrice; }
            set { supplierPrice = value; }
        }

        public IEnumerable<SupplierPriceListItem> SupplierPriceItems
        {
            get { return supplierPriceItems; }
            set { supplierPriceItems = value ?? new SupplierPriceListItem[0]; }
        }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }

        /// <summary>Matches the supplier product: the supplier's price list item of the line's product that passes the filter; with updateNds the product's VAT is taken again.</summary>
        public void UpdateSupplierProduct(Func<SupplierPriceListItem, bool> filter, bool updateNds = false)
        {
            var item = supplierPriceItems.Where(i => Equals(i.NativeProduct, product)).FirstOrDefault(i => filter == null || filter(i));
            if (item != null)
                supplierProduct = item.SupplierProduct;
            if (updateNds && product != null)
                Nds = product.VatPercent;
        }

        /// <summary>Sets the price from the price lists: the supplier's item first, else the independent one; a price the user typed is kept, and with onlyZeroPrices only an empty price is filled.</summary>
        public void UpdatePriceByPriceList(bool onlyZeroPrices = false)
        {
            if (product == null || fixedPrice && price != 0 || onlyZeroPrices && price != 0)
                return;
            var item = (AbstractIncomingPriceListItem)supplierPriceItems.Where(i => Equals(i.NativeProduct, product)).FirstOrDefault(i => container == null || i.ContainerId == container.Id)
                ?? independentPriceItems.Where(i => Equals(i.NativeProduct, product)).FirstOrDefault(i => container == null || i.ContainerId == container.Id);
            decimal listPrice;
            if (item != null)
                listPrice = item.CostPrice;
            else if (independentPrice != null && independentPrice.Prices != null && independentPrice.Prices.TryGetValue(product, out listPrice))
                listPrice = listPrice * ContainerCount;
            else
                return;
            price = listPrice;
            Recalculate("Price");
        }

        /// <summary>Matches the supplier product by the filter and, when asked, sets the price from the price list too.</summary>
        public void UpdateSupplierProductAndPrice(Func<SupplierPriceListItem, bool> filter, bool updateNds = false, bool priceWithVat = true, bool updatePrice = true)
        {
            UpdateSupplierProduct(filter, updateNds);
            if (updatePrice)
                UpdatePriceByPriceList();
        }
    }
}
