/*
 * Options for an OLAP report control. The report type is fixed at construction. The constructor
 * turns on saving, setup mode, date-range selection and loading of general unique values, and
 * callers may switch these off afterwards. The settings, filters, details and setting names stay
 * null until assigned.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common.OLAP
{
    public class OlapReportControlParams
    {
        public OlapReports ReportType { get; private set; }
        public IEnumerable<OlapReportSetting> CustomSettings { get; set; }
        public string DefaultSettingName { get; set; }
        public string StartupSettingName { get; set; }
        public bool AllowSave { get; set; }
        public bool IsSetupMode { get; set; }
        public bool DateRangeSelectionVisible { get; set; }
        public bool NeedLoadGeneralUniqueValues { get; set; }

        public IDictionary<string, FilterCriteria> CustomFilters { get; set; }
        public ICollection<string> CustomDetails { get; set; }

        public OlapReportControlParams(OlapReports reportType)
        {
            ReportType = reportType;
            AllowSave = true;
            IsSetupMode = true;
            DateRangeSelectionVisible = true;
            NeedLoadGeneralUniqueValues = true;
        }
    }
}
