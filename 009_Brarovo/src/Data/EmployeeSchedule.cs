using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A planned work session of an employee: its session type and the time it starts and ends.
    /// </summary>
    [RootEntity, DataClass("EmployeeSchedule")]
    public class EmployeeSchedule : PersistedEntity
    {
        private User employee;

        private SessionType sessionType;

        private DateTime dateFrom;

        private DateTime dateTo;

        // Защищенный конструктор только для ORM.
        protected EmployeeSchedule()
        {
        }

        public EmployeeSchedule(Guid id)
            : base(id)
        {
        }

        public User Employee
        {
            get { return employee; }
            set { employee = value; }
        }

        public SessionType SessionType
        {
            get { return sessionType; }
            set { sessionType = value; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        /// <summary>The planned hours of the session.</summary>
        public decimal Hours
        {
            get { return (decimal)(dateTo - dateFrom).TotalHours; }
        }
    }
}
