using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Window with a user card. OK writes the card into the user and saves it through the users
    /// service; the window closes with OK only when the save succeeded.
    /// </summary>
    public class UserCardDialog : XtraForm
    {
        private readonly SimpleButton buttonOk = new SimpleButton { Text = "OK", Dock = DockStyle.Right };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };

        public UserCardDialog()
        {
            UserCardView = new UserCardView { Dock = DockStyle.Fill };
            ClientSize = new System.Drawing.Size(440, 340);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonCancel);
            Controls.Add(UserCardView);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            buttonOk.Click += buttonOk_Click;
        }

        public UserCardView UserCardView { get; private set; }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A user without a name is not saved; the window stays open.
            UserCardView.ApplyChanges();
            if (string.IsNullOrWhiteSpace(UserCardView.User.Name))
            {
                return;
            }
            var helper = new AsyncCallHelper<UserWithValidationInfo>(this);
            if (!helper.Call(ServiceClientFactory.UsersService.UpdateUser(new ByValue<User>(UserCardView.User))))
            {
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
