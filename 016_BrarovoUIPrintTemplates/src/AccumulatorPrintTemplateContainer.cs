using System.Linq;
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.StiSubreports;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.src
{
    /// <summary>
    /// Prints several containers as one report: each container's report (or its subreports) is
    /// added as a subreport with the given settings.
    /// </summary>
    public class AccumulatorPrintTemplateContainer : IPrintTemplateContainer
    {
        private readonly List<IPrintTemplateContainer> containers;
        private StiReport stiReport;

        public AccumulatorPrintTemplateContainer(IEnumerable<IPrintTemplateContainer> containers, bool isNotSavedDocument, StiSubreportSettings subreportSettings)
        {
            this.containers = containers.ToList();
            IsNotSavedDocument = isNotSavedDocument;
            SubreportSettings = subreportSettings ?? new StiSubreportSettings(false, false);
        }

        public StiSubreportSettings SubreportSettings { get; }

        public bool IsNotSavedDocument { get; }

        public StiReport StiReport => stiReport ?? (stiReport = BuildReport());

        private StiReport BuildReport()
        {
            var report = new StiReport();
            foreach (var container in containers)
            {
                var containerReport = container?.StiReport;
                if (containerReport == null)
                {
                    continue;
                }

                report.EngineVersion = containerReport.EngineVersion;
                report.ReportUnit = containerReport.ReportUnit;
                if (containerReport.SubReports.Count == 0)
                {
                    report.SubReports.Add(containerReport, SubreportSettings.ResetPageNumber, SubreportSettings.PrintOnPreviousPage);
                    continue;
                }

                foreach (StiReport subreport in containerReport.SubReports)
                {
                    report.SubReports.Add(subreport, SubreportSettings.ResetPageNumber, SubreportSettings.PrintOnPreviousPage);
                }
            }

            return report;
        }
    }
}
