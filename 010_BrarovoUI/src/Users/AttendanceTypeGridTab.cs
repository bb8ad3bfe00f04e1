using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The attendance types of the entity cache.
    /// </summary>
    public class AttendanceTypeGridTab : EntityListTab<Data.AttendanceType>
    {
        public AttendanceTypeGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<Data.AttendanceType> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.AttendanceType>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
