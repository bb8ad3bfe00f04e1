using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// The guests (client users of the entity cache); the delivery and the guests menu items open
    /// it under their own ids.
    /// </summary>
    public class BrdCustomersTabPage : EntityListTab<User>
    {
        private readonly string id;

        private BrdCustomersTabPage(string tabName, string id)
            : base(tabName)
        {
            this.id = id;
        }

        public static BrdCustomersTabPage CreateDeliveryUsersTabPage()
        {
            return new BrdCustomersTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemGuests, "deliveryUsers");
        }

        public static BrdCustomersTabPage CreateBrdGuestsUsersTabPage()
        {
            return new BrdCustomersTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemGuests, "brdGuests");
        }

        protected override IEnumerable<User> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.Client);
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "Phone" }; }
        }

        public override string GetTabPageId()
        {
            return id;
        }
    }
}
