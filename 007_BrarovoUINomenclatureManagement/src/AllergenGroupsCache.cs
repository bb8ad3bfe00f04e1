/*
 * Caches allergen groups per product for one department and one day, filling itself from the
 * products assembly service on demand. The constructor stores the department and the date cut to
 * midnight, then prefetches any given products. Both GetAllergens overloads answer from the
 * dictionary and ask the server only for missing products. Products the server leaves out are
 * stored with an empty set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Кэш данных о группах аллергенов для продуктов.
    /// </summary>
    public class AllergenGroupsCache : IAllergenGroupsCache
    {
        private readonly DateTime date;
        private readonly DepartmentEntity department;
        private readonly bool callSync;
        /// <summary>
        /// Entries are only added, never removed or refreshed, so a product keeps its first answer
        /// for the life of this instance.
        /// </summary>
        private readonly IDictionary<Product, HashSet<AllergenGroup>> cache = new Dictionary<Product, HashSet<AllergenGroup>>();

        public AllergenGroupsCache(DepartmentEntity department, DateTime date, IEnumerable<Product> products, bool callSync = false)
        {
            this.department = department;
            // Only the day is kept, so 10:30 and 18:00 on the same day both match in
            // ContainsAllergensDataFor.
            this.date = date.Date;
            this.callSync = callSync;
            var productsList = products?.ToList();
            if (productsList != null)
            {
                GetAllergens(productsList);
            }
        }

        /// <summary>
        /// Запрашивает аллергены для указанных продуктов.
        /// </summary>
        private IDictionary<Product, HashSet<AllergenGroup>> GetServerData(List<Product> products)
        {
            // An empty list skips the server call, but a null list is still passed on to the
            // service.
            if (products != null && products.IsEmpty())
            {
                return new Dictionary<Product, HashSet<AllergenGroup>>();
            }
            var serverCall = ServiceClientFactory.ProductsAssemblyInfoService.GetAllergenGroups(department, products, date);
            if (callSync)
            {
                return serverCall.CallSync();
            }
            var helper = new AsyncCallHelper<Dictionary<Product, HashSet<AllergenGroup>>>();
            // If the async call fails, each requested product gets an empty set, and callers then
            // cache that as "no allergens".
            return helper.Call(serverCall) ? helper.Value 
                : products?.ToDictionary(product => product, product => new HashSet<AllergenGroup>()) ?? new Dictionary<Product, HashSet<AllergenGroup>>();
        }

        public HashSet<AllergenGroup> GetAllergens(Product product)
        {
            HashSet<AllergenGroup> allergens;
            if (cache.TryGetValue(product, out allergens))
            {
                return allergens;
            }
            var serverData = GetServerData(new List<Product> { product });
            if (!serverData.TryGetValue(product, out allergens))
            {
                allergens = new HashSet<AllergenGroup>();
            }
            // Add cannot clash with an existing key, because TryGetValue above just missed.
            cache.Add(product, allergens);
            return allergens;
        }

        public IDictionary<Product, HashSet<AllergenGroup>> GetAllergens(IEnumerable<Product> products)
        {
            var productsList = products.ToList();
            // Distinct and Except keep keys unique, so ToDictionary does not throw on repeated
            // input; for [A, B, A] with A cached, result gets A and only B is requested.
            var cachedProducts = productsList.Where(product => cache.ContainsKey(product)).Distinct().ToList();
            var result = cachedProducts.ToDictionary(product => product, product => cache[product]);
            var notCachedProducts = productsList.Except(cachedProducts).ToList();                
            if (notCachedProducts.Any())
            {            
                var serverData = GetServerData(notCachedProducts);
                var notCachedProductsDictionary = notCachedProducts.ToDictionary(product => product, product => 
                    serverData.ContainsKey(product) ? serverData[product] : new HashSet<AllergenGroup>());
                // Обновить кэш.
                cache.AddRange(notCachedProductsDictionary);
                // Добавить к результату.
                result.AddRange(notCachedProductsDictionary);
            }
            return result;
        }

        public bool ContainsAllergensDataFor(DepartmentEntity department, DateTime date)
        {
            // The static Equals also covers a null department on either side.
            return Equals(this.department, department) && this.date == date.Date;
        }
    }
}
