using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FilterSingleValueCriteria")]
    public class FilterSingleValueCriteria : FilterCriteria
    {
        private object value;

        public FilterSingleValueCriteria()
        {
        }

        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        /// <summary>Only the one value passes.</summary>
        public override bool IsValueChecked(object value)
        {
            return Equals(this.value, value);
        }
    }
}
