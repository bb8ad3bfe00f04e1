using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Reports.OP6;

namespace Brarovo.UI.PrintTemplates.Utils
{
    /// <summary>
    /// Builds the OP-6 sheets of an OLAP sub-report: asks the server for the sales report of the
    /// session and hands the grouped rows to the sub-report's print factory.
    /// </summary>
    public class OlapReportBuilder : ReportBuilder
    {
        private readonly Op6OlapReport olapReport;

        public OlapReportBuilder(Op6OlapReport olapReport)
        {
            this.olapReport = olapReport;
        }

        public override IMultiReportFactory BuildReport()
        {
            var report = ServiceClientFactory.OlapReportService.BuildReport(olapReport.ReportType, false,
                olapReport.GroupFields, new System.Collections.Generic.List<string>(), olapReport.AggregateFields,
                olapReport.Filters).CallSync();
            return olapReport.CreateFactory(olapReport.CreateData(report));
        }
    }
}
