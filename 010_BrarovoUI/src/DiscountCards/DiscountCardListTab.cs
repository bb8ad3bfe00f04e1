using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.DiscountCards
{
    /// <summary>
    /// The discount cards of the entity cache: holder, card and discount type.
    /// </summary>
    public class DiscountCardListTab : EntityListTab<DiscountCard>
    {
        public DiscountCardListTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<DiscountCard> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<DiscountCard>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal", "Card", "Type" }; }
        }
    }
}
