using System;
using System.Collections.Generic;
using System.Linq;

using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Documents.KO2
{
    /// <summary>
    /// Builds one KO-2 cash order report for each set of properties, in the given order.
    /// </summary>
    public class KO2MultiReportFactory : IMultiReportFactory
    {
        private readonly List<KO2TemplateProperties> data;

        public KO2MultiReportFactory(IEnumerable<KO2TemplateProperties> data)
        {
            this.data = data.ToList();
        }

        public int Count => data.Count;

        public StiReport CurrentReport { get; private set; }

        public IEnumerable<StiReport> GenerateReports(Func<bool> cancelAction, Action updateAction)
        {
            var reports = new List<StiReport>();
            foreach (var properties in data)
            {
                if (cancelAction.Invoke())
                {
                    continue;
                }

                StiReport report = new KO2TemplateContainer(properties).stiReport;
                report.Render(false);
                CurrentReport = report;
                reports.Add(report);
                updateAction.Invoke();
            }

            return reports;
        }
    }
}
