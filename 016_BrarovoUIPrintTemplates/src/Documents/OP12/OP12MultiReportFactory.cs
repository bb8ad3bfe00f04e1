/*
 * Turns a sorted map of OP12 headers and their rows into a list of rendered Stimulsoft reports,
 * one per header, in the key order set by OP12TemplateProperties.CompareTo.
 */
using System;
using System.Collections.Generic;

using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Documents.OP12
{
    /// <summary>
    ///  Реализация фабрики, генерирующей несколько отчетов в одном потоке
    /// </summary>
    public class OP12MultiReportFactory : IMultiReportFactory
    {
        readonly SortedDictionary<OP12TemplateProperties, IEnumerable<OP12TemplateItem>> data;

        public OP12MultiReportFactory(SortedDictionary<OP12TemplateProperties, IEnumerable<OP12TemplateItem>> data)
        {
            this.data = data;
        }

        public int Count => data == null ? 0 : data.Count;

        public StiReport CurrentReport { get; private set; }

        public IEnumerable<StiReport> GenerateReports(Func<bool> cancelAction, Action updateAction)
        {
            List<StiReport> reports = new List<StiReport>();

            foreach (var record in data)
            {
                // An entry is skipped whenever cancelAction returns true. Because this is continue
                // rather than break, the check runs again for each later entry, and reports
                // rendered so far are still returned.
                if (cancelAction.Invoke())
                {
                    continue;
                }

                StiReport report = new OP12TemplateContainer(record.Key, record.Value, false).stiReport;
                report.Render(false);
                reports.Add(report);
                updateAction.Invoke();
            }

            return reports;
        }
    }

}
