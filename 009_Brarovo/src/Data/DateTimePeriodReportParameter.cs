using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DateTimePeriodReportParameter")]
    public class DateTimePeriodReportParameter : ReportParameter
    {
        private bool showTimeEditor;

        private DateTimePeriodReportParameterValue defaultValue;

        public DateTimePeriodReportParameter()
        {
        }

        public DateTimePeriodReportParameterValue DefaultValue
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
