/*
 * Reads per-product cost data from the shared nomenclature cache's ProductCostPricesByDepartment
 * dictionary through Try-style lookups. Each lookup returns false and leaves its out value at the
 * default when the product has no entry or the wanted cost is null. The decimal-and-flag overload
 * of TryGetOperatingCost calls the EvaluableDecimalValue overload, which passes the cache
 * dictionary to TryGetOperatingCostByData, so that method holds the one operating-cost check.
 */
using System.Collections.Generic;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class CostPrices
    {
        public static bool TryGetLastCost(Product p, out decimal value)
        {
            value = default(decimal);
            ProductCostAndOutput info;
            decimal? lastCost;
            // Short-circuiting means lastCost is assigned only after TryGetValue succeeds, and a
            // null LastCost counts the same as a missing product.
            if (
                !BackofficeNomenclatureCache.Instance.ProductCostPricesByDepartment.TryGetValue(
                    p, out info) || ((lastCost = info.LastCost) == null))
            {
                return false;
            }
            value = lastCost.Value;
            return true;
        }

        public static bool TryGetOperatingCostByData(IDictionary<Product, ProductCostAndOutput> data, Product p, out EvaluableDecimalValue value)
        {
            value = null;
            ProductCostAndOutput info;
            // An entry can be present but hold null, so both the entry and its OperatingCost are
            // checked before either is used.
            if (!data.TryGetValue(p, out info) || (info == null) || (info.OperatingCost == null))
            {
                return false;
            }
            value = info.OperatingCost;
            return true;
        }

        public static bool TryGetOperatingCost(Product p, out EvaluableDecimalValue value)
        {
            return TryGetOperatingCostByData(BackofficeNomenclatureCache.Instance.ProductCostPricesByDepartment, p, out value);
        }


        /// <summary>
        /// The decimal and flag are written only on success, and on failure they stay 0 and false.
        /// </summary>
        public static bool TryGetOperatingCost(Product p, out decimal value, out bool isEvaluative)
        {
            value = default(decimal);
            isEvaluative = false;
            EvaluableDecimalValue operatingCost;
            var result = TryGetOperatingCost(p, out operatingCost);
            if (result)
            {
                // The decimal comes from GetValueOrFakeDefault on the nullable Value, and the
                // Evaluative flag is copied next to it so callers still get it after the wrapper
                // is unpacked.
                value = operatingCost.Value.GetValueOrFakeDefault();
                isEvaluative = operatingCost.Evaluative;
            }
            return result;
        }
    }
}
