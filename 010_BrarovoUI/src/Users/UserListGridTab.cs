using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The employees: every user of the entity cache that is an employee.
    /// </summary>
    public class UserListGridTab : EntityListTab<User>
    {
        public UserListGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<User> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.Employee);
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "Phone" }; }
        }
    }
}
