using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Кеш номенклатурных данных, получаемых из CompositeUpdateService.GetBackOfficeNomenclatureUpdate.
    /// </summary>
    public class BackofficeNomenclatureCache : NomenclatureCache<BackOfficeNomenclatureUpdate>, IAllergenGroupsCache
    {
        /// <summary>
        /// The single shared instance comes from CacheFactory.
        /// </summary>
        public static BackofficeNomenclatureCache Instance
        {
            get { return CacheFactory<BackofficeNomenclatureCache>.instance; }
        }

        public BackofficeNomenclatureCache()
        {
            AllergenGroups = new Dictionary<Product, HashSet<AllergenGroup>>();
            ProductCostPricesByDepartment = new Dictionary<Product, ProductCostAndOutput>();
            LastInventoryDates = new Dictionary<Product, DateTime>();
            CurrentWriteoffStrategyForProducts = new Dictionary<Product, ProductWriteoffStrategy>();
            ProductUsagesSummary = new Dictionary<Guid, string>();
            ProductTreeWarnings = new Dictionary<ProductTreeEntity, ProductTreeWarning>();
            ProductsBalanceForDate = new Dictionary<Product, decimal>();
            Updated += OnUpdated;
        }

        /// <summary>
        /// Получает филиал для работы кеша концепции. (Всегда null для филиального объекта).
        /// </summary>
        public static DepartmentEntity Department => Brarovo.Common.CompanySetup.IsChain ? MultiDepartments.Instance.ChainSingleDepartment : null;

        /// <summary>
        /// Процесс изменения этого словаря происходит только в методе <see cref="OnUpdated"/>. Альтернативы отсутствуют.
        /// </summary>
        public IDictionary<Product, HashSet<AllergenGroup>> AllergenGroups { get; }

        /// <summary>
        /// Процесс изменения этого словаря происходит только в методе <see cref="OnUpdated"/>. Альтернативы отсутствуют.
        /// </summary>
        public IDictionary<Product, ProductCostAndOutput> ProductCostPricesByDepartment { get; }

        /// <summary>
        /// Процесс изменения этого словаря происходит только в методе <see cref="OnUpdated"/>. Альтернативы отсутствуют.
        /// </summary>
        /// <remarks>
        /// Может быть <see langword="null"/>, если нет ни одной инвентаризации по этому продукту.
        /// </remarks>
        public IDictionary<Product, DateTime> LastInventoryDates { get; }

        /// <summary>
        /// Процесс изменения этого словаря происходит только в методе <see cref="OnUpdated"/>. Альтернативы отсутствуют.
        /// </summary>
        public IDictionary<Product, ProductWriteoffStrategy> CurrentWriteoffStrategyForProducts { get; }

        /// <summary>
        /// Процесс изменения этого словаря происходит только в методе <see cref="OnUpdated"/>. Альтернативы отсутствуют.
        /// </summary>
        public IDictionary<Guid, string> ProductUsagesSummary { get; }

        /// <summary>
        /// Процесс изменения этого словаря происходит только в методе <see cref="OnUpdated"/>. Альтернативы отсутствуют.
        /// </summary>
        public IDictionary<ProductTreeEntity, ProductTreeWarning> ProductTreeWarnings { get; }

        /// <summary>
        /// Процесс изменения этого словаря происходит только в методе <see cref="OnUpdated"/>. Альтернативы отсутствуют.
        /// </summary>
        /// <remarks>
        /// Баланс продукта на складе на текущую дату. Создано для отслеживания еще не учтенных накладных в сервисе.
        /// </remarks>
        public IDictionary<Product, decimal> ProductsBalanceForDate { get; set; }

        public event CacheDataUpdated<IDictionary<Product, ProductCostAndOutput>> CostPricesUpdated;
        public event CacheDataUpdated<IDictionary<Product, HashSet<AllergenGroup>>> AllergenGroupsUpdated;
        public event CacheDataUpdated<IDictionary<Product, DateTime>> LastInventoryDatesUpdated;
        public event CacheDataUpdated<IDictionary<Product, ProductWriteoffStrategy>> CurrentWriteoffStrategyForProductsUpdated;
        public event CacheDataUpdated<IDictionary<Guid, string>> ProductUsagesSummaryUpdated;
        public event CacheDataUpdated<IDictionary<ProductTreeEntity, ProductTreeWarning>> ProductTreeWarningsUpdated;
        public event CacheDataUpdated<IDictionary<Product, decimal>> ProductsBalanceForDateUpdated;

        /// <summary>
        /// knownRevision tells the server which state this cache already holds. The forced variant
        /// and the cached variant both send it.
        /// </summary>
        protected override IServiceMethodCall<BackOfficeNomenclatureUpdate> GetServiceMethodCall(bool forced)
        {
            return forced
                ? ServiceClientFactory.CompositeUpdateService.GetBackOfficeNomenclatureUpdateForced(knownRevision, Department)
                : ServiceClientFactory.CompositeUpdateService.GetBackOfficeNomenclatureUpdateCached(knownRevision, Department);
        }

        /// <summary>
        /// This is the revision of the last update that was fully applied. It starts at 0.
        /// </summary>
        private int knownRevision;

        /// <summary>
        /// Each section is applied and its event is raised in turn. A null section leaves its
        /// dictionary unchanged and raises no event.
        /// </summary>
        private void OnUpdated(BackOfficeNomenclatureUpdate updateResult)
        {
            UpdateDictionary(updateResult.FullUpdate,
                             updateResult.AllergenGroups,
                             AllergenGroups,
                             result => AllergenGroupsUpdated?.Invoke(result));
            UpdateDictionary(updateResult.FullUpdate,
                             updateResult.ProductCostPricesByDepartment,
                             ProductCostPricesByDepartment,
                             result => CostPricesUpdated?.Invoke(result));
            UpdateDictionary(updateResult.FullUpdate,
                             updateResult.LastInventoryDates,
                             LastInventoryDates,
                             result => LastInventoryDatesUpdated?.Invoke(result));
            UpdateDictionary(updateResult.FullUpdate,
                             updateResult.CurrentWriteoffStrategyForProducts,
                             CurrentWriteoffStrategyForProducts,
                             result => CurrentWriteoffStrategyForProductsUpdated?.Invoke(result));
            UpdateDictionary(updateResult.FullUpdate,
                             updateResult.ProductUsagesSummary,
                             ProductUsagesSummary,
                             result => ProductUsagesSummaryUpdated?.Invoke(result));
            UpdateDictionary(updateResult.FullUpdate,
                             updateResult.ProductTreeWarnings,
                             ProductTreeWarnings,
                             result => ProductTreeWarningsUpdated?.Invoke(result));
            UpdateDictionary(updateResult.FullUpdate,
                             updateResult.ProductsBalanceForDate,
                             ProductsBalanceForDate,
                             result => ProductsBalanceForDateUpdated?.Invoke(result));

            // The revision is stored only after every section has been applied. If one of them
            // throws, the next request still sends the old revision.
            knownRevision = updateResult.Revision;
        }

        private void UpdateDictionary<TKey, TValue>(bool fullUpdate, IDictionary<TKey, TValue> updateResult,
                                                    IDictionary<TKey, TValue> cachedDictionary, Action<IDictionary<TKey, TValue>> updated)
        {
            // A null section means there is nothing for this dictionary in the update.
            if (updateResult == null)
            {
                return;
            }

            // A full update hands the whole section to Set instead of merging it key by key.
            if (fullUpdate)
            {
                cachedDictionary.Set(updateResult);
            }
            else
            {
                // In an incremental update a null value marks a key as deleted. For example, {A:
                // x, B: null} stores x under A and removes B. Removing a key that is absent does
                // nothing.
                var keysToRemove = new HashSet<TKey>();
                foreach (var keyValuePair in updateResult)
                {
                    if (keyValuePair.Value == null)
                    {
                        keysToRemove.Add(keyValuePair.Key);
                    }
                    else
                    {
                        cachedDictionary[keyValuePair.Key] = keyValuePair.Value;
                    }
                }
                foreach (var key in keysToRemove)
                {
                    cachedDictionary.Remove(key);
                }
            }

            // Subscribers receive the live cached dictionary, not a snapshot. The event fires for
            // every non-null section, even an empty incremental one.
            updated(cachedDictionary);
        }

        #region Allergenss

        /// <summary>
        /// Запрашивает аллергены для указанного продукта.
        /// </summary>
        public HashSet<AllergenGroup> GetAllergens(Product product)
        {
            // A product with no entry gets an empty set. The fallback set is allocated on every
            // call, even when the product is found.
            return AllergenGroups.GetOrDefault(product, new HashSet<AllergenGroup>());
        }

        /// <summary>
        /// Запрашивает аллергены для всех указанных продуктов.
        /// </summary>
        public IDictionary<Product, HashSet<AllergenGroup>> GetAllergens(IEnumerable<Product> products)
        {
            // The products must be distinct, because ToDictionary throws on a repeated key.
            return products.ToDictionary(product => product,
                product => AllergenGroups.GetOrDefault(product, new HashSet<AllergenGroup>()));
        }

        public bool ContainsAllergensDataFor(DepartmentEntity department, DateTime date)
        {
            // Если это филиал, то всегда запрашиваем свежие данные (пулатели могут меняться без смены бэк-офиса,
            // а браться все равно будут из кеша бэк-офиса.
            //
            // Если это холдинг, то за эту информацию не волнуемся, потому что она отображается только
            // у выделенного кеша нашего департамента.
            return false;
        }

        #endregion
    }
}
