// Stand-in: the client-side price-list cache. It keeps the menu prices the server's price-list update answers (current and next, per department, product and size) and asks the server again for the prices of a date.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    public class PriceListItemRepositoryInstance
    {
        public static readonly PriceListItemRepositoryInstance INSTANCE = new PriceListItemRepositoryInstance();

        /// <summary>The prices of the last refresh, as of its time.</summary>
        private PriceListUpdateDto held = new PriceListUpdateDto();

        private PriceListItemRepositoryInstance()
        {
        }

        /// <summary>Raised after every refresh, with what the server answered (empty when the call failed).</summary>
        public event Action<PriceListUpdateDto> Updated;

        public void UpdateNow()
        {
            UpdateNow(PriceListUpdateCallType.OTHER);
        }

        public void UpdateNow(PriceListUpdateCallType callType)
        {
            UpdateNow(null, callType);
        }

        /// <summary>
        /// Takes the prices of now for the departments (null: for all of them) from the server; the
        /// prices held for other departments stay.
        /// </summary>
        public void UpdateNow(HashSet<DepartmentEntity> departments, PriceListUpdateCallType callType)
        {
            var update = Load(DateTime.Now, departments, null);
            if (update != null)
            {
                var kept = new PriceListUpdateDto();
                if (departments != null)
                {
                    Keep(held.CurrentPrices, kept.CurrentPrices, departments);
                    Keep(held.NextPrices, kept.NextPrices, departments);
                }
                foreach (var price in update.CurrentPrices)
                    kept.CurrentPrices[price.Key] = price.Value;
                foreach (var price in update.NextPrices)
                    kept.NextPrices[price.Key] = price.Value;
                held = kept;
            }
            var handler = Updated;
            if (handler != null)
                handler(update ?? new PriceListUpdateDto());
        }

        public bool IncludedInMenu(Product product, DepartmentEntity department, bool checkExcluded, DateTime? date)
        {
            bool isIncludedAndExcluded;
            return IncludedInMenu(product, department, checkExcluded, out isIncludedAndExcluded, date);
        }

        /// <summary>
        /// Whether a held price of the product (of any size) in the department (any department when
        /// none is given) includes it in the menu at the date (now when none is given); with
        /// checkExcluded, isIncludedAndExcluded tells that another of its prices there excludes it.
        /// </summary>
        public bool IncludedInMenu(Product product, DepartmentEntity department, bool checkExcluded, out bool isIncludedAndExcluded, DateTime? date)
        {
            var at = date ?? DateTime.Now;
            var prices = held.CurrentPrices.Concat(held.NextPrices)
                .Where(price => Equals(price.Key.Product, product) && (department == null || Equals(price.Key.Department, department))
                                && price.Value.DateFrom <= at && at < price.Value.DateTo)
                .Select(price => price.Value).ToList();
            var included = prices.Any(price => price.Included);
            isIncludedAndExcluded = checkExcluded && included && prices.Any(price => !price.Included);
            return included;
        }

        public Dictionary<ProductSizeComboKey, decimal> GetPricesForCategory(HashSet<ProductSizeComboKey> keys, DepartmentEntity department,
            ClientPriceCategory category, DateTime date, PriceListUpdateCallType callType)
        {
            var prices = GetPricesForCategory(new HashSet<ProductSizeKey>(keys.Select(key => key.ToProductSizeKey())), department, category, date, callType);
            var result = new Dictionary<ProductSizeComboKey, decimal>();
            foreach (var key in keys)
            {
                decimal price;
                if (prices.TryGetValue(key.ToProductSizeKey(), out price))
                    result[key] = price;
            }
            return result;
        }

        /// <summary>
        /// The menu prices of the products and sizes in the department at the date for the price
        /// category (null: the base price), asked from the server; a product not in the menu then
        /// gets none.
        /// </summary>
        public Dictionary<ProductSizeKey, decimal> GetPricesForCategory(HashSet<ProductSizeKey> keys, DepartmentEntity department,
            ClientPriceCategory category, DateTime date, PriceListUpdateCallType callType)
        {
            var result = new Dictionary<ProductSizeKey, decimal>();
            if (keys.Count == 0)
                return result;
            var departments = department == null ? null : new HashSet<DepartmentEntity> { department };
            var update = Load(date, departments, new HashSet<Product>(keys.Select(key => key.Product)));
            if (update == null)
                return result;
            foreach (var price in update.CurrentPrices)
            {
                var key = price.Key.ProductSizeKey;
                if (!keys.Contains(key) || result.ContainsKey(key) || (department != null && !Equals(price.Key.Department, department)))
                    continue;
                var included = price.Value.Included;
                bool includedForCategory;
                if (category != null && price.Value.IncludedForCategories != null && price.Value.IncludedForCategories.TryGetValue(category.Id, out includedForCategory))
                    included = includedForCategory;
                decimal categoryPrice;
                var value = category != null && price.Value.PricesForCategories != null && price.Value.PricesForCategories.TryGetValue(category.Id, out categoryPrice)
                    ? categoryPrice : price.Value.Price;
                if (included && value.HasValue)
                    result[key] = value.Value;
            }
            return result;
        }

        /// <summary>The server's price-list update at the date for the departments and products (null: all); null when the call failed.</summary>
        private static PriceListUpdateDto Load(DateTime date, HashSet<DepartmentEntity> departments, HashSet<Product> products)
        {
            var call = ServiceClientFactory.PriceListUpdateService.GetPriceListUpdate(-1, null, date, false, departments, products, new HashSet<Guid> { Guid.Empty });
            var helper = new AsyncCallHelper<PriceListUpdateDto>();
            return helper.Call(call) && helper.Value != null ? helper.Value : null;
        }

        private static void Keep(Dictionary<PriceListItemKey, PriceListItemDto> from, Dictionary<PriceListItemKey, PriceListItemDto> to, HashSet<DepartmentEntity> refreshed)
        {
            foreach (var price in from.Where(price => !refreshed.Contains(price.Key.Department)))
                to[price.Key] = price.Value;
        }
    }
}
