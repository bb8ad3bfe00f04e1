/*
 * Tab page that hosts the counteragent summary report control for one mode. It builds the control
 * with that mode and delegates data loading to the control's LoadData.
 */
using System.Windows.Forms;
using Brarovo.BackApi.Core;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    public class CounteragentSummaryReportTab : BaseTabPage
    {
        public static string Id = "CounteragentSummaryReportControl";
        private CounteragentSummaryReportMode mode;

        public CounteragentSummaryReportTab(string baseName, CounteragentSummaryReportMode reportMode)
            : base(baseName)
        {
            mode = reportMode;
            tabHelpIndex = 614;
        }

        public override UserControl CreateControl() {
            return new CounteragentSummaryReportControl(mode);
        }

        public override string GetTabPageName() {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            // The mode is appended to the id, e.g. CounteragentSummaryReportControl_CLIENT, so
            // each mode gets its own tab.
            return string.Format("{0}_{1}", Id, mode);
        }

        public override bool LoadData(UserControl control) {
            // The cast assumes the control passed in is the one CreateControl built.
            return ((CounteragentSummaryReportControl) control).LoadData();
        }
    }
}
