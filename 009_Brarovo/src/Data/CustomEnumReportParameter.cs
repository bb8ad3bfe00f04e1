using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CustomEnumReportParameter")]
    public class CustomEnumReportParameter : ReportParameter
    {
        private object values;

        public CustomEnumReportParameter()
        {
        }

        public object Values
        {
            get { return values; }
            set { values = value; }
        }
    }
}
