/*
 * Exposes the reserves page as a tab with help index 611, creates a new ReservesPage control when
 * asked, and passes data loading on to that control.
 */
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    public class ReservesPageTab: BaseTabPage
    {
        public static string Id = "ReservesPage";

        public ReservesPageTab(string baseTabName) : base(baseTabName)
        {
            tabHelpIndex = 611;
        }

        public override System.Windows.Forms.UserControl CreateControl()
        {
            return new ReservesPage();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(System.Windows.Forms.UserControl control)
        {
            // The cast requires a control made by CreateControl; any other control type throws
            // InvalidCastException.
            return ((ReservesPage)control).LoadData();
        }
    }
}
