using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.IncentiveProgram
{
    /// <summary>
    /// The incentive (motivation) programs of the entity cache.
    /// </summary>
    public class IncentiveProgramTab : EntityListTab<Data.MotivationProgram>
    {
        public IncentiveProgramTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<Data.MotivationProgram> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.MotivationProgram>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
