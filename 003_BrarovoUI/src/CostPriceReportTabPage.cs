/*
 * Presents the cost-price report as a tab. The tab takes its display name from the base name
 * given, uses a fixed string id, and builds a new CostPriceReportControl on each CreateControl
 * call.
 */
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;
using System.Windows.Forms;

namespace Brarovo.UI
{
    public class CostPriceReportTabPage : BaseTabPage
    {
        public CostPriceReportTabPage(string tabName)
            : base(tabName)
        {
            tabHelpIndex = 617;
        }

        #region Overrides of BaseTabPage

        public override UserControl CreateControl()
        {
            return new CostPriceReportControl();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            // The id is a constant string that does not depend on the display name.
            return "CostPriceReportControl";
        }

        #endregion
    }

}
