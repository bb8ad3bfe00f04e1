/*
 * Asks a pricing service for new prices, calculated by fixed markup and threshold, for a set of
 * product-size keys across departments, then turns the per-department answer into per-product
 * tables of department prices. The constructor fixes the products, price category, date and
 * options. TryCalculate then makes the service call and fills DepartmentProductsPrices on success.
 * On failure it shows an error dialog. The static ReformatCalculatedPrices overloads do the
 * reshaping, and GetCostsFromServer fetches per-department product costs for a date through the
 * same async-call helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Pricing
{
    public class ProductPricesMarkupCalculator
    {
        /// <summary>
        /// Outer key is the product-size key and inner key the department. It is null until the
        /// first successful TryCalculate, and a failed call leaves the previous value in place.
        /// </summary>
        public Dictionary<ProductSizeComboKey, Dictionary<DepartmentEntity, decimal>> DepartmentProductsPrices { get; private set; }
        public ICollection<ProductSizeComboKey> Products { get; private set; }
        public ClientPriceCategory PriceCategory { get; private set; }
        public DateTime Date { get; private set; }
        public PricingOptionsDialogModel PricingOptions { get; private set; }
        public RoundRule RoundRule { get; private set; }

        public decimal Percent { get; private set; }

        public ProductPricesMarkupCalculator(ClientPriceCategory priceCategory, ICollection<ProductSizeComboKey> products, DateTime date,
            PricingOptionsDialogModel pricingOptions)
        {
            Products = products;
            Date = date;
            PricingOptions = pricingOptions;
            PriceCategory = priceCategory;
        }

        /// <summary>
        /// Returns false after showing the error message, so callers should read
        /// DepartmentProductsPrices only when this returns true.
        /// </summary>
        public bool TryCalculate(ICollection<DepartmentEntity> departments)
        {
            return GetPricesFromServer(departments);
        }

        private bool GetPricesFromServer(ICollection<DepartmentEntity> departments)
        {
            var request = new AsyncCallHelper<Dictionary<DepartmentEntity, Dictionary<ProductSizeComboKey, decimal>>>();
            // Products is copied into a HashSet, so duplicate keys are sent once, and Date.Date
            // drops the time of day before the request.
            var serviceMethod = ServiceClientFactory.ProductPriceFixedMarkupService.CalculatePricesWithFixedMarkupAndThresholdForDepartments(
                new HashSet<ProductSizeComboKey>(Products), departments, Date.Date, PricingOptions.ToPriceMarkupCalculationOptions(),
                PriceCategory);
            var success = request.Call(serviceMethod);
            if (success)
                DepartmentProductsPrices = ReformatCalculatedPrices(request.Value);
            else
                GuiUtil.ShowErrorMessage(null, Resources.CalculateByMarkupFailedToGetNewPrices, Resources.ErrorMessageCaption);
            return success;
        }

        /// <summary>
        /// Переформатирует данные (c от одного департамента Product в Price к от одного департамента ProductSizeComboKey в одинаковую цену для любого размера продукта).
        /// </summary>
        public static Dictionary<ProductSizeComboKey, Dictionary<DepartmentEntity, TPrice>> ReformatCalculatedPrices<TPrice>(
            Dictionary<DepartmentEntity, Dictionary<Product, TPrice>> byDepartment)
        {
            // Each Product is expanded through WithSizes into one key per size, all sharing that
            // product's price. The last two parts of each new key are left null.
            var list = new List<Triplet<ProductSizeComboKey, DepartmentEntity, TPrice>>();
            foreach (var prices in byDepartment)
            {
                var dep = prices.Key;
                var pricesByProductBase = prices.Value;
                foreach (var price in pricesByProductBase)
                {
                    var sizes = price.Key.WithSizes();
                    list.AddRange(sizes.Select(productSizeKey => new Triplet<ProductSizeComboKey, DepartmentEntity, TPrice>(
                        new ProductSizeComboKey(productSizeKey.Product, productSizeKey.ProductSize, null, null), dep, price.Value)));
                }
            }
            // Grouping depends on ProductSizeComboKey equality, so keys that compare equal merge
            // into one entry.
            var groupedByProduct = from rec in list
                                   group rec by rec.First;

            var result = new Dictionary<ProductSizeComboKey, Dictionary<DepartmentEntity, TPrice>>();
            foreach (var group in groupedByProduct)
            {
                // ToDictionary throws if one department appears twice in a group, for example when
                // expanded sizes yield equal keys in the same department.
                var cur = group.ToDictionary(r => r.Second, r => r.Third);
                result.Add(group.Key, cur);
            }
            return result;
        }

        /// <summary>
        /// Переформатирует данные (c от одного департамента ProductSizeComboKey в цену к от ProductSizeComboKey в цены по департаментам).
        /// </summary>
        public static Dictionary<ProductSizeComboKey, Dictionary<DepartmentEntity, TPrice>> ReformatCalculatedPrices<TPrice>(
            Dictionary<DepartmentEntity, Dictionary<ProductSizeComboKey, TPrice>> byDepartment)
        {
            // Inverts the nesting. For example, {D1: {K1: 10, K2: 12}, D2: {K1: 11}} becomes {K1:
            // {D1: 10, D2: 11}, K2: {D1: 12}}, and empty input gives an empty result.
            var list = new List<Triplet<ProductSizeComboKey, DepartmentEntity, TPrice>>();
            foreach (var prices in byDepartment)
            {
                var dep = prices.Key;
                var pricesByProductBase = prices.Value;
                foreach (var price in pricesByProductBase)
                    list.Add(new Triplet<ProductSizeComboKey, DepartmentEntity, TPrice>(price.Key, dep, price.Value));
            }
            var groupedByProduct = from rec in list
                                   group rec by rec.First;

            var result = new Dictionary<ProductSizeComboKey, Dictionary<DepartmentEntity, TPrice>>();
            foreach (var group in groupedByProduct)
            {
                var cur = group.ToDictionary(r => r.Second, r => r.Third);
                result.Add(group.Key, cur);
            }
            return result;
        }

        public static Dictionary<DepartmentEntity, Dictionary<Product, EvaluableDecimalValue>> GetCostsFromServer(DateTime date)
        {
            var getMethod = ServiceClientFactory.StoreService.GetNonEstimatedProductsCost(date);
            var asyncCall = new AsyncCallHelper<Dictionary<DepartmentEntity, Dictionary<Product, EvaluableDecimalValue>>>();
            // On failure this returns null without showing any message, unlike
            // GetPricesFromServer, so callers must check for null.
            if (!asyncCall.Call(getMethod))
                return null;
            return asyncCall.Value;
        }
    }
}
