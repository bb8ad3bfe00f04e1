// Stand-in for the Stimulsoft report library (not served by NuGet): the sub-reports merged into one document.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Stimulsoft.Report
{
    public class StiReportsCollection : IEnumerable
    {
        private readonly List<Entry> items = new List<Entry>();

        public int Count => items.Count;

        public StiReport this[int index] => items[index].Report;

        public void Add(StiReport report)
        {
            Add(report, true, false);
        }

        public void Add(StiReport report, bool resetPageNumbers, bool printOnPreviousPage)
        {
            items.Add(new Entry(report, resetPageNumbers, printOnPreviousPage));
        }

        public void AddRange(StiReport[] reports)
        {
            foreach (var report in reports)
            {
                Add(report);
            }
        }

        internal IEnumerable<Entry> Entries => items;

        public IEnumerator GetEnumerator()
        {
            return items.Select(item => item.Report).GetEnumerator();
        }

        internal class Entry
        {
            public Entry(StiReport report, bool resetPageNumbers, bool printOnPreviousPage)
            {
                Report = report;
                ResetPageNumbers = resetPageNumbers;
                PrintOnPreviousPage = printOnPreviousPage;
            }

            public StiReport Report { get; }
            public bool ResetPageNumbers { get; }
            public bool PrintOnPreviousPage { get; }
        }
    }
}
