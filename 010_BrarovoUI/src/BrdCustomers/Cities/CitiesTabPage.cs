using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.BRDCustomers.Cities
{
    /// <summary>
    /// The delivery cities of the entity cache.
    /// </summary>
    public class CitiesTabPage : EntityListTab<Data.City>
    {
        public CitiesTabPage()
            : base("Cities")
        {
        }

        protected override IEnumerable<Data.City> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.City>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
