using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An attendance (work shift) record of an employee.</summary>
    [DataClass("AttendanceEntry")]
    public class AttendanceEntry
    {
        private User employee;

        public AttendanceEntry()
        {
        }

        public User Employee
        {
            get { return employee; }
            set { employee = value; }
        }
    }
}
