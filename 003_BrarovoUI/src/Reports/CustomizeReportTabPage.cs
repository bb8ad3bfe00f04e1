using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Reports
{
    /// <summary>
    /// The customized reports: the report settings saved in the entity cache.
    /// </summary>
    public class CustomizeReportTabPage : EntityListTab<OlapReportSetting>
    {
        public CustomizeReportTabPage(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<OlapReportSetting> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<OlapReportSetting>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal", "IsShared" }; }
        }
    }
}
