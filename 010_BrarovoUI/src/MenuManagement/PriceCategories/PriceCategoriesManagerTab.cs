using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.MenuManagement.PriceCategories
{
    /// <summary>
    /// The client price categories of the entity cache.
    /// </summary>
    public class PriceCategoriesManagerTab : EntityListTab<ClientPriceCategory>
    {
        public PriceCategoriesManagerTab()
            : base(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPriceCategories)
        {
        }

        protected override IEnumerable<ClientPriceCategory> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<ClientPriceCategory>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
