using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FilterIncludeValuesCriteria")]
    public class FilterIncludeValuesCriteria : FilterValuesSetCriteria
    {
        public FilterIncludeValuesCriteria()
        {
        }

        public FilterIncludeValuesCriteria(params object[] values)
        {
            Values = new List<object>(values);
        }

        public FilterIncludeValuesCriteria(IEnumerable<object> values)
        {
            Values = new List<object>(values);
        }

        /// <summary>Only the values of the set pass.</summary>
        public override bool IsValueChecked(object value)
        {
            return Contains(value);
        }
    }
}
