/*
 * Configuration tab that shows cheque templates in a grid, with one controller created together
 * with the tab. CreateControl wraps that controller in a grid. LoadData expects that grid back: it
 * first has the controller initialize its data, then passes ChequeTemplatesData to the grid.
 */
using System.Windows.Forms;
using Brarovo.Framework.Localization;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration.ChequeTemplates
{
    public class ChequeTemplatesTab : BaseTabPage
    {
        private readonly ChequeTemplatesController controller = new ChequeTemplatesController();

        public ChequeTemplatesTab() : base(Properties.Resources.ChequesTemplates, 707) { }

        public override UserControl CreateControl()
        {
            return new ChequeTemplatesGridControl(controller);
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            // The full type name serves as the id, so it is unique per tab class.
            return GetType().FullName;
        }

        public override bool LoadData(UserControl control)
        {
            controller.InitializeData();
            ((ChequeTemplatesGridControl)control).SetData(controller.ChequeTemplatesData);
            return true;
        }
    }
}
