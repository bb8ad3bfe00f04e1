using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The labour of the chosen period: each planned session of the employees with its hours.
    /// </summary>
    public class LaborCostGridTab : EntityListTab<EmployeeSchedule>
    {
        public LaborCostGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<EmployeeSchedule> control)
        {
            control.AddPeriod(DateTime.Today.AddMonths(-1), DateTime.Today);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<EmployeeSchedule> LoadRecords()
        {
            return ScheduleTab.SchedulesIn(ListControl.DateFrom, ListControl.DateTo);
        }

        protected override string[] Fields
        {
            get { return new[] { "Employee", "SessionType", "DateFrom", "Hours" }; }
        }
    }
}
