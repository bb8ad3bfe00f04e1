/*
 * Supports the foodcost screens: it turns a choice of minimum-price source into a dated price
 * window, runs foodcost analysis requests against the remote service, and picks products by group
 * and type or finds dishes that use given ingredients. Each remote method builds the service call
 * first, then runs it through an AsyncCallHelper tied to a window, returning the value on success
 * and null otherwise. Callers must therefore handle a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Foodcost {
    internal static class FoodcostHelper {
		public static FoodcostPricesSource BuildPricesSource(DateTime date, int age, MinPricesSource pricesSource) {
			// Both turns on both flags, so invoices and price lists are both consulted.
			var useInvoicesPrices = pricesSource.In(MinPricesSource.Invoices, MinPricesSource.Both);
			var usePriceListsPrices = pricesSource.In(MinPricesSource.PriceLists, MinPricesSource.Both);
			// The window ends at date and reaches back age days; for example, age 30 covers the 30
			// days before date up to date itself.
			return new FoodcostPricesSource(date.AddDays(-age), date, useInvoicesPrices, usePriceListsPrices);
		}

        public static FoodcostPriceDynamicsData GetPriceDynamicsData(Control owner, DateTime baseDateFrom, DateTime baseDateTo, DateTime reseachDateFrom,
            DateTime reseachDateTo, ICollection<DepartmentEntity> departments, ICollection<Guid> productGroupFiter,
            FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources, decimal expectedLossesPercent) {
            // A null department collection is passed on as null rather than as an empty set, so
            // the service receives no department set at all.
            var call = ServiceClientFactory.FoodcostAnalysisService.PriceDynamics(baseDateFrom,
                baseDateTo, reseachDateFrom, reseachDateTo,
                departments != null
                    ? departments.ToHashSet()
                    : null, productGroupFiter, pricesSource, transactionSources, expectedLossesPercent);

            // Without an explicit owner, the main form hosts the call.
            var task = new AsyncCallHelper<FoodcostPriceDynamicsData>(owner ?? MainFormInstance.MainForm);

            // A false result from Call means no value was obtained, so null is returned below.
            if (task.Call(call))
                return task.Value;

            return null;
        }

        public static FoodcostWhatIfData GetWhatIfData(Control owner, DateTime dateFrom, DateTime dateTo,
            ICollection<DepartmentEntity> departments, IReadOnlyCollection<Guid> productFilter, IReadOnlyCollection<Guid> dishFilter,
            FoodcostPricesSource pricesSource, ICollection<FoodcostTransactionSource> transactionSources) {
            // The product and dish filters are copied into lists here, so both must be non-null.
            var call = ServiceClientFactory.FoodcostAnalysisService.WhatIf(dateFrom,
                dateTo, departments != null
                    ? departments.ToHashSet()
                    : null, productFilter.ToList(), dishFilter.ToList(), pricesSource, transactionSources);

            var task = new AsyncCallHelper<FoodcostWhatIfData>(owner ?? MainFormInstance.MainForm);

            if (task.Call(call))
                return task.Value;

            return null;
        }

        public static FoodcostCouldSaveData GetCouldSaveData(Control owner, DateTime baseDateFrom, DateTime baseDateTo, DateTime researchDateFrom,
            DateTime researchDateTo, ICollection<DepartmentEntity> departments, ICollection<Guid> groupFilter,
            FoodcostPricesSource pricesSource, FoodcostPricesSource basePricesSource) {
            var call = ServiceClientFactory.FoodcostAnalysisService.CouldSave(baseDateFrom,
                baseDateTo, researchDateFrom, researchDateTo,
                departments.ToHashSet(), groupFilter, pricesSource, basePricesSource);

            var task = new AsyncCallHelper<FoodcostCouldSaveData>(owner ?? MainFormInstance.MainForm);

            if (task.Call(call))
                return task.Value;

            return null;
        }

        public static IEnumerable<ProductSizeKey> GetProductsBy(IEnumerable<ProductGroup> groups, IEnumerable<ProductType> availableTypes, bool considerSizes = true)
        {
            // A null groups argument disables the group filter, but availableTypes has no such
            // shortcut and must be supplied. With considerSizes true, a product can yield one key
            // per size.
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>().ConvertToProductSizeKeys(considerSizes)
                .Where(productSizeKey => (groups == null || groups.Contains(productSizeKey.Product.Parent)) &&
                                         (availableTypes.Contains(productSizeKey.Product.Type))
                );
        }

        public static IEnumerable<ProductSizeKey> GetAddictedDishes(IEnumerable<Product> ingredients) {
            // Usages are looked up as of today; the final argument is passed as null.
            var call = ServiceClientFactory.StoreService.GetProductUsages(DateTime.Today, ingredients.ToList(), null);

            // No owner is passed here, unlike the analysis methods, which fall back to the main
            // form.
            var task = new AsyncCallHelper<ICollection<Product>>(null);
            if (task.Call(call))
                return task.Value.ConvertToProductSizeKeys(true);

            return null;
        }

	}

}
