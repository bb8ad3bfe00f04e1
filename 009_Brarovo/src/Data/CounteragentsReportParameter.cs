using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CounteragentsReportParameter")]
    public class CounteragentsReportParameter : ReportParameter
    {
        private CounteragentsReportParameterKind counteragentType;

        public CounteragentsReportParameter()
        {
        }

        public CounteragentsReportParameterKind CounteragentType
        {
            get { return counteragentType; }
            set { counteragentType = value; }
        }
    }
}
