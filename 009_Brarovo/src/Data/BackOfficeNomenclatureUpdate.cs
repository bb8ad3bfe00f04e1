using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BackOfficeNomenclatureUpdate")]
    public class BackOfficeNomenclatureUpdate
    {
        private int revision;

        private IDictionary<Product, decimal> productsBalanceForDate;

        private IDictionary<Guid, string> productUsagesSummary;

        private IDictionary<ProductTreeEntity, ProductTreeWarning> productTreeWarnings;

        private IDictionary<Product, ProductCostAndOutput> productCostPricesByDepartment;

        private IDictionary<Product, DateTime> lastInventoryDates;

        private bool fullUpdate;

        private IDictionary<Product, ProductWriteoffStrategy> currentWriteoffStrategyForProducts;

        private IDictionary<Product, HashSet<AllergenGroup>> allergenGroups;

        public BackOfficeNomenclatureUpdate()
        {
        }

        public IDictionary<Product, HashSet<AllergenGroup>> AllergenGroups
        {
            get { return allergenGroups; }
            set { allergenGroups = value; }
        }

        public IDictionary<Product, ProductWriteoffStrategy> CurrentWriteoffStrategyForProducts
        {
            get { return currentWriteoffStrategyForProducts; }
            set { currentWriteoffStrategyForProducts = value; }
        }

        public bool FullUpdate
        {
            get { return fullUpdate; }
            set { fullUpdate = value; }
        }

        public IDictionary<Product, DateTime> LastInventoryDates
        {
            get { return lastInventoryDates; }
            set { lastInventoryDates = value; }
        }

        public IDictionary<Product, ProductCostAndOutput> ProductCostPricesByDepartment
        {
            get { return productCostPricesByDepartment; }
            set { productCostPricesByDepartment = value; }
        }

        public IDictionary<ProductTreeEntity, ProductTreeWarning> ProductTreeWarnings
        {
            get { return productTreeWarnings; }
            set { productTreeWarnings = value; }
        }

        public IDictionary<Guid, string> ProductUsagesSummary
        {
            get { return productUsagesSummary; }
            set { productUsagesSummary = value; }
        }

        public IDictionary<Product, decimal> ProductsBalanceForDate
        {
            get { return productsBalanceForDate; }
            set { productsBalanceForDate = value; }
        }

        public int Revision
        {
            get { return revision; }
            set { revision = value; }
        }
    }
}
