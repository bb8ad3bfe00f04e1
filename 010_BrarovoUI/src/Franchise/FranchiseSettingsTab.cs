using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Franchise
{
    /// <summary>
    /// The franchise settings: the counteragents of the entity cache that represent a franchise
    /// connection group, with the kind of outer entity they represent.
    /// </summary>
    public class FranchiseSettingsTab : EntityListTab<User>
    {
        public FranchiseSettingsTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<User> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.RepresentsFranchiseConnectionGroup);
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal", "RepresentedFranchiseOuterEntityType" }; }
        }
    }
}
