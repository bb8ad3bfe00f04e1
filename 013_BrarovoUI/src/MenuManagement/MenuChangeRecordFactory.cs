using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>
    /// Creates the grid records of a menu change document; the record keeps one price row per department.
    /// A restaurant's (or single department's) grid edits its department's prices in the row itself.
    /// </summary>
    public static class MenuChangeRecordFactory
    {
        public static MenuChangeRecord Create(ProductSizeKey productSizeKey, ICategoryProvider categoryProvider)
        {
            return MultiDepartments.Instance.IsRmsOrSingleDepartmentMode ? new MenuChangeRecordRms(productSizeKey, categoryProvider) : new MenuChangeRecordChain(productSizeKey, categoryProvider);
        }

        public static MenuChangeRecord Create(ProductSizeKey productSizeKey, ICollection<TreeMenuChangeDocumentItem> items, ICategoryProvider categoryProvider)
        {
            return MultiDepartments.Instance.IsRmsOrSingleDepartmentMode ? new MenuChangeRecordRms(productSizeKey, items, categoryProvider) : new MenuChangeRecordChain(productSizeKey, items, categoryProvider);
        }
    }
}
