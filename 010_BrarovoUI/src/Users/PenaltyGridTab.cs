using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The penalty types: the penalty-or-bonus types that are penalties.
    /// </summary>
    public class PenaltyGridTab : EntityListTab<PenaltyOrBonusType>
    {
        public PenaltyGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<PenaltyOrBonusType> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<PenaltyOrBonusType>(type => type.PenaltyOrBonus);
        }

        /// <summary>A penalty type opens in its editor.</summary>
        protected override void Open(PenaltyOrBonusType record)
        {
            new PenaltyTypeFormFactory().ShowEntityEditor(record);
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
