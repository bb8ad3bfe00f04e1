/*
 * Base class for factories that turn a sorted map of OP6 headers to item lists into rendered
 * Stimulsoft reports. Subclasses store the map in data from their constructor and implement
 * CreateReport, and GenerateReports calls it to build a template container whose stiReport is
 * rendered.
 */
using System;
using System.Collections.Generic;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Reports.OP6
{
    public abstract class OP6MultiReportFactory : IMultiReportFactory
    {
        protected SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data;

        #region IMultiReportFactory Members

        public int Count
        {
            // A null map counts as zero entries.
            get { return data != null ? data.Count : 0; }
        }

        public StiReport CurrentReport { get; private set; }

        protected abstract PrintTemplateContainer CreateReport(OP6TemplateProperties properties,
            IEnumerable<OP6TemplateItem> items);

        public SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> Data
        {
            get { return data; }
        }

        public IEnumerable<StiReport> GenerateReports(Func<bool> cancelAction, Action updateAction)
        {
            var reports = new List<StiReport>();

            foreach (var kvp in data)
            {
                // cancelAction is checked before each entry; once it returns true, the remaining
                // entries are skipped, but the loop still runs to the end.
                if (cancelAction())
                {
                    continue;
                }

                if (CurrentReport == null)
                {
                    CurrentReport = CreateReport(kvp.Key, kvp.Value).stiReport;
                    CurrentReport.Render(false);
                }

                reports.Add(CurrentReport);
                updateAction();
            }

            return reports;
        }

        #endregion
    }
}
