using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StringReportParameter")]
    public class StringReportParameter : ReportParameter
    {
        private int maxLength;

        private string defaultValue;

        public StringReportParameter()
        {
        }

        public string DefaultValue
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
