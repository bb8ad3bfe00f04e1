using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Data
{
    /// <summary>Helpers over the stores of a document.</summary>
    public static class StoreExtensions
    {
        /// <summary>The departments the stores belong to, each once, in the stores' order.</summary>
        public static List<DepartmentEntity> AssignedDepartments(this IEnumerable<Store> stores)
        {
            if (stores == null)
            {
                return new List<DepartmentEntity>();
            }

            return stores.Where(store => store != null)
                .Select(store => store.GetDepartmentEntity())
                .Where(department => department != null)
                .Distinct()
                .ToList();
        }

        /// <summary>The names of the stores, in their order, separated by commas; empty for none.</summary>
        public static string AsString(this IEnumerable<Store> stores)
        {
            if (stores == null)
            {
                return string.Empty;
            }

            return string.Join(", ", stores.Where(store => store != null).Select(store => store.NameLocal));
        }
    }
}
