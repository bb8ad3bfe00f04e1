using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.EDI.EdiSystems
{
    /// <summary>
    /// The electronic data interchange systems of the entity cache.
    /// </summary>
    public class EdiSystemsTabPage : EntityListTab<Data.EdiSystem>
    {
        public EdiSystemsTabPage(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<Data.EdiSystem> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.EdiSystem>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
