using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DateTimePeriodReportParameter")]
    public class DateTimePeriodReportParameter : ReportParameter
    {
        private bool showTimeEditor;

        private decimal defaultValue;

        public DateTimePeriodReportParameter()
        {
        }

        public decimal DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public bool ShowTimeEditor
        {
            get { return showTimeEditor; }
            set { showTimeEditor = value; }
        }
    }
}
