/*
 * Registers the bank statement loading screen as a tab page. The tab creates a
 * LoadBankStatementsForm as its content and, once the base class agrees to close, unsubscribes
 * that form from its events.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.BankStatements {
    public class LoadBankStatementsTab : BaseTabPage {

        public LoadBankStatementsTab(string baseTabName)
            : base(baseTabName) {
            tabHelpIndex = 410;

        }

        public override UserControl CreateControl() {
            return new LoadBankStatementsForm();
        }

        public override string GetTabPageId() {
            return "LoadBankStatementsTab";
        }

        public override bool Closed(UserControl control) {
            if (!base.Closed(control)) {
                return false;
            }
            ((LoadBankStatementsForm)control).UnSubscribeFromEvents();
            return true;
        }
    }
}
