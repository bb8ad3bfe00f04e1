using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FilterRangeCriteria")]
    public class FilterRangeCriteria : FilterCriteria
    {
        private object to;

        private bool? includeLow;

        private bool? includeHigh;

        private object from;

        public FilterRangeCriteria()
        {
        }

        public object From
        {
            get { return from; }
            set { from = value; }
        }

        public bool? IncludeHigh
        {
            get { return includeHigh; }
            set { includeHigh = value; }
        }

        public bool? IncludeLow
        {
            get { return includeLow; }
            set { includeLow = value; }
        }

        public object To
        {
            get { return to; }
            set { to = value; }
        }
    }
}
