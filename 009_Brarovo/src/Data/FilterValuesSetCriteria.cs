using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FilterValuesSetCriteria")]
    public class FilterValuesSetCriteria : FilterCriteria
    {
        private ICollection<object> values = new List<object>();

        public FilterValuesSetCriteria()
        {
        }

        public ICollection<object> Values
        {
            get { return values; }
            set { values = value; }
        }

        /// <summary>Whether the value is among the values of the set.</summary>
        protected bool Contains(object value)
        {
            return values != null && values.Contains(value);
        }
    }
}
