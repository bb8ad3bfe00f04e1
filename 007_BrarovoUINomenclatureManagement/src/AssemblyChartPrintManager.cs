/*
 * Queues one print job per requested product and size. StartPrint fetches assembly chart trees for
 * the distinct products from the products service and copies each tree once per ProductSizeKey. It
 * then adds one ReportPrintWorkItem per key to the inherited queue, in the order the keys were
 * supplied.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using System;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartPrintManager : AbstractPrintManager
    {
        private readonly List<ProductSizeKey> reportProducts;
        private readonly DepartmentEntity department;

        public AssemblyChartPrintManager(AbstractReportPrinterFactory abstractReportPrinterFactory, List<ProductSizeKey> reportProducts, DepartmentEntity department) :
            base(abstractReportPrinterFactory)
        {
            this.reportProducts = reportProducts;
            this.department = department;
        }

        /// <summary>
        /// Each key's product has to be present in sourceMap, or the indexer throws. A repeated key
        /// makes ToDictionary throw.
        /// </summary>
        private IDictionary<ProductSizeKey, AssemblyChartsTree> SplitBySizes(
            IDictionary<Product, AssemblyChartsTree> sourceMap,
            IEnumerable<ProductSizeKey> destinationKeys) {
            return destinationKeys.ToDictionary(
                productSizeKey => productSizeKey,
                productSizeKey => sourceMap[productSizeKey.Product].CreateCopyWithSize(productSizeKey.ProductSize));
        }

        public override bool StartPrint(PrinterSettings printerSettings)
        {
            // When no department was given, this falls back to the single chain or RMS department.
            var department = this.department ?? MultiDepartments.Instance.ChainOrRmsSingleDepartment;

            var chartsResponse = ServiceClientFactory.ProductsAssemblyChartService.GetAssemblyChartsTree(DateTime.Now,
                reportProducts.Select(productSizeKey => productSizeKey.Product).Distinct().ToList(), department);

            var resultResponse = new AsyncCallHelper<Dictionary<Product, AssemblyChartsTree>>();

            // If the call fails or returns no trees, nothing is queued and the method returns
            // false.
            if (!resultResponse.Call(chartsResponse) || resultResponse.Value.IsEmpty())
                return false;

            var chartsTree = SplitBySizes(resultResponse.Value, reportProducts);

            // Each key is looked up again in request order, so the jobs follow the order of
            // reportProducts rather than the dictionary's order.
            var sortedReportProducts = reportProducts
                .Select(productSizeKey => chartsTree.FirstOrDefault(chart => Equals(chart.Key, productSizeKey)));

            foreach (var chart in sortedReportProducts)
            {
                var workItem = new ReportPrintWorkItem(ReportPrinterFactory.CreateReportPrinter(chart.Value), printerSettings);
                queue.Add(workItem);
            }

            return true;
        }
    }
}
