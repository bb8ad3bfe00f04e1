using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TerminalsScopeReportParameter")]
    public class TerminalsScopeReportParameter : ReportParameter
    {
        private TerminalsScopeReportParameterValue defaultValue;

        public TerminalsScopeReportParameter()
        {
        }

        public TerminalsScopeReportParameterValue DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
    }
}
