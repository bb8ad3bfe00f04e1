using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The employees' planned sessions that start in the chosen period, from the entity cache.
    /// </summary>
    public class ScheduleTab : EntityListTab<EmployeeSchedule>
    {
        public ScheduleTab(string tabName)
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
            return SchedulesIn(ListControl.DateFrom, ListControl.DateTo);
        }

        /// <summary>The planned sessions that start on the days from..to, by start.</summary>
        internal static IEnumerable<EmployeeSchedule> SchedulesIn(DateTime from, DateTime to)
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<EmployeeSchedule>(s => s.DateFrom >= from.Date && s.DateFrom < to.Date.AddDays(1))
                .OrderBy(s => s.DateFrom);
        }

        protected override string[] Fields
        {
            get { return new[] { "Employee", "SessionType", "DateFrom", "DateTo" }; }
        }
    }
}
