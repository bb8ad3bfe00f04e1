using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.UI.MenuTemplates
{
    /// <summary>
    /// The menu templates of the entity cache.
    /// </summary>
    public class MenuTemplateGridTab : EntityListTab<Data.MenuTemplate>
    {
        public MenuTemplateGridTab()
            : base("Menu templates")
        {
        }

        protected override IEnumerable<Data.MenuTemplate> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Data.MenuTemplate>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal" }; }
        }
    }
}
