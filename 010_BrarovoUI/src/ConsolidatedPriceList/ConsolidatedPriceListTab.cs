using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.ConsolidatedPriceList
{
    /// <summary>
    /// The consolidated price list: the dishes and goods of the entity cache with their sale prices.
    /// </summary>
    public class ConsolidatedPriceListTab : EntityListTab<Product>
    {
        public ConsolidatedPriceListTab()
            : base("Consolidated price list")
        {
        }

        protected override IEnumerable<Product> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>(product => product.Type == ProductType.DISH || product.Type == ProductType.GOODS);
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal", "Type", "DefaultSalePrice" }; }
        }
    }
}
