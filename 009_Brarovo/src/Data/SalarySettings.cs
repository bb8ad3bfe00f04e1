using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("SalarySettings")]
    public class SalarySettings : PersistedEntity
    {
        private object workingHoursPerMonth;

        private object strictScheduleCheck;

        private bool strictDepartmentCheck;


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

        /// <summary>The company's salary settings as the entity cache holds them; new (empty) ones before they are loaded.</summary>
        public static SalarySettings Settings
        {
            get { return EntityManager.INSTANCE.GetSingleton<SalarySettings>() ?? new SalarySettings(); }
        }

        public bool StrictDepartmentCheck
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
