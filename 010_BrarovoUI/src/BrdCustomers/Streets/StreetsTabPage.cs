using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.BrdCustomers.Streets
{
    /// <summary>
    /// The delivery streets of the entity cache, with their cities.
    /// </summary>
    public class StreetsTabPage : EntityListTab<Data.Street>
    {
        public StreetsTabPage()
            : base(Configuration.Properties.Resources.Street)
        {
        }

        protected override IEnumerable<Data.Street> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.Street>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal", "City" }; }
        }
    }
}
