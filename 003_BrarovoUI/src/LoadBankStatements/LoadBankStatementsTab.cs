/*
 * Shows the bank statement loading control as a tab page. CreateControl builds the control and
 * keeps it in a field, and Closed uses that stored control to unsubscribe it from events, so
 * Closed depends on CreateControl having run first.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.LoadBankStatements
{
    /// <summary>
    /// Вкладка с загрузкой банковских выписок
    /// </summary>
    public class LoadBankStatementsTab : BaseTabPage
    {
        private LoadBankStatements loadBankStatements;

        public LoadBankStatementsTab(string baseTabName) : base(baseTabName)
        {
            tabHelpIndex = 410;
        }

        public override UserControl CreateControl()
        {
            loadBankStatements = new LoadBankStatements();
            return loadBankStatements;
        }

        public override string GetTabPageId()
        {
            return nameof(LoadBankStatementsTab);
        }

        public override bool Closed(UserControl control)
        {
            loadBankStatements.UnSubscribeFromEvents();
            return true;
        }
    }
}
