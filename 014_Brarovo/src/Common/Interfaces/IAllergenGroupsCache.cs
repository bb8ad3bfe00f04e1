using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.Interfaces
{
    /// <summary>
    /// The allergen groups of products (from their assembly charts) for a department and date.
    /// </summary>
    public interface IAllergenGroupsCache
    {
        HashSet<AllergenGroup> GetAllergens(Product product);

        IDictionary<Product, HashSet<AllergenGroup>> GetAllergens(IEnumerable<Product> products);

        /// <summary>
        /// Whether the cache was filled for that department and date.
        /// </summary>
        bool ContainsAllergensDataFor(DepartmentEntity department, DateTime date);
    }
}
