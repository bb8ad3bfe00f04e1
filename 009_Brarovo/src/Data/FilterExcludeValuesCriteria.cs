using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A filter that lets through every value except the ones given.</summary>
    [DataClass("FilterExcludeValuesCriteria")]
    public class FilterExcludeValuesCriteria : FilterValuesSetCriteria
    {
        public FilterExcludeValuesCriteria()
        {
        }

        public FilterExcludeValuesCriteria(params object[] values)
        {
            Values = new List<object>(values);
        }

        public FilterExcludeValuesCriteria(IEnumerable<object> values)
        {
            Values = new List<object>(values);
        }

        /// <summary>Every value but those of the set passes.</summary>
        public override bool IsValueChecked(object value)
        {
            return !Contains(value);
        }
    }
}
