using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FilterValuesSetCriteria")]
    public class FilterValuesSetCriteria : FilterCriteria
    {
        private object values;

        public FilterValuesSetCriteria()
        {
        }

        public object Values
        {
            get { return values; }
            set { values = value; }
        }
    }
}
