using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The session types set to the employees: the planned sessions of the chosen period, by employee.
    /// </summary>
    public class SetSessionsToEmployeesTab : EntityListTab<EmployeeSchedule>
    {
        public SetSessionsToEmployeesTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<EmployeeSchedule> control)
        {
            control.AddPeriod(DateTime.Today, DateTime.Today.AddMonths(1));
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<EmployeeSchedule> LoadRecords()
        {
            return ScheduleTab.SchedulesIn(ListControl.DateFrom, ListControl.DateTo)
                .OrderBy(s => s.Employee != null ? s.Employee.NameLocal : null);
        }

        protected override string[] Fields
        {
            get { return new[] { "Employee", "SessionType", "DateFrom" }; }
        }
    }
}
