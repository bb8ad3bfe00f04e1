using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// A dialog that picks one value from a completion list. OK is enabled for a chosen value,
    /// and for no value only when <see cref="AllowNullValue"/> is set.
    /// </summary>
    public class CompletionSelectValueForm : XtraForm
    {
        private readonly BrarovoCompletion completion = new BrarovoCompletion { Dock = DockStyle.Top };
        private readonly SimpleButton buttonOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
        private bool allowNullValue;

        public CompletionSelectValueForm(ICompletionDataModel dataModel)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 64);
            completion.Properties.DataModel = dataModel;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonCancel);
            Controls.Add(buttons);
            Controls.Add(completion);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            completion.EditValueChanged += (sender, e) => UpdateOkButton();
            UpdateOkButton();
        }

        /// <summary>The chosen value; null for none.</summary>
        public object Value
        {
            get { return completion.EditValue; }
            set { completion.EditValue = value; UpdateOkButton(); }
        }

        public bool AllowNullValue
        {
            get { return allowNullValue; }
            set { allowNullValue = value; UpdateOkButton(); }
        }

        private void UpdateOkButton()
        {
            buttonOk.Enabled = allowNullValue || Value != null;
        }
    }
}
