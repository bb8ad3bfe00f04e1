using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.DbMaintenance
{
    /// <summary>
    /// The database maintenance: the server's diagnostics of the data of all stores (period
    /// length, user data, attendances left open).
    /// </summary>
    public class DbMaintenanceTab : EntityListTab<SystemDiagnosticsResult>
    {
        public DbMaintenanceTab(string tabName)
            : base(tabName)
        {
        }

        public DbMaintenanceTab(string tabName, int? tabHelpIndex)
            : base(tabName, tabHelpIndex)
        {
        }

        protected override void Setup(EntityListControl<SystemDiagnosticsResult> control)
        {
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<SystemDiagnosticsResult> LoadRecords()
        {
            var stores = EntityManager.INSTANCE.GetAllNotDeleted<Store>();
            var result = ServiceClientFactory.DiagnosticsService.GetSystemDiagnostics(false, null, stores).CallSync();
            return result != null ? new[] { result } : null;
        }

        protected override string[] Fields
        {
            get
            {
                return new[]
                {
                    "PeriodLengthDiagnostics", "UserDataDiagnostics", "OverdueAttendancesOfNotDeletedEmployeesCount",
                    "OverdueAttendancesOfDeletedEmployeesCount"
                };
            }
        }
    }
}
