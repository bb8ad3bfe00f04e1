/*
 * Tab page that hosts the source natures list view. It has the fixed id "SourceNaturesList", uses
 * the base name as its title and sets help index 217.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement.SourceNature
{
    public class SourceNaturesListTab : BaseTabPage
    {
        public SourceNaturesListTab(string baseName)
            : base(baseName)
        {
            tabHelpIndex = 217;
        }

        public override UserControl CreateControl()
        {
            return new SourceNaturesListView();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return "SourceNaturesList";
        }

        /// <summary>
        /// The cast assumes the control came from CreateControl. Any other control type throws
        /// InvalidCastException. The method returns true after telling the view it is closed.
        /// </summary>
        public override bool Closed(UserControl control)
        {
            ((SourceNaturesListView) control).Closed();
            return true;
        }
    }
}
