using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalarySettings")]
    public class SalarySettings
    {
        private object workingHoursPerMonth;

        private object strictScheduleCheck;

        private object strictDepartmentCheck;

        private object settings;

        private DateTime? salaryPeriodClosingDate;

        private decimal evaluateSteadySalaryByHoursAndRate;

        private object daysAutomaticCloseAttendance;

        private object creationScheduleType;

        public SalarySettings()
        {
        }

        public SalarySettings(object arg0, object arg1)
        {
        }

        public object CreationScheduleType
        {
            get { return creationScheduleType; }
            set { creationScheduleType = value; }
        }

        public object DaysAutomaticCloseAttendance
        {
            get { return daysAutomaticCloseAttendance; }
            set { daysAutomaticCloseAttendance = value; }
        }

        public decimal EvaluateSteadySalaryByHoursAndRate
        {
            get { return evaluateSteadySalaryByHoursAndRate; }
            set { evaluateSteadySalaryByHoursAndRate = value; }
        }

        public DateTime? SalaryPeriodClosingDate
        {
            get { return salaryPeriodClosingDate; }
            set { salaryPeriodClosingDate = value; }
        }

        public object Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public object StrictDepartmentCheck
        {
            get { return strictDepartmentCheck; }
            set { strictDepartmentCheck = value; }
        }

        public object StrictScheduleCheck
        {
            get { return strictScheduleCheck; }
            set { strictScheduleCheck = value; }
        }

        public object WorkingHoursPerMonth
        {
            get { return workingHoursPerMonth; }
            set { workingHoursPerMonth = value; }
        }
    }
}
