using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The counteragents of one kind: the suppliers (PARTNER) or the guests (CUSTOMER) of the entity
    /// cache.
    /// </summary>
    public class PartnerManagerTab : EntityListTab<User>
    {
        private readonly UserType userType;

        public PartnerManagerTab(string tabName, UserType userType)
            : base(tabName)
        {
            this.userType = userType;
        }

        protected override IEnumerable<User> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<User>(user => userType == UserType.CUSTOMER ? user.Client : user.Supplier);
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "Phone" }; }
        }

        public override string GetTabPageId()
        {
            return base.GetTabPageId() + userType;
        }
    }
}
