using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common;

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

        /// <summary>A role opens in the role card.</summary>
        protected override void Open(Role record)
        {
            using (var dialog = new RoleCardDialog())
            {
                dialog.SetData(record);
                dialog.ShowDialog(MainFormInstance.MainForm);
            }
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
