using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CustomEnumReportParameter")]
    public class CustomEnumReportParameter : ReportParameter
    {
        private List<CustomEnumReportParameterValue> values = new List<CustomEnumReportParameterValue>();

        public CustomEnumReportParameter()
        {
        }

        public List<CustomEnumReportParameterValue> Values
        {
            get { return values; }
            set { values = value; }
        }
    }
}
