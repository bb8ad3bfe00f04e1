using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Users
{
    /// <summary>
    /// The attendance entries of the employees in the chosen period, as the server lists them.
    /// </summary>
    public class AttendanceGridTab : EntityListTab<AttendanceEntry>
    {
        public AttendanceGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<AttendanceEntry> control)
        {
            control.AddPeriod(DateTime.Today.AddMonths(-1), DateTime.Today);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<AttendanceEntry> LoadRecords()
        {
            return ServiceClientFactory.EmployeesService.GetAllAttendanceEntries(ListControl.DateFrom, ListControl.DateTo, true).CallSync();
        }

        protected override string[] Fields
        {
            get { return new[] { "Employee" }; }
        }
    }
}
