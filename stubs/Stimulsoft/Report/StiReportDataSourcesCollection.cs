// Stand-in for the Stimulsoft report library (not served by NuGet): the data sources a designer form gives its report.
using System.Collections;
using System.Collections.Generic;
using Stimulsoft.Report.Design;

namespace Stimulsoft.Report
{
    public class StiReportDataSourcesCollection : IEnumerable<StiReportDataSource>
    {
        private readonly List<StiReportDataSource> items = new List<StiReportDataSource>();

        public int Count => items.Count;

        public void Add(StiReportDataSource dataSource)
        {
            items.Add(dataSource);
        }

        public IEnumerator<StiReportDataSource> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
