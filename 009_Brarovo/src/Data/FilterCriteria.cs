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

        /// <summary>Whether the filter lets the value through (one that names no values lets every value through).</summary>
        public virtual bool IsValueChecked(object value)
        {
            return true;
        }
    }
}
