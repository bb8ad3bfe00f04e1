using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.OLAP;

namespace Configuration.OLAP
{
    /// <summary>
    /// An OLAP report (sales, stock, transactions, deliveries) in a tab, over the common
    /// <see cref="OlapReportControl"/>.
    /// </summary>
    public class OLAPReportTab : BaseTabPage
    {
        private readonly OlapReports reportType;
        private readonly bool isSetupMode;

        public OLAPReportTab(string tabBaseName, OlapReports reportType)
            : this(tabBaseName, reportType, true, null)
        {
        }

        /// <param name="isSetupMode">Whether the report's fields can be set up in the tab.</param>
        public OLAPReportTab(string tabBaseName, OlapReports reportType, bool isSetupMode, int? tabHelpIndex)
            : base(tabBaseName, tabHelpIndex)
        {
            this.reportType = reportType;
            this.isSetupMode = isSetupMode;
        }

        public override UserControl CreateControl()
        {
            return new OlapReportControl();
        }

        /// <summary>
        /// One tab per report type.
        /// </summary>
        public override string GetTabPageId()
        {
            return "OLAPReportTab" + reportType;
        }

        public override bool LoadData(UserControl control)
        {
            // The report opens on its default layout, named after the tab; the stored presets follow it.
            ((OlapReportControl)control).Initialize(new OlapReportControlParams(reportType) { IsSetupMode = isSetupMode, DefaultSettingName = TabBaseName });
            return true;
        }
    }
}
