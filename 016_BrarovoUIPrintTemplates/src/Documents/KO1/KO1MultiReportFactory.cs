using System;
using System.Collections.Generic;
using System.Linq;

using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Documents.KO1
{
    /// <summary>
    /// Builds one KO-1 cash order report for each set of properties, in the given order.
    /// </summary>
    public class KO1MultiReportFactory : IMultiReportFactory
    {
        private readonly List<KO1TemplateProperties> data;

        public KO1MultiReportFactory(IEnumerable<KO1TemplateProperties> data)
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

                StiReport report = new KO1TemplateContainer(properties).stiReport;
                report.Render(false);
                CurrentReport = report;
                reports.Add(report);
                updateAction.Invoke();
            }

            return reports;
        }
    }
}
