using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisInventoryReport")]
    public class EgaisInventoryReport
    {
        private string productByAlcCode;

        private IEnumerable<KeyValuePair<Store, List<EgaisInventoryReportInternalItem>>> internalWriteoffs;

        private object internalStartBalanceInMeasureUnits;

        private IEnumerable<KeyValuePair<Store, Dictionary<Product, decimal>>> internalStartBalanceInLiters;

        private object egaisLastBalanceStore;

        private object egaisLastBalanceShop;

        private IDictionary<string, List<EgaisTransactionPart>> egaisIncomesStoreRemain;

        private IDictionary<string, List<EgaisTransactionPart>> egaisIncomesShopRemain;

        private IDictionary<string, User> bRegIdSupplier;

        private List<object> alcCodeByProduct;

        public EgaisInventoryReport()
        {
        }

        public List<object> AlcCodeByProduct
        {
            get { return alcCodeByProduct; }
            set { alcCodeByProduct = value; }
        }

        public IDictionary<string, User> BRegIdSupplier
        {
            get { return bRegIdSupplier; }
            set { bRegIdSupplier = value; }
        }

        public IDictionary<string, List<EgaisTransactionPart>> EgaisIncomesShopRemain
        {
            get { return egaisIncomesShopRemain; }
            set { egaisIncomesShopRemain = value; }
        }

        public IDictionary<string, List<EgaisTransactionPart>> EgaisIncomesStoreRemain
        {
            get { return egaisIncomesStoreRemain; }
            set { egaisIncomesStoreRemain = value; }
        }

        public object EgaisLastBalanceShop
        {
            get { return egaisLastBalanceShop; }
            set { egaisLastBalanceShop = value; }
        }

        public object EgaisLastBalanceStore
        {
            get { return egaisLastBalanceStore; }
            set { egaisLastBalanceStore = value; }
        }

        public IEnumerable<KeyValuePair<Store, Dictionary<Product, decimal>>> InternalStartBalanceInLiters
        {
            get { return internalStartBalanceInLiters; }
            set { internalStartBalanceInLiters = value; }
        }

        public object InternalStartBalanceInMeasureUnits
        {
            get { return internalStartBalanceInMeasureUnits; }
            set { internalStartBalanceInMeasureUnits = value; }
        }

        public IEnumerable<KeyValuePair<Store, List<EgaisInventoryReportInternalItem>>> InternalWriteoffs
        {
            get { return internalWriteoffs; }
            set { internalWriteoffs = value; }
        }

        public string ProductByAlcCode
        {
            get { return productByAlcCode; }
            set { productByAlcCode = value; }
        }
    }
}
