/*
 * Drives calculation card printing for a period. PrintCalculationCardForPeriod opens the
 * properties dialog, which later calls Print with the collected data. Print picks a work manager
 * and hands it to the multi-print dialog. CreateReport turns one product's OP1ReportData into an
 * OP1 extended template: common header values, one column of totals per period, and one row per
 * component, ordered by the norm in the first period.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates.Documents.OP1;
using Brarovo.UI.PrintTemplates.Documents.OP1Extended;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;
using Resources = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    public static class CalculationCardForPeriodHelper
    {
        public static void PrintCalculationCardForPeriod(List<Product> products)
        {
            // The dialog is shown modally and disposed when it closes; all printing happens from
            // inside it.
            using (var dialog = new CalculationCardForPeriodPropertiesDialog(products))
            {
                dialog.ShowDialog();
            }
        }

        public static void Print(AbstractReportPrinterFactory factory, CalculationCardForPeriodData calculationCardForPeriodData, bool showBeforePrint)
        {
            AbstractPrintManager printManager = new CalculationCardForPeriodPrintManager(factory, calculationCardForPeriodData);

            // True selects PrintAllInOneManager and false selects PrintWorkManager; both wrap the
            // same print manager.
            AbstractWorkManager pdfManager = showBeforePrint ? 
                (AbstractWorkManager)new PrintAllInOneManager(printManager)
                : new PrintWorkManager(printManager);

            ReportMultiPrintDialog.StartPrint(pdfManager);
        }

        public static OP1ExtendedTemplateContainer CreateReport(CalculationCardForPeriodReportData calculationCardForPeriodReportData)
        {
            // A missing wrapper or missing report data yields null instead of a template.
            if (calculationCardForPeriodReportData == null || calculationCardForPeriodReportData.OutputOP1ReportData == null)
            {
                return null;
            }

            CalculationCardForPeriodData input = calculationCardForPeriodReportData.InputCalculationCardForPeriodData;
            var reportData = calculationCardForPeriodReportData.OutputOP1ReportData;
            var product = reportData.Product;

            // The department is assigned on the shared CompanySetup instance before LegalName and
            // OrgDevelopment are read, and the assignment stays in place after this method
            // returns.
            CompanySetup.INSTANCE.Department = input.Department;
            var commonProperties = new OP1ExtendedTemplateProperties(
                            CompanySetup.INSTANCE.LegalName,
                            CompanySetup.INSTANCE.OrgDevelopment,
                            product.NameLocal,
                            product.Code,
                            product.Num,
                            input.DateTo,
                            product.MainUnit.MainUnit ? Resources.CalculationCardForPeriodOP1Norm10KiloText : Resources.CalculationCardForPeriodOP1Norm100DishText,
                            product.PriceMarkupPercent.GetValueOrFakeDefault(),
                            input.WorksManager,
                            input.Accountant,
                            input.Leader,
                            reportData.FirstNumber
                            );

            var subProperties = new OP1ExtendedTemplateSubProperties();
            subProperties.Num1 = reportData.FirstNumber;
            // Each index i is one period column, so the number of entries in PropertiesList sets
            // the number of columns filled in both the sub-properties and every item row.
            for (int i = 0; i < reportData.PropertiesList.Count; i++)
            {
                subProperties.SetPeriod(reportData.PropertiesList[i].DateFrom.GetValueOrFakeDefault(), i);
                subProperties.SetSum(reportData.PropertiesList[i].Sum.GetValueOrFakeDefault(), i);
                subProperties.SetAddPriceSum(reportData.PropertiesList[i].AddPriceSum.GetValueOrFakeDefault(), i);
                subProperties.SetAddPricePercent(GetAddPricePercent(reportData, i), i);
                subProperties.SetSalePrice(reportData.PropertiesList[i].SalePrice.GetValueOrFakeDefault(), i);
                subProperties.SetProductOut(reportData.PropertiesList[i].ProductOut.GetValueOrFakeDefault(), i);
            }

            var items = new List<OP1ExtendedTemplateItem>();
            int count = 0;
            foreach (var key in reportData.ItemsListMap.Keys)
            {
                // The starting number only follows key order; the rows are renumbered after
                // sorting.
                var item = new OP1ExtendedTemplateItem(++count, key.NameLocal, key.Num);
                // The sort key is the norm in the first period. A component missing from that
                // period gets -10000000, so it sorts below the others in the descending sort.
                item.SortCriterion = reportData.ItemsListMap[key][0] == null ? (decimal)-10000000 : reportData.ItemsListMap[key][0].Norm.GetValueOrFakeDefault();
                for (int i = 0; i < reportData.PropertiesList.Count; i++)
                {
                    bool empty = reportData.ItemsListMap[key][i] == null;
                    // A missing cell becomes a placeholder with null norm, price and sum, and its
                    // measure unit is printed as "-".
                    var value = reportData.ItemsListMap[key][i] ?? new OP1AssemblyChartItemProperties(count, key, null, null, null);

                    item.SetNorm(value.Norm, i);
                    item.SetMeasureUnit(empty ? "-" : value.Product.MainUnit.NameLocal, i);
                    item.SetPrice(value.CostPrice, i);
                    item.SetSum(value.Sum, i);
                }


                items.Add(item);
            }
            // Rows are ordered by descending SortCriterion, so the component with the largest
            // first-period norm comes first.
            items.Sort((it1, it2) => it2.SortCriterion.CompareTo(it1.SortCriterion));
            count = 0;
            // Rows are renumbered 1 to n in their sorted order.
            items.ForEach(it => it.Num = ++count);

            return new OP1ExtendedTemplateContainer(commonProperties, subProperties, items);
        }

        /// <summary>
        /// The markup percent is AddPriceSum times 100 divided by Sum; for example, a sum of 200
        /// and a markup of 50 give 25. A zero Sum gives null, which avoids a division by zero.
        /// </summary>
        private static decimal? GetAddPricePercent(OP1ReportData reportData, int index)
        {
            return reportData.PropertiesList[index].Sum.GetValueOrFakeDefault() == 0
                ? (decimal?)null
                : reportData.PropertiesList[index].AddPriceSum.GetValueOrFakeDefault() * 100 / reportData.PropertiesList[index].Sum.GetValueOrFakeDefault();
        }
    }
}
