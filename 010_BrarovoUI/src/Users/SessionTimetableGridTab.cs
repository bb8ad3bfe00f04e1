using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The session (shift) types of the employees, from the entity cache.
    /// </summary>
    public class SessionTimetableGridTab : EntityListTab<Data.SessionType>
    {
        public SessionTimetableGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<Data.SessionType> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.SessionType>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
