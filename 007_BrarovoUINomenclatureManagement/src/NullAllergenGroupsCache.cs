/*
 * Implements IAllergenGroupsCache with no stored data. Each lookup returns a new empty set or
 * dictionary, and ContainsAllergensDataFor always returns false, so callers never find cached
 * allergens for any product, department or date.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common.Interfaces;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class NullAllergenGroupsCache : IAllergenGroupsCache
    {
        public HashSet<AllergenGroup> GetAllergens(Product product)
        {
            return new HashSet<AllergenGroup>();
        }

        public IDictionary<Product, HashSet<AllergenGroup>> GetAllergens(IEnumerable<Product> products)
        {
            return new Dictionary<Product, HashSet<AllergenGroup>>();
        }

        public bool ContainsAllergensDataFor(DepartmentEntity department, DateTime date)
        {
            return false;
        }
    }
}
