/*
 * Registers the purchasing report as a tab, identified by the fixed id "PurchasingReport", whose
 * content is a new PurchasingReportControl.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.PurchasingReport
{
    /// <summary>
    /// Вкладка с окном отчета по закупкам
    /// </summary>
    public class PurchasingReportTab : BaseTabPage
    {
        private const string Id = "PurchasingReport";

        /// <summary>
        /// Each call builds a fresh control instance.
        /// </summary>
        public override UserControl CreateControl()
        {
            return new PurchasingReportControl();
        }

        public PurchasingReportTab(string baseTabName) : base(baseTabName, 607)
        {
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
