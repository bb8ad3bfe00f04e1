/*
 * Builds and shows a printable food-value report, either for the chosen nomenclature items or,
 * when there is no selection, for every visible, not-deleted dish of the current department.
 * Assembly charts for those products come from one service call. The code then settles which
 * department the report belongs to, asking the user with a selection dialog when needed. Each
 * product, or each portion size on its scale, becomes one record. The records are sorted by name
 * and numbered from 1. A failed call or a cancelled department choice ends the process and nothing
 * is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.ProductValues;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    public static class NomenclatureFoodValueReportHelper
    {
        /// <summary>
        /// A null argument switches to all dishes. An empty sequence is not null, so it yields an
        /// empty product list and the report is still requested.
        /// </summary>
        public static void PrintValuesReport(IEnumerable<NomenclatureListItem> nomenclatureSelectedItems)
        {
            var products = new List<Product>();
            if (nomenclatureSelectedItems != null)
            {
                // Category rows are skipped. Each remaining item is loaded by its Id, whatever its
                // product type.
                products.AddRange(nomenclatureSelectedItems
                    .Where(item => !item.IsCategory)
                    .Select(item => EntityManager.INSTANCE.Get<Product>(item.Id)));
            }
            else
            {
                // Only this branch filters by type, keeping DISH products only.
                products.AddRange(
                    Product
                        .GetAllNotDeletedAndVisibleNativeProductsFor(MultiDepartments.Instance.ChainOrRmsSingleDepartment)
                        .Where(product => product.Type == ProductType.DISH));
            }
            var callHelper = new AsyncCallHelper<Dictionary<Product, ICollection<AssemblyChart>>>();
            // Charts are requested for the current moment. The result maps each product to its
            // chart collection, and the later steps use it as the product set.
            var methodCall = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsForProducts(DateTime.Now, products);
            // Returns silently when the call fails or brings back no value.
            if (!callHelper.Call(methodCall) || !callHelper.HasReturnValue)
            {
                return;
            }
            DepartmentEntity onlyDepartment;
            // False only when the user closes the department dialog without OK.
            if (!TryGetValueReportDepartment(callHelper.Value, out onlyDepartment))
            {
                return;
            }
            var container = BuildValueReport(onlyDepartment, callHelper.Value);
            PrintTemplateProvider.Instance.ShowReport(container, exportToExcel: false);
        }

        /// <summary>
        /// Has three outcomes: true with null for no department, true with a department, or false
        /// when the user cancels the choice.
        /// </summary>
        private static bool TryGetValueReportDepartment(Dictionary<Product, ICollection<AssemblyChart>> callResult, out DepartmentEntity value)
        {
            var value1 = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
            // Если владелец задан, но не может оформлять спецификации, то всё ок.
            if (value1 != null && !value1.CanHaveStoreSpecification)
            {
                value = null;
                return true;
            }
            // If no owner is set and no chart has per-department items, the loop ends and the null
            // owner is returned at the bottom as true.
            if (value1 == null)
            {
                // Если владелец не задан, и хоть одна спецификация содержит укладки по подразделениям, то просим его указать
                foreach (var pair in callResult)
                {
                    var assemblyCharts = pair.Value;
                    var isPerDepartment = IsAnyChartHasStoreSpecification(assemblyCharts);
                    if (isPerDepartment)
                    {
                        // The first product whose charts have store specifications decides the
                        // matter, so the dialog opens at most once. If no department can hold
                        // store specifications, null is returned without asking.
                        var data = BrarovoCompletionModels.INSTANCE.CreateAllDepartments(false);
                        if (data.Data.Cast<DepartmentEntity>().All(de => !de.CanHaveStoreSpecification))
                        {
                            value = null;
                            return true;
                        }
                        // The dialog lists only departments that can hold store specifications.
                        // Objects that are not departments pass the filter.
                        data.AddHardFilter(obj =>
                        {
                            var department = obj as DepartmentEntity;
                            return department == null || department.CanHaveStoreSpecification;
                        });
                        using (var dlg = new CompletionSelectValueForm(data))
                        {
                            dlg.AllowNullValue = false;
                            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                value = (DepartmentEntity) dlg.Value;
                                return true;
                            }
                            value = null;
                            return false;
                        }
                    }
                }
            }
            value = value1;
            return true;
        }

        /// <summary>
        /// Stops at the first item with a StoreSpecification. An empty collection gives false.
        /// </summary>
        private static bool IsAnyChartHasStoreSpecification(ICollection<AssemblyChart> assemblyCharts)
        {
            foreach (AssemblyChart ac in assemblyCharts)
            {
                if (ac.Items.Any(i => i.StoreSpecification != null))
                {
                    return true;
                }
            }
            return false;
        }

        private static ProductValuesTemplateContainer BuildValueReport(DepartmentEntity department, Dictionary<Product, ICollection<AssemblyChart>> allCharts)
        {
            // This resets Store on the shared CompanySetup instance before the legal name is read,
            // so the change is visible outside this report.
            CompanySetup.INSTANCE.Store = null;
            // With no department the department name is null.
            var templateProperties = new ProductValuesTemplateProperties(CompanySetup.INSTANCE.LegalName, department?.NameLocal, DateTime.Now);
            var items = new List<ProductValuesTemplateItem>();
            foreach (var pair in allCharts)
            {
                var product = pair.Key;
                var charts = pair.Value;
                if (product.ProductScale != null)
                {
                    // Если указана шкала порций, то пишем для каждой из них
                    var sizes = product.ProductScale.GetSizes(product);
                    foreach (var size in sizes)
                    {
                        // For a product without charts, DefaultIfEmpty substitutes a generated
                        // one-unit chart. That chart is built on every call, whether or not it is
                        // used.
                        var record = ProductValueRecord.Build(charts.DefaultIfEmpty(GetAssemblyChartForGoods(product)).First(), product, department, size);
                        items.Add(record);
                    }
                }
                else
                {
                    var record = ProductValueRecord.Build(charts.DefaultIfEmpty(GetAssemblyChartForGoods(product)).First(), product, department, null);
                    items.Add(record);
                }
            }

            // Comparer<string>.Default compares by the current culture and places null names
            // first. List.Sort is not stable, so the order of equal names is not fixed.
            items.Sort((p1, p2) => Comparer<string>.Default.Compare(p1.Name, p2.Name));

            // Numbering runs after sorting, so Num follows the name order: 1, 2, 3 and so on.
            int num = 1;
            foreach (var item in items)
            {
                item.Num = num++;
            }
            return new ProductValuesTemplateContainer(templateProperties, items);
        }

        /// <summary>
        /// The chart lives only in memory. It gets a new Guid, the current time for both dates, an
        /// empty image reference and AssembledAmount 1.
        /// </summary>
        private static AssemblyChart GetAssemblyChartForGoods(Product product)
        {
            // сгенерировать пустую укладку на 1 штуку
            return new AssemblyChart(Guid.NewGuid(), DateTime.Now, DateTime.Now, product, ProductWriteoffStrategy.AUTOMATIC, ProductSizeAssemblyStrategy.USE_SAME_CHART, AssemblyChartVersionCompatibility.NEW, new SavedImageInfo(Guid.Empty))
            {
                AssembledAmount = 1
            };
        }
    }
}
