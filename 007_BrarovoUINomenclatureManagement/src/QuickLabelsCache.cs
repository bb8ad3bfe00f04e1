using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// The quick menus of the entity cache, found by section or by department (a department's own
    /// menu is the one without a section). UpdateCache reads them again after a save.
    /// </summary>
    internal class QuickLabelsCache
    {
        public static readonly QuickLabelsCache INSTANCE = new QuickLabelsCache();

        private readonly object mutex = new object();
        private List<QuickLabels> labels;

        private QuickLabelsCache()
        {
        }

        private List<QuickLabels> All
        {
            get
            {
                lock (mutex)
                {
                    if (labels == null)
                        labels = EntityManager.INSTANCE.GetAllNotDeleted<QuickLabels>();
                    return labels;
                }
            }
        }

        public void UpdateCache()
        {
            lock (mutex)
            {
                labels = EntityManager.INSTANCE.GetAllNotDeleted<QuickLabels>();
            }
        }

        /// <summary>The section's menu, or null when the section has none.</summary>
        public QuickLabels GetAllNotDeletedQuickLabelsBySection(RestaurantSection section)
        {
            if (section == null)
                return null;
            return All.FirstOrDefault(l => l.Section != null && l.Section.Id == section.Id);
        }

        /// <summary>The department's own menu (not a section's), or null when it has none.</summary>
        public QuickLabels GetAllNotDeletedQuickLabelsByDepartment(Department department)
        {
            if (department == null)
                return null;
            return All.FirstOrDefault(l => l.Section == null && l.Department != null && l.Department.Id == department.Id);
        }
    }
}
