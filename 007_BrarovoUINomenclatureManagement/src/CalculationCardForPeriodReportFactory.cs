/*
 * Turns a period calculation card entry into a print template through
 * CalculationCardForPeriodHelper. Any other kind of report data, including null, yields null.
 */
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.NomenclatureManagement
{
    public class CalculationCardForPeriodReportFactory : AbstractReportPrinterFactory
    {
        public override IPrintTemplateContainer CreateReportPrinter(object reportData)
        {
            if (!(reportData is CalculationCardForPeriodReportData))
                return null;

            return CalculationCardForPeriodHelper.CreateReport(reportData as CalculationCardForPeriodReportData);
        }
    }
}
