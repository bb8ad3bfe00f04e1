using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CustomEnumReportParameter")]
    public class CustomEnumReportParameter : ReportParameter
    {
        private IEnumerable<CustomEnumReportParameterValue> values;

        public CustomEnumReportParameter()
        {
        }

        public IEnumerable<CustomEnumReportParameterValue> Values
        {
            get { return values; }
            set { values = value; }
        }
    }
}
