using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// The company's departments as external systems address them (the "Legacy API" exchange):
    /// their names, ids and department codes, from the entity cache.
    /// </summary>
    public class ExternalHierarchyTab : EntityListTab<DepartmentEntity>
    {
        public ExternalHierarchyTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<DepartmentEntity> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>().OrderBy(d => d.NameLocal);
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal", "Id", "DepartmentId" }; }
        }
    }
}
