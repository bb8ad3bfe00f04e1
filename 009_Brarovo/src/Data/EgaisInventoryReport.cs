using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Alcohol balances: what EGAIS registers hold per FSRAR id and form B, and what the stores hold and wrote off.</summary>
    [DataClass("EgaisInventoryReport")]
    public class EgaisInventoryReport
    {
        private Dictionary<Guid, HashSet<string>> alcCodeByProduct = new Dictionary<Guid, HashSet<string>>();

        private Dictionary<string, Guid> productByAlcCode = new Dictionary<string, Guid>();

        private IDictionary<string, User> bRegIdSupplier = new Dictionary<string, User>();

        private Dictionary<string, List<EgaisTransactionPart>> egaisIncomesShopRemain = new Dictionary<string, List<EgaisTransactionPart>>();

        private Dictionary<string, List<EgaisTransactionPart>> egaisIncomesStoreRemain = new Dictionary<string, List<EgaisTransactionPart>>();

        private Dictionary<string, Dictionary<EgaisTransactionPartKey, decimal>> egaisLastBalanceShop = new Dictionary<string, Dictionary<EgaisTransactionPartKey, decimal>>();

        private Dictionary<string, Dictionary<EgaisTransactionPartKey, decimal>> egaisLastBalanceStore = new Dictionary<string, Dictionary<EgaisTransactionPartKey, decimal>>();

        private Dictionary<Store, Dictionary<Product, decimal>> internalStartBalanceInLiters = new Dictionary<Store, Dictionary<Product, decimal>>();

        private Dictionary<Store, Dictionary<Product, decimal>> internalStartBalanceInMeasureUnits = new Dictionary<Store, Dictionary<Product, decimal>>();

        private Dictionary<Store, List<EgaisInventoryReportInternalItem>> internalWriteoffs = new Dictionary<Store, List<EgaisInventoryReportInternalItem>>();

        public EgaisInventoryReport()
        {
        }

        public Dictionary<Guid, HashSet<string>> AlcCodeByProduct
        {
            get { return alcCodeByProduct; }
            set { alcCodeByProduct = value; }
        }

        public Dictionary<string, Guid> ProductByAlcCode
        {
            get { return productByAlcCode; }
            set { productByAlcCode = value; }
        }

        public IDictionary<string, User> BRegIdSupplier
        {
            get { return bRegIdSupplier; }
            set { bRegIdSupplier = value; }
        }

        public Dictionary<string, List<EgaisTransactionPart>> EgaisIncomesShopRemain
        {
            get { return egaisIncomesShopRemain; }
            set { egaisIncomesShopRemain = value; }
        }

        public Dictionary<string, List<EgaisTransactionPart>> EgaisIncomesStoreRemain
        {
            get { return egaisIncomesStoreRemain; }
            set { egaisIncomesStoreRemain = value; }
        }

        public Dictionary<string, Dictionary<EgaisTransactionPartKey, decimal>> EgaisLastBalanceShop
        {
            get { return egaisLastBalanceShop; }
            set { egaisLastBalanceShop = value; }
        }

        public Dictionary<string, Dictionary<EgaisTransactionPartKey, decimal>> EgaisLastBalanceStore
        {
            get { return egaisLastBalanceStore; }
            set { egaisLastBalanceStore = value; }
        }

        public Dictionary<Store, Dictionary<Product, decimal>> InternalStartBalanceInLiters
        {
            get { return internalStartBalanceInLiters; }
            set { internalStartBalanceInLiters = value; }
        }

        public Dictionary<Store, Dictionary<Product, decimal>> InternalStartBalanceInMeasureUnits
        {
            get { return internalStartBalanceInMeasureUnits; }
            set { internalStartBalanceInMeasureUnits = value; }
        }

        public Dictionary<Store, List<EgaisInventoryReportInternalItem>> InternalWriteoffs
        {
            get { return internalWriteoffs; }
            set { internalWriteoffs = value; }
        }
    }
}
