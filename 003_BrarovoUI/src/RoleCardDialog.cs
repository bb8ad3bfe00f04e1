using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Window with the card of a role: its name and code, shown read-only.
    /// </summary>
    public class RoleCardDialog : XtraForm
    {
        private readonly TextEdit textName = new TextEdit { Dock = DockStyle.Top };
        private readonly TextEdit textCode = new TextEdit { Dock = DockStyle.Top };
        private readonly SimpleButton buttonClose = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public RoleCardDialog()
        {
            textName.Properties.ReadOnly = true;
            textCode.Properties.ReadOnly = true;
            Controls.Add(textCode);
            Controls.Add(textName);
            Controls.Add(buttonClose);
            AcceptButton = buttonClose;
            CancelButton = buttonClose;
        }

        /// <summary>The role shown on the card.</summary>
        public Role Role { get; private set; }

        public void SetData(Role role)
        {
            Role = role;
            Text = role.NameLocal;
            textName.Text = role.NameLocal;
            textCode.Text = role.Code;
        }
    }
}
