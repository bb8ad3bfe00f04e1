/*
 * Queues one print job for each report entry of a period calculation card. StartPrint asks the
 * factory given to the constructor for a template per entry and adds it, with the printer
 * settings, to the inherited queue.
 */
using System.Drawing.Printing;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.NomenclatureManagement
{
    public class CalculationCardForPeriodPrintManager : AbstractPrintManager
    {
        private readonly CalculationCardForPeriodData data;

        public CalculationCardForPeriodPrintManager(AbstractReportPrinterFactory abstractReportPrinterFactory, CalculationCardForPeriodData data) : base(abstractReportPrinterFactory)
        {
            this.data = data;
        }

        public override bool StartPrint(PrinterSettings printerSettings)
        {
            // Without report entries nothing is queued, and false tells the caller that printing
            // did not start.
            if (data.ReportData == null)
                return false;
            foreach (var reportData in data.ReportData)
            {
                // Each entry is paired with the shared period data, so the factory receives both.
                var reportPrintWorkItem = new ReportPrintWorkItem(ReportPrinterFactory.CreateReportPrinter(new CalculationCardForPeriodReportData(data, reportData)), printerSettings);
                queue.Add(reportPrintWorkItem);
            }
            return true;
        }
    }
}
