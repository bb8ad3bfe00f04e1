using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CounteragentsReportParameter")]
    public class CounteragentsReportParameter : ReportParameter
    {
        private CounteragentType counteragentType;

        public CounteragentsReportParameter()
        {
        }

        public CounteragentType CounteragentType
        {
            get { return counteragentType; }
            set { counteragentType = value; }
        }
    }
}
