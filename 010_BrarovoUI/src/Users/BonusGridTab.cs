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

        /// <summary>A bonus type opens in its editor.</summary>
        protected override void Open(PenaltyOrBonusType record)
        {
            new BonusTypeFormFactory().ShowEntityEditor(record);
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
