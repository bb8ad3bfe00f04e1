/*
 * Start page tab that creates a FastAccessPageControl as its content, reports the fixed Id as its
 * page id, and closes that control when the tab closes.
 */
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.StartPage
{
    public class FastAccessPageTab : BaseTabPage
    {
        public const string Id = "FastAccessPage";

        public FastAccessPageTab(string baseName) : base(baseName)
        {
            tabHelpIndex = 999;
        }

        public override System.Windows.Forms.UserControl CreateControl()
        {
            return new FastAccessPageControl();
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool Closed(System.Windows.Forms.UserControl control)
        {
            ((FastAccessPageControl)control).Close();
            // Expects the control made by CreateControl; any other type fails the cast.
            return true;
        }
    }
}
