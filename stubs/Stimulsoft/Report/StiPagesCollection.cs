// Stand-in for the Stimulsoft report library (not served by NuGet): the pages of a report template.
using System.Collections;
using System.Collections.Generic;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report
{
    public class StiPagesCollection : IEnumerable<StiPage>
    {
        private readonly List<StiPage> items = new List<StiPage>();

        public int Count => items.Count;

        public StiPage this[int index] => items[index];

        internal void Add(StiPage page)
        {
            items.Add(page);
        }

        internal void Clear()
        {
            items.Clear();
        }

        public IEnumerator<StiPage> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
