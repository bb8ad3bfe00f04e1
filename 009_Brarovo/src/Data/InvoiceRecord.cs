using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoiceRecord")]
    public class InvoiceRecord : IRecordProductStoreGetter
    {
        private Product supplierProduct;

        private object supplierPriceItems;

        private SupplierPriceList supplierPrice;

        private User supplier;

        private decimal summWithoutNDS;

        private Store store;

        private ProductSize productSize;

        private string productKey;

        private Product product;

        private decimal priceWithoutVat;

        private decimal priceWithoutNds;

        private decimal priceWithNds;

        private decimal price;

        private int packageAmount;

        private int? orderNum;

        private int num;

        private bool notEmptyDefaultInvoiceRecord;

        private decimal nds;

        private decimal nDSSumm;

        private MeasureUnit measureUnit;

        private Guid itemId;

        private bool isEmptyRecord;

        private bool isDifferentPrice;

        private bool isDifferentMeasureUnit;

        private bool isDifferentAmount;

        private bool isAdditionalExpense;

        private object independentPriceItems;

        private IndependentPriceList independentPrice;

        private decimal inPrice;

        private MeasureUnit inCountM;

        private decimal inCount;

        private bool hasSupplierPriceItem;

        private bool hasIndependentPriceListItem;

        private decimal discount;

        private decimal differentSum;

        private decimal differentAmount;

        private string customsDeclarationNumber;

        private EvaluableDecimalValue costPriceSummary;

        private EvaluableDecimalValue costPrice;

        private Container container;

        private string comment;

        private decimal changeBefore;

        private int changeAfter;

        private decimal amountFactor = 1m;

        private decimal additionalExpensesNds;

        private decimal additionalExpenses;

        private int actualUnitWeight;

        private decimal? actualAmount;

        private Account account;

        public InvoiceRecord()
        {
        }

        public InvoiceRecord(object arg0)
        {
        }

        public InvoiceRecord(object arg0, object arg1, object arg2)
        {
            var item = arg0 as AbstractInvoiceItem;
            if (item != null)
            {
                itemId = item.Id;
                int itemNum;
                num = int.TryParse(item.Num, out itemNum) ? itemNum : 0;
                product = item.Product;
                supplierProduct = item.SupplierProduct;
                measureUnit = item.AmountUnit;
                store = item.Store;
                inCount = item.Amount;
                var serviceItem = item as IncomingServiceItem;
                if (serviceItem != null)
                    account = serviceItem.Account;
            }
            supplier = arg1 as User;
        }

        public InvoiceRecord(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
        }

        public InvoiceRecord(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public decimal? ActualAmount
        {
            get { return actualAmount; }
            set { actualAmount = value; }
        }

        public int ActualUnitWeight
        {
            get { return actualUnitWeight; }
            set { actualUnitWeight = value; }
        }

        public decimal AdditionalExpenses
        {
            get { return additionalExpenses; }
            set { additionalExpenses = value; }
        }

        public decimal AdditionalExpensesNds
        {
            get { return additionalExpensesNds; }
            set { additionalExpensesNds = value; }
        }

        public decimal AmountFactor
        {
            get { return amountFactor; }
            set { amountFactor = value; }
        }

        public void ApplyPrice(object arg0)
        {
        }

        public int ChangeAfter
        {
            get { return changeAfter; }
            set { changeAfter = value; }
        }

        public decimal ChangeBefore
        {
            get { return changeBefore; }
            set { changeBefore = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public Container Container
        {
            get { return container; }
            set { container = value; }
        }

        public EvaluableDecimalValue CostPrice
        {
            get { return costPrice; }
            set { costPrice = value; }
        }

        public EvaluableDecimalValue CostPriceSummary
        {
            get { return costPriceSummary; }
            set { costPriceSummary = value; }
        }

        public string CustomsDeclarationNumber
        {
            get { return customsDeclarationNumber; }
            set { customsDeclarationNumber = value; }
        }

        public decimal DifferentAmount
        {
            get { return differentAmount; }
            set { differentAmount = value; }
        }

        public decimal DifferentSum
        {
            get { return differentSum; }
            set { differentSum = value; }
        }

        public void DisableRecalc()
        {
        }

        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }

        public void EnableRecalc()
        {
        }

        public void ForwardBackwardCalculate(object arg0)
        {
        }

        public object GetContainers()
        {
            return default(object);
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
            get { return hasIndependentPriceListItem; }
            set { hasIndependentPriceListItem = value; }
        }

        public bool HasSupplierPriceItem
        {
            get { return hasSupplierPriceItem; }
            set { hasSupplierPriceItem = value; }
        }

        public decimal InCount
        {
            get { return inCount; }
            set { inCount = value; }
        }

        public MeasureUnit InCountM
        {
            get { return inCountM; }
            set { inCountM = value; }
        }

        public decimal InPrice
        {
            get { return inPrice; }
            set { inPrice = value; }
        }

        public IndependentPriceList IndependentPrice
        {
            get { return independentPrice; }
            set { independentPrice = value; }
        }

        public object IndependentPriceItems
        {
            get { return independentPriceItems; }
            set { independentPriceItems = value; }
        }

        public bool IsAdditionalExpense
        {
            get { return isAdditionalExpense; }
            set { isAdditionalExpense = value; }
        }

        public bool IsDifferentAmount
        {
            get { return isDifferentAmount; }
            set { isDifferentAmount = value; }
        }

        public bool IsDifferentMeasureUnit
        {
            get { return isDifferentMeasureUnit; }
            set { isDifferentMeasureUnit = value; }
        }

        public bool IsDifferentPrice
        {
            get { return isDifferentPrice; }
            set { isDifferentPrice = value; }
        }

        public bool IsEmptyRecord
        {
            get { return isEmptyRecord; }
            set { isEmptyRecord = value; }
        }

        public Guid ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        public MeasureUnit MeasureUnit
        {
            get { return measureUnit; }
            set { measureUnit = value; }
        }

        public decimal NDSSumm
        {
            get { return nDSSumm; }
            set { nDSSumm = value; }
        }

        public decimal Nds
        {
            get { return nds; }
            set { nds = value; }
        }

        public bool NotEmptyDefaultInvoiceRecord
        {
            get { return notEmptyDefaultInvoiceRecord; }
            set { notEmptyDefaultInvoiceRecord = value; }
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public int? OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }

        public int PackageAmount
        {
            get { return packageAmount; }
            set { packageAmount = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal PriceWithNds
        {
            get { return priceWithNds; }
            set { priceWithNds = value; }
        }

        public decimal PriceWithoutNds
        {
            get { return priceWithoutNds; }
            set { priceWithoutNds = value; }
        }

        public decimal PriceWithoutVat
        {
            get { return priceWithoutVat; }
            set { priceWithoutVat = value; }
        }

        public void ProcessSupplierProduct(object arg0, object arg1)
        {
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public string ProductKey
        {
            get { return productKey; }
            set { productKey = value; }
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        public void ResetFixedPrice()
        {
        }

        public void SetDefaultProductSize()
        {
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        public decimal SummWithoutNDS
        {
            get { return summWithoutNDS; }
            set { summWithoutNDS = value; }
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

        public object SupplierPriceItems
        {
            get { return supplierPriceItems; }
            set { supplierPriceItems = value; }
        }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }

        public void UpdateAmountFactor()
        {
        }

        public void UpdatePriceByPriceList(object arg0)
        {
        }

        public void UpdateSupplierProduct(object arg0, object arg1)
        {
        }

        public void UpdateSupplierProductAndPrice(object arg0, object arg1, object arg2, object arg3)
        {
        }
    }
}
