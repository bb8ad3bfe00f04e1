using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesAnalysisReport")]
    public class SalesAnalysisReport
    {
        private ICollection<DateInterval> xyzIntervals;

        private List<SalesAnalysisDto> records = new List<SalesAnalysisDto>();

        public SalesAnalysisReport()
        {
        }

        public List<SalesAnalysisDto> Records
        {
            get { return records; }
            set { records = value; }
        }

        public ICollection<DateInterval> XyzIntervals
        {
            get { return xyzIntervals; }
            set { xyzIntervals = value; }
        }
    }
}
