/*
 * Pairs the dialog's input settings with the report data for one product, which is what
 * CalculationCardForPeriodHelper.CreateReport consumes. CreateReport returns null when this
 * wrapper or its report data is null. Both values are fixed at construction.
 */
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class CalculationCardForPeriodReportData
    {
        public CalculationCardForPeriodReportData(CalculationCardForPeriodData inputCalculationCardForPeriodData, OP1ReportData outputOP1ReportData)
        {
            this.inputCalculationCardForPeriodData = inputCalculationCardForPeriodData;
            this.outputOP1ReportData = outputOP1ReportData;
        }

        private readonly CalculationCardForPeriodData inputCalculationCardForPeriodData;

        private readonly OP1ReportData outputOP1ReportData;

        public CalculationCardForPeriodData InputCalculationCardForPeriodData
        {
            get { return inputCalculationCardForPeriodData; }
        }

        public OP1ReportData OutputOP1ReportData
        {
            get { return outputOP1ReportData; }
        }
    }
}
