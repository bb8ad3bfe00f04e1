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
    }
}
