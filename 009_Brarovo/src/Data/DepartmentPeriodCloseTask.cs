using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DepartmentPeriodCloseTask")]
    public class DepartmentPeriodCloseTask
    {
        private DateTime plannedDate;

        private DateTime periodClosingDate;

        private ClosePeriodSchedulerPeriods period;

        private ClosePeriodSchedulerPeriods nullablePeriod;

        private Guid id;

        private DepartmentEntity department;

        public DepartmentPeriodCloseTask()
        {
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public ClosePeriodSchedulerPeriods NullablePeriod
        {
            get { return nullablePeriod; }
            set { nullablePeriod = value; }
        }

        public ClosePeriodSchedulerPeriods Period
        {
            get { return period; }
            set { period = value; }
        }

        public DateTime PeriodClosingDate
        {
            get { return periodClosingDate; }
            set { periodClosingDate = value; }
        }

        public DateTime PlannedDate
        {
            get { return plannedDate; }
            set { plannedDate = value; }
        }
    }
}
