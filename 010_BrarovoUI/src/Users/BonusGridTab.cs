using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The bonus types: the penalty-or-bonus types that are not penalties.
    /// </summary>
    public class BonusGridTab : EntityListTab<PenaltyOrBonusType>
    {
        public BonusGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<PenaltyOrBonusType> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<PenaltyOrBonusType>(type => !type.PenaltyOrBonus);
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
