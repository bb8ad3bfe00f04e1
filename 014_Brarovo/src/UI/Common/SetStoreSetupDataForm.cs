using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Asks for the name of a report layout to save and whether other users see it.
    /// </summary>
    public class SetStoreSetupDataForm : XtraForm
    {
        private readonly TextEdit textName = new TextEdit { Dock = DockStyle.Top };
        private readonly CheckEdit checkShared = new CheckEdit { Dock = DockStyle.Top, Text = "isShared" };

        public SetStoreSetupDataForm()
        {
            var buttonOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var buttonCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(checkShared);
            Controls.Add(textName);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The name typed for the layout.</summary>
        public string SetupName
        {
            get { return textName.Text; }
            set { textName.Text = value; }
        }

        /// <summary>Whether the layout is shared with the other users.</summary>
        public bool isShared
        {
            get { return checkShared.Checked; }
            set { checkShared.Checked = value; }
        }
    }
}
