using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.MarketingSource
{
    /// <summary>
    /// The marketing sources of the entity cache.
    /// </summary>
    public class MarketingSourceTabPage : EntityListTab<Data.MarketingSource>
    {
        public MarketingSourceTabPage()
            : base(Properties.CommonBackOfficeResources.NavigationPanelMenuItemMarketingSource)
        {
        }

        protected override IEnumerable<Data.MarketingSource> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.MarketingSource>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
