using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BooleanReportParameter")]
    public class BooleanReportParameter : ReportParameter
    {
        private bool defaultValue;

        public BooleanReportParameter()
        {
        }

        public bool DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
    }
}
