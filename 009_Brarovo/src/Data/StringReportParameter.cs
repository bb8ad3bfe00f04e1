using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StringReportParameter")]
    public class StringReportParameter : ReportParameter
    {
        private int maxLength;

        private decimal defaultValue;

        public StringReportParameter()
        {
        }

        public decimal DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; }
        }
    }
}
