using System.Windows.Forms;

using Brarovo.UI.Common.Helpers;

namespace Brarovo.Framework.UI.Common {
    /// <summary>
    /// Closes every tab of the main window at once (log-out, restart, exit, "close all" menu).
    /// While it runs, IsClosingAll tells the closing tabs not to open anything new.
    /// </summary>
    public sealed class CloseAllController {
        private static readonly CloseAllController instance = new CloseAllController();

        private CloseAllController() {
        }

        public static CloseAllController Instance {
            get { return instance; }
        }

        public bool IsClosingAll { get; private set; }

        /// <summary>
        /// Closes all tabs; each tab may refuse (unsaved changes the user keeps). With canCancel
        /// one refusal keeps every tab open and false is returned; without it every tab that
        /// agrees is closed and the result is true.
        /// </summary>
        public bool CloseAll(bool isApplicationExit, bool canCancel) {
            IsClosingAll = true;
            try {
                if (canCancel) {
                    return TabManager.INSTANCE.DeleteAllTabs();
                }

                foreach (var id in TabManager.INSTANCE.AllTabIds.ToArray()) {
                    TabManager.INSTANCE.DeleteTab(id);
                }

                return true;
            }
            finally {
                IsClosingAll = false;
            }
        }

        /// <summary>
        /// Asks the user; on Yes closes all tabs. True when the user agreed and every tab closed.
        /// </summary>
        public bool TryCloseAllWithConfirmation(IWin32Window owner, string message, string caption) {
            if (GuiUtil.ShowYesNoMessageBox(owner, message, caption) != DialogResult.Yes) {
                return false;
            }

            return CloseAll(false, true);
        }
    }
}
