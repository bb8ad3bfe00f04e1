using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    /// <summary>
    /// Changes the current user's password: the old one, the new one and its confirmation. The
    /// new password is saved hashed through the users service.
    /// </summary>
    public class ChangePasswordForm : XtraForm
    {
        private TextEdit textOldPassword;
        private TextEdit textNewPassword;
        private TextEdit textConfirmPassword;
        private SimpleButton btnCancel;
        private bool cancelAllowed = true;

        public ChangePasswordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form with no way out but saving a new password.
        /// </summary>
        public DialogResult ShowDialogWithoutCancel()
        {
            cancelAllowed = false;
            btnCancel.Visible = false;
            ControlBox = false;
            return ShowDialog();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                e.Cancel = !SavePassword();
            }
            else if (!cancelAllowed)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        private bool SavePassword()
        {
            if (textNewPassword.Text.Length == 0 || textNewPassword.Text != textConfirmPassword.Text)
            {
                GuiUtil.ShowErrorMessage(this, "Новый пароль и подтверждение не совпадают", Resources.ChangePasswordCaption);
                textConfirmPassword.Focus();
                return false;
            }
            var user = ServerSession.CurrentSession.GetCurrentUser();
            if (textOldPassword.Text.HexSHA1() != user.PasswordHash)
            {
                GuiUtil.ShowErrorMessage(this, "Неверный старый пароль", Resources.ChangePasswordCaption);
                textOldPassword.Focus();
                return false;
            }
            user.PasswordHash = textNewPassword.Text.HexSHA1();
            var callHelper = new AsyncCallHelper<UserWithValidationInfo>();
            var call = ServiceClientFactory.UsersService.UpdateUser(new ByValue<User>(user));
            if (!callHelper.Call(call) || callHelper.Value.ValidationInfo.Type != UserValidationType.Success)
            {
                GuiUtil.ShowErrorMessage(this, "Пароль не изменён", Resources.ChangePasswordCaption);
                return false;
            }
            return true;
        }

        private void InitializeComponent()
        {
            textOldPassword = new TextEdit();
            textNewPassword = new TextEdit();
            textConfirmPassword = new TextEdit();
            textOldPassword.Properties.PasswordChar = '*';
            textNewPassword.Properties.PasswordChar = '*';
            textConfirmPassword.Properties.PasswordChar = '*';

            SuspendLayout();
            int top = 12;
            AddRow("Старый пароль", textOldPassword, ref top);
            AddRow("Новый пароль", textNewPassword, ref top);
            AddRow("Подтверждение", textConfirmPassword, ref top);

            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(146, top + 8), Size = new Size(90, 23) };
            btnCancel = new SimpleButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(242, top + 8), Size = new Size(90, 23) };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            Text = Resources.ChangePasswordCaption;
            ClientSize = new Size(344, top + 43);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "ChangePasswordForm";
            ResumeLayout(false);
        }

        private void AddRow(string caption, Control editor, ref int top)
        {
            var label = new LabelControl { Text = caption, Location = new Point(12, top + 3) };
            editor.Location = new Point(120, top);
            editor.Size = new Size(212, 20);
            Controls.Add(label);
            Controls.Add(editor);
            top += 26;
        }
    }
}
