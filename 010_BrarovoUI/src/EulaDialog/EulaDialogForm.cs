/*
 * Shows read-only RTF agreement text in a modal DevExpress form and passes the user's actions to a
 * presenter through four plain events instead of deciding anything itself. The constructor hooks
 * the rich edit's own vertical scrollbar, and every scroll change is checked against the bottom to
 * raise ReadThrough. Accept reports Confirmed, and only CloseConfirmed ends the dialog with Yes.
 * Cancel is also the form's CancelButton, and its click raises Canceled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Menu;
using Brarovo.UI.Common.Controls.ScrollBar;

namespace Brarovo.UI.EulaDialog
{
    public partial class EulaDialogForm : XtraForm, IEulaDialogView
    {
        public event Action ReadThrough;
        public event Action Confirmed;
        public event Action Canceled;
        public event Action FormShown;

        private readonly DevExpress.XtraEditors.VScrollBar scrollBar;

        public EulaDialogForm()
        {
            InitializeComponent();
            // Takes the first vertical scrollbar among the rich edit's child controls, or null if
            // it has none.
            scrollBar = this.richEditEula.Controls.OfType<DevExpress.XtraEditors.VScrollBar>().FirstOrDefault();
            if (scrollBar == null)
            {
                // Read-through detection depends entirely on this scrollbar's ValueChanged, so
                // construction fails rather than build a dialog that cannot track reading.
                throw new ArgumentNullException("scrollBar",
                    "EULA text container missing vertical scrollbar. Impossible to determine whether user did read EULA or not.");
            }
            scrollBar.ValueChanged += ScrollBar_ValueChanged;
        }

        public DialogResult ShowForm(IWin32Window owner)
        {
            return ShowDialog(owner);
        }

        public void CloseForm()
        {
            Close();
        }

        public void CloseConfirmed()
        {
            // ShowDialog then returns Yes to whoever called ShowForm.
            DialogResult = DialogResult.Yes;
            Close();
        }

        public void SetAgreementText(string text)
        {
            richEditEula.RtfText = text;
        }

        public void SetConfirmButtonEnabled(bool enabled)
        {
            buttonAccept.Enabled = enabled;
        }

        public bool IsReadThrough()
        {
            return scrollBar.IsBottom();
        }

        private void ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // The event carries no position, and it fires again each time a scroll change ends at
            // the bottom.
            if (IsReadThrough()) ReadThrough?.Invoke();
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            Confirmed?.Invoke();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Canceled?.Invoke();
        }

        private void EulaDialogForm_Shown(object sender, EventArgs e)
        {
            FormShown?.Invoke();
        }

        private void richEditEula_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            // Walks backward so that each removal leaves the indexes still to visit unchanged;
            // with three items, removing index 2 and then 1 leaves index 0 valid.
            for (var i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                var item = e.Menu.Items[i] as RichEditMenuItem;
                // Any entry that is not a RichEditMenuItem is also removed, so Copy is the only
                // entry that can remain.
                if (item == null || item.Id != RichEditCommandId.CopySelection)
                {
                    e.Menu.Items.Remove(e.Menu.Items[i]);
                }
            }
        }
    }
}
