/*
 * Registers the cash flow report as a tab page. It creates a CashFlowReport control, returns the
 * base name and a fixed id, and refreshes the control whenever data is loaded.
 */
using Brarovo.Framework.UI.Common;
using System.Windows.Forms;

namespace Brarovo.UI.CashFlow {
    public class CashFlowReportTab : BaseTabPage {
        
        public CashFlowReportTab(string baseTabName) : base(baseTabName) {
            tabHelpIndex = 618;
        }

        public override UserControl CreateControl() {
            return new CashFlowReport();
        }

        public override string GetTabPageName() {
            return TabBaseName;
        }

        public override string GetTabPageId() {
            return "CashFlowReportTab";
        }

        /// <summary>
        /// The cast assumes the control came from CreateControl; any other control type throws
        /// InvalidCastException.
        /// </summary>
        public override bool LoadData(UserControl control) {
            ((CashFlowReport)control).Refresh();
            return true;
        }
    }
}
