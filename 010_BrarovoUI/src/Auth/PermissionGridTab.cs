using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Auth
{
    /// <summary>
    /// The employees with their main role and whether they are administrators.
    /// </summary>
    public class PermissionGridTab : EntityListTab<User>
    {
        public PermissionGridTab()
            : base(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelPermission)
        {
        }

        protected override IEnumerable<User> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.Employee);
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "MainRole", "IsAdministrator" }; }
        }
    }
}
