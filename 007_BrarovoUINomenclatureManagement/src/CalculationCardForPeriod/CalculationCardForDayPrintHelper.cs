using System;
using System.Collections.Generic;
using System.Linq;

using Brarovo.Data;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.NomenclatureManagement.CalculationCardForPeriod
{
    /// <summary>
    /// Выполняет печать расчетной карточки за день.
    /// </summary>
    public static class CalculationCardForDayPrintHelper
    {
        /// <summary> Печатает текущие расчетные карточки для указанных блюд.</summary>
        /// <param name="withPreview">В режиме предварительного просмотра возможен перебор страниц для печати выбранного экземпляра карточки</param>
        public static void PrintProductsCurrentCharts(
            AbstractReportPrinterFactory factory,
            IEnumerable<ProductSizeKey> products,
            bool withPreview,
            DepartmentEntity department)
        {
            // Preview uses PrintAllInOneManager, which lets the user page through and pick the
            // copy to print. Direct print uses PrintWorkManager.
            if (withPreview)
                Print(factory, products, apm => new PrintAllInOneManager(apm), department);
            else
                Print(factory, products, apm => new PrintWorkManager(apm), department);
        }

        public static void Print(
            AbstractReportPrinterFactory factory,
            IEnumerable<ProductSizeKey> printedProducts,
            Func<AbstractPrintManager, AbstractWorkManager> workManagerCreator, DepartmentEntity department = null)
        {
            // ToList enumerates the product sequence once, here. The department may be null, which
            // is the default.
            AbstractPrintManager pm = new AssemblyChartPrintManager(factory, printedProducts.ToList(), department);
            ReportMultiPrintDialog.StartPrint(workManagerCreator(pm));
        }
    }
}
