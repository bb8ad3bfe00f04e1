/*
 * Reuses the standard controller's text measuring but lowers the row limits to 20 in portrait and
 * 10 in landscape. These limits both cap the padding and clear the technology text on rows past
 * the 20th or 10th.
 */
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Brarovo.UI.PrintTemplates.Reports.ACPrintForm.ACReportControllers
{
    public class TechCardAssemblyChartReportController : AssemblyChartReportController
    {
        public TechCardAssemblyChartReportController(StiReport sourceReport) : base(sourceReport)
        {
        }

        protected override int GetMaxRowPerPage()
        {
            var orientation = GetReportOrientation();
            switch (orientation)
            {
                case StiPageOrientation.Portrait:
                    return 20;
                case StiPageOrientation.Landscape:
                    return 10;
                default:
                    return 20;
            }
        }
    }
}
