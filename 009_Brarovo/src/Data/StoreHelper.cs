using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.Data
{
    /// <summary>
    /// The stores of the company as the entity cache holds them.
    /// </summary>
    public static class StoreHelper
    {
        /// <summary>
        /// The company's stores; with useMultiDepartmentConditions only those of the departments
        /// the back office works with; deleted ones only with includeDeleted.
        /// </summary>
        public static IEnumerable<Store> GetOwnedStores(bool useMultiDepartmentConditions = false, bool includeDeleted = false)
        {
            var stores = includeDeleted ? EntityManager.INSTANCE.GetAll<Store>() : EntityManager.INSTANCE.GetAllNotDeleted<Store>();
            return stores.Where(store => !useMultiDepartmentConditions || MultiDepartments.Instance.IsStoreVisible(store)).ToList();
        }
    }
}
