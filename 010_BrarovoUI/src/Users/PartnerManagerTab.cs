using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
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

        /// <summary>A counteragent opens in its card, where its tax numbers and bank details are kept.</summary>
        protected override void Open(User record)
        {
            using (var dialog = new UserCardDialog())
            {
                dialog.UserCardView.SetData(userType, record);
                dialog.ShowDialog(MainFormInstance.MainForm);
            }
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
