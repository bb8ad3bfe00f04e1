using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A column of an employee's personal report, with the group of values it shows.</summary>
    [DataClass("EmployeeReportColumn")]
    public class EmployeeReportColumn : ReportColumn
    {
        public EmployeeReportColumnGroup Group { get; set; }
    }
}
