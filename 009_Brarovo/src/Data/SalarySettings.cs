using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("SalarySettings")]
    public class SalarySettings : PersistedEntity
    {
        private decimal workingHoursPerMonth;

        private bool strictScheduleCheck;

        private bool strictDepartmentCheck;


        private DateTime? salaryPeriodClosingDate;

        private bool evaluateSteadySalaryByHoursAndRate;

        private int? daysAutomaticCloseAttendance;

        private CreationScheduleType creationScheduleType;

        public SalarySettings()
        {
        }

        /// <summary>The salary settings with their id and the way schedules are created.</summary>
        public SalarySettings(Guid id, CreationScheduleType creationScheduleType)
            : base(id)
        {
            this.creationScheduleType = creationScheduleType;
        }

        public CreationScheduleType CreationScheduleType
        {
            get { return creationScheduleType; }
            set { creationScheduleType = value; }
        }

        public int? DaysAutomaticCloseAttendance
        {
            get { return daysAutomaticCloseAttendance; }
            set { daysAutomaticCloseAttendance = value; }
        }

        public bool EvaluateSteadySalaryByHoursAndRate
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

        public bool StrictScheduleCheck
        {
            get { return strictScheduleCheck; }
            set { strictScheduleCheck = value; }
        }

        public decimal WorkingHoursPerMonth
        {
            get { return workingHoursPerMonth; }
            set { workingHoursPerMonth = value; }
        }
    }
}
