using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("NumberReportParameter")]
    public class NumberReportParameter : ReportParameter
    {
        private NumberReportParameterKind parameterKind;

        private decimal? minValue;

        private decimal? maxValue;

        private decimal? defaultValue;

        public NumberReportParameter()
        {
        }

        public decimal? DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public decimal? MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        public decimal? MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public NumberReportParameterKind ParameterKind
        {
            get { return parameterKind; }
            set { parameterKind = value; }
        }
    }
}
