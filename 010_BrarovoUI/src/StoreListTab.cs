using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;

namespace StoreCommon
{
    /// <summary>
    /// The stores of the entity cache.
    /// </summary>
    public class StoreListTab : EntityListTab<Store>
    {
        public StoreListTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<Store> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Store>();
        }

        /// <summary>A store opens in its editor.</summary>
        protected override void Open(Store record)
        {
            new StoreEditorFactory().ShowEntityEditor(record);
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "Code" }; }
        }
    }
}
