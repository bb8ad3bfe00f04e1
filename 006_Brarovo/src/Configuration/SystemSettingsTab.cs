using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI;

namespace Configuration
{
    /// <summary>
    /// The system settings: the results of the server's system checks (watchdog), by severity.
    /// </summary>
    public class SystemSettingsTab : EntityListTab<CheckResult>
    {
        public SystemSettingsTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<CheckResult> control)
        {
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<CheckResult> LoadRecords()
        {
            return ServiceClientFactory.SystemService.GetWatchdogCheckResults().CallSync();
        }

        protected override string[] Fields
        {
            get { return new[] { "Severity", "Message" }; }
        }
    }
}
