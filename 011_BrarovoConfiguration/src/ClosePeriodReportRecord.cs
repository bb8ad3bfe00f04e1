using System;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    /// <summary>
    /// A row of the period-close report: a department, its closed and tentative dates and its
    /// scheduled close task (if any).
    /// </summary>
    internal class ClosePeriodReportRecord
    {
        public ClosePeriodReportRecord(DepartmentEntity department, DateTime? periodCloseDate, DateTime? periodClosingDate,
            DepartmentPeriodCloseTask task, bool usePeriodClosingDate)
        {
            Department = department;
            JurPerson = department == null ? null : department.GetJurPerson();
            ClosedPeriodFinalDate = new NotSpecifiedDateTime(periodCloseDate);
            ClosedPeriodTentativeDate = new NotSpecifiedDateTime(periodClosingDate);
            ShedulerTentativeDate = new NotSpecifiedDateTime(task == null ? (DateTime?)null : task.PeriodClosingDate);
            ShedulerNextTentativeDate = new NotSpecifiedDateTime(task == null ? (DateTime?)null : task.PlannedDate);
            ShedulerTypeOfTentativeDate = task == null ? null : task.Period;
            UseOnlyTentativeDate = usePeriodClosingDate;
        }

        public DepartmentEntity Department { get; private set; }

        public JurPerson JurPerson { get; private set; }

        public NotSpecifiedDateTime ClosedPeriodFinalDate { get; private set; }

        public NotSpecifiedDateTime ClosedPeriodTentativeDate { get; private set; }

        public NotSpecifiedDateTime ShedulerTentativeDate { get; private set; }

        public NotSpecifiedDateTime ShedulerNextTentativeDate { get; private set; }

        public ClosePeriodSchedulerPeriods ShedulerTypeOfTentativeDate { get; private set; }

        public bool UseOnlyTentativeDate { get; private set; }
    }
}
