using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The weekly planning: the employees' planned sessions of the chosen week (this week at first).
    /// </summary>
    public class PlanningScheduleTab : EntityListTab<EmployeeSchedule>
    {
        public PlanningScheduleTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<EmployeeSchedule> control)
        {
            var monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
            control.AddPeriod(monday, monday.AddDays(6));
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<EmployeeSchedule> LoadRecords()
        {
            return ScheduleTab.SchedulesIn(ListControl.DateFrom, ListControl.DateTo);
        }

        protected override string[] Fields
        {
            get { return new[] { "Employee", "SessionType", "DateFrom", "DateTo" }; }
        }
    }
}
