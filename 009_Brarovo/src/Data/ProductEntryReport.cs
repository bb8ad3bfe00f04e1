using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductEntryReport")]
    public class ProductEntryReport
    {
        private AssemblyChartItemTree tree = new AssemblyChartItemTree();

        private Product product;

        private Dictionary<Product, EvaluableDecimalValue> costPrices = new Dictionary<Product, EvaluableDecimalValue>();

        private Dictionary<Product, PriceListItem> priceListItems = new Dictionary<Product, PriceListItem>();

        public ProductEntryReport()
        {
        }

        public Dictionary<Product, EvaluableDecimalValue> CostPrices
        {
            get { return costPrices; }
            set { costPrices = value; }
        }

        public Dictionary<Product, PriceListItem> PriceListItems
        {
            get { return priceListItems; }
            set { priceListItems = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public AssemblyChartItemTree Tree
        {
            get { return tree; }
            set { tree = value; }
        }
    }
}
