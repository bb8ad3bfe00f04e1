using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// A small dialog that asks for one line of text: a caption, a prompt above the text box, and
    /// OK/Cancel. UserString holds the text the user entered.
    /// </summary>
    public class StringEditDialog : XtraForm
    {
        private readonly TextBox textBox;

        public StringEditDialog(string caption, string prompt, string initialText)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 110);

            var label = new Label { Text = prompt, Location = new Point(12, 12), AutoSize = true };
            textBox = new TextBox { Text = initialText ?? string.Empty, Location = new Point(12, 36), Width = 336 };
            var buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 72) };
            var buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 72) };
            Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// The text in the text box.
        /// </summary>
        public string UserString
        {
            get { return textBox.Text; }
            set { textBox.Text = value ?? string.Empty; }
        }
    }
}
