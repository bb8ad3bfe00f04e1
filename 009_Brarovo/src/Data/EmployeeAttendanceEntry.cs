using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An attendance (work shift) of one employee in one department, from its start to its end.</summary>
    [DataClass("EmployeeAttendanceEntry")]
    public class EmployeeAttendanceEntry : AttendanceEntry
    {
        public EmployeeAttendanceEntry(Guid id, DateTime dateFrom, DateTime dateTo, User employee, DepartmentEntity department)
        {
            Id = id;
            DateFrom = dateFrom;
            DateTo = dateTo;
            Employee = employee;
            Department = department;
        }

        public Guid Id { get; private set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public DepartmentEntity Department { get; set; }
    }
}
