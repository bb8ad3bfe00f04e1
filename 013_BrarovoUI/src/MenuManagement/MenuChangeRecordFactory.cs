using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>
    /// Creates the grid records of a menu change document; the record keeps one price row per department.
    /// </summary>
    public static class MenuChangeRecordFactory
    {
        public static MenuChangeRecord Create(ProductSizeKey productSizeKey, ICategoryProvider categoryProvider)
        {
            return new MenuChangeRecordChain(productSizeKey, categoryProvider);
        }

        public static MenuChangeRecord Create(ProductSizeKey productSizeKey, ICollection<TreeMenuChangeDocumentItem> items, ICategoryProvider categoryProvider)
        {
            return new MenuChangeRecordChain(productSizeKey, items, categoryProvider);
        }
    }
}
