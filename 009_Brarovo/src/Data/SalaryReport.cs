using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Salaries of the employees over a period: a row per employee (and role) with worked time,
    /// accrued sums, advances, payments and the total due.
    /// </summary>
    [DataClass("SalaryReport")]
    public class SalaryReport : BrarovoReport
    {
        public DateInterval DateInterval { get; set; }

        public ReportColumn EmployeeIdColumn { get; set; }

        public ReportColumn EmployeeNameColumn { get; set; }

        public ReportColumn EmployeeCodeColumn { get; set; }

        /// <summary>The employee's role of the row (a Role value).</summary>
        public ReportColumn EmployeeRoleColumn { get; set; }

        public ReportColumn EmployeeAcceptedHoursColumn { get; set; }

        public ReportColumn EmployeeAcceptedMinutesColumn { get; set; }

        public ReportColumn EmployeeAdvanceSumColumn { get; set; }

        public ReportColumn EmployeeSteadySalarySumColumn { get; set; }

        public ReportColumn EmployeePaymentPerHourSumColumn { get; set; }

        public ReportColumn AdvanceColumn { get; set; }

        public ReportColumn PaymentsColumn { get; set; }

        public ReportColumn TotalColumn { get; set; }
    }
}
