using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FilterIncludeValuesCriteria")]
    public class FilterIncludeValuesCriteria : FilterCriteria
    {
        public FilterIncludeValuesCriteria()
        {
        }

        public FilterIncludeValuesCriteria(object arg0)
        {
        }
    }
}
