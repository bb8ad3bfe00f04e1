using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TerminalsScopeReportParameter")]
    public class TerminalsScopeReportParameter : ReportParameter
    {
        private decimal defaultValue;

        public TerminalsScopeReportParameter()
        {
        }

        public decimal DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
    }
}
