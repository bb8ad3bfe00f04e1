/*
 * Tab page that creates the VAT invoice report control and fills it through RefreshData when the
 * tab loads data.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.VatInvoice
{
    public class VatInvoicesReportTab : BaseTabPage
    {
        public VatInvoicesReportTab()
            : base(Resources.VatInvoicesReportTabName, 114)
        {
        }

        public override UserControl CreateControl()
        {
            return new VatInvoicesReportControl();
        }

        /// <summary>
        /// Expects the control from CreateControl and returns true even when the refresh fails.
        /// </summary>
        public override bool LoadData(UserControl control)
        {
            ((VatInvoicesReportControl)control).RefreshData();
            return true;
        }

        public override string GetTabPageId()
        {
            return "VatInvoicesReport";
        }

    }
}
