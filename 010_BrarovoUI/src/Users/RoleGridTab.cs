using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The employee roles of the entity cache.
    /// </summary>
    public class RoleGridTab : EntityListTab<Role>
    {
        public RoleGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<Role> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Role>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
