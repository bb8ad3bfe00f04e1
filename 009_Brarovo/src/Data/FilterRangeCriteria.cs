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

        /// <summary>A value within the bounds passes (a bound itself when it is included; a missing bound does not limit).</summary>
        public override bool IsValueChecked(object value)
        {
            var comparable = value as IComparable;
            if (comparable == null)
                return from == null && to == null;
            if (from != null)
            {
                var low = comparable.CompareTo(from);
                if (low < 0 || (low == 0 && includeLow == false))
                    return false;
            }
            if (to != null)
            {
                var high = comparable.CompareTo(to);
                if (high > 0 || (high == 0 && includeHigh == false))
                    return false;
            }
            return true;
        }
    }
}
