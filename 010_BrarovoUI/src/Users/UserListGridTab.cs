using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common;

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

        /// <summary>An employee opens in the employee card.</summary>
        protected override void Open(User record)
        {
            using (var dialog = new UserCardDialog())
            {
                dialog.UserCardView.SetData(UserType.EMPLOYEE, record);
                dialog.ShowDialog(MainFormInstance.MainForm);
            }
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "Phone" }; }
        }
    }
}
