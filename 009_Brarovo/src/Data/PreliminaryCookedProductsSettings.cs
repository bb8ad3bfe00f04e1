using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Products a cash group cooks in advance: which, how many columns the cashier's grid shows,
    /// whether the cashier sees the cooked counts, and the store account they are written to.
    /// </summary>
    [DataClass("PreliminaryCookedProductsSettings")]
    public class PreliminaryCookedProductsSettings
    {
        public bool ShowCookedProductsCountForCashier { get; set; }

        public int ProductsGridColumnsCount { get; set; }

        public List<Product> Products { get; set; } = new List<Product>();

        public Account AccountTo { get; set; }
    }
}
