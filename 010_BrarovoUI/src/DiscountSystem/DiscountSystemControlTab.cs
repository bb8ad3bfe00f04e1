using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;

namespace Brarovo.DiscountSystem
{
    /// <summary>
    /// The discount and surcharge types of the entity cache.
    /// </summary>
    public class DiscountSystemControlTab : EntityListTab<DiscountCardType>
    {
        public DiscountSystemControlTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<DiscountCardType> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<DiscountCardType>();
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "Percent", "IsCard", "IsAutomatic", "IsManual" }; }
        }
    }
}
