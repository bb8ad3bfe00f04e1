/*
 * Holds nomenclature data for one product size. Supplier info and food values may be passed to the
 * constructor or loaded later by Init. Supplier info comes from today's supplier price lists and
 * all not-deleted supplier users. Food values come from the assembly chart valid at the current
 * time, fetched through a service call. Before Init, either collection may still be null.
 */
using System.Collections.Generic;
using System.Linq;

using Brarovo.Common.Extensions;
using Brarovo.Common.Models;

using Brarovo.Data;

using Brarovo.Framework.Data;

using Brarovo.UI.Common;
using Brarovo.UI.Common.Forms.PrintingExtensions;

using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.NomenclatureManagement
{
    public class LazyNomenclatureItemData : INomenclatureItemData
    {
        /// <summary>
        /// Only copies arguments; nothing is loaded until Init is called.
        /// </summary>
        public LazyNomenclatureItemData(ProductSizeKey productSizeKey, IEnumerable<ISupplierInfo> supplierInfos,
            IEnumerable<IFoodValueRecord> foodValueRecords, IEnumerable<AllergenGroup> allergenGroups, DepartmentEntity department)
        {
            Product = productSizeKey.Product;
            ProductSize = productSizeKey.ProductSize;
            FoodValueRecords = foodValueRecords;
            AllergenGroups = allergenGroups;
            SupplierInfos = supplierInfos;
            Department = department;
        }

        public Product Product { get; private set; }

        public ProductSize ProductSize { get; private set; }

        public DepartmentEntity Department { get; private set; }

        public IEnumerable<ISupplierInfo> SupplierInfos { get; private set; }

        public IEnumerable<IFoodValueRecord> FoodValueRecords { get; private set; }

        public IEnumerable<AllergenGroup> AllergenGroups { get; private set; }

        /// <summary>
        /// Loads only collections that are still null; a collection passed in, even an empty one,
        /// is kept, and a second call reloads nothing.
        /// </summary>
        public void Init()
        {
            if (SupplierInfos == null)
            {
                SupplierInfos = GetSupplierInfos();
            }
            if (FoodValueRecords == null)
            {
                FoodValueRecords = GetFoodValueRecords();
            }
        }

        private IEnumerable<ISupplierInfo> GetSupplierInfos()
        {
            // Price lists are requested as of today's date, without the time part.
            var supplierPrices = SupplierPriceRepository.Instance.GetAllPrices(
                MainFormInstance.MainForm, System.DateTime.Now.Date);

            var supplierInfoRecords = new List<SupplierInfoTreeRecord>();
            var suppliers = EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.Supplier).ToList();
            suppliers.ForEach(supplier =>
            {
                // One record per supplier, paired with that supplier's first price list or null if
                // it has none.
                supplierInfoRecords.Add(new SupplierInfoTreeRecord(supplier, supplierPrices.FirstOrDefault(p => p.Supplier.Equals(supplier))));
            });

            foreach (var supplierPriceList in supplierPrices)
            {
                // Only price list items whose native product has this product's Id become records.
                var supplierPriceListItems = supplierPriceList.AllNotDeletedItems().Where(i => i.NativeProduct.Id == Product.Id).ToList();
                supplierPriceListItems.ForEach(i =>
                {
                    supplierInfoRecords.Add(new SupplierInfoTreeRecord(i, supplierPriceList));
                });
            }

            // Keeps only records whose IsSupplierProductNode is true; the filter is lazy and runs
            // when the result is enumerated.
            return supplierInfoRecords.Where(rec => rec.IsSupplierProductNode);
        }

        private IEnumerable<IFoodValueRecord> GetFoodValueRecords()
        {
            var foodValuesAsyncCallHelper = new AsyncCallHelper<IDictionary<AssemblyChart, AssemblyChartVersionWarning>>();
            var callMethod = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsForProduct(Product);
            // When Call returns false, no chart is examined and the empty result below is
            // returned.
            if (foodValuesAsyncCallHelper.Call(callMethod))
            {
                var charts = foodValuesAsyncCallHelper.Value;
                // A null DateFrom becomes DateTime.MinValue and a null DateTo DateTime.MaxValue, so
                // a missing DateTo leaves the chart open-ended; the first matching chart wins.
                var actualChart = charts.Keys.FirstOrDefault(ac => ac.DateFrom.GetValueOrDefault() <= System.DateTime.Now && ac.DateTo.GetValueOrDefault(System.DateTime.MaxValue) >= System.DateTime.Now);
                if (actualChart != null)
                {
                    // Items are ordered by SortWeight before food values are computed from the
                    // chart.
                    actualChart.Items.Sort(item => item.SortWeight);
                    return AssemblyChartsRecalcHelper.GetFoodValueRecords(Product, actualChart, Product.CookingType, null, false, false, null);
                }
            }

            // Reached when the service call fails or no chart covers the current time.
            return Enumerable.Empty<IFoodValueRecord>();
        }
    }
}
