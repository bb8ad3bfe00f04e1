/*
 * Flattens an assembly chart tree into report rows by walking depth-first from the root chart's
 * product. Each ingredient row is followed immediately by the rows of its own sub-chart. Rows
 * carry their parent's item id and their tree level, and their amounts are scaled through the
 * parent row. The shared result list is refilled on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartTreeConverter
    {        
        private readonly AssemblyChartsTree source;
        private readonly List<ACReportProductItem> result = new List<ACReportProductItem>();

        private readonly object mutex = new object();

        public AssemblyChartTreeConverter(AssemblyChartsTree source) {
            this.source = source;
        }

        /// <summary>
        /// The lock keeps calls from interleaving on the shared list, and each call returns its own
        /// copy of the rows, so a later call does not change rows a caller still holds. The amount
        /// argument is unused.
        /// </summary>
        public List<ACReportProductItem> ConvertToReportData(decimal amount, DepartmentEntity department) {
            lock (mutex) {
                result.Clear();
                AddElementsRecursively(source.Root.Chart.Product, Guid.Empty, null, 1, department);
                return new List<ACReportProductItem>(result);
            }
        }

        private void AddElementsRecursively(Product product, Guid parentId, ACReportProductItem curReportItem,
            int treeLevel, DepartmentEntity department) {
            var tree = source.FindNodeByProduct(product);

            // The walk stops when the product has no chart node, which ends the recursion at plain
            // ingredients.
            if (tree == null)
                return;

            var productSizeVisibility = new AssemblyChartVisibilityCondition(source.ProductSize, tree.Chart);

            var items = tree.Chart.Items
                .Where(aci => productSizeVisibility.Satisfies(aci))
                .OrderBy(aci => aci.SortWeight);

            foreach (var item in items)
            {
                // With a department set, an item that has a store specification is kept only when
                // the department's membership in the list differs from Inverse. That means it is
                // listed and not inverted, or unlisted and inverted.
                if (department == null || item.StoreSpecification == null ||
                    item.StoreSpecification.Departments.Contains(department) != item.StoreSpecification.Inverse)
                {
                    var acReportItem = new ACReportProductItem(item, curReportItem,
                        tree.Chart.AssembledAmount, parentId, treeLevel);

                    result.Add(acReportItem);

                    // The walk descends only when the current chart's product is a dish, a
                    // prepared product or a modifier. Child rows take this item's id as their
                    // parent and sit one level deeper.
                    if (product.Type.Equals(ProductType.DISH) || product.Type.Equals(ProductType.PREPARED) || product.Type.Equals(ProductType.MODIFIER))
                        AddElementsRecursively(item.Product, item.Id, acReportItem, treeLevel + 1, department);
                }
            }
        }
    }
}
