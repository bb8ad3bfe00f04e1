using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FilterCriteria")]
    public class FilterCriteria
    {
        public FilterCriteria()
        {
        }

        public bool IsValueChecked(object arg0)
        {
            return default(bool);
        }
    }
}
