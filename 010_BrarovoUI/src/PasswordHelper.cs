using Brarovo.Framework.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// The menu's "change password" item.
    /// </summary>
    public static class PasswordHelper
    {
        public static void ShowChangePasswordDialog()
        {
            using (var form = new ChangePasswordForm())
            {
                form.ShowDialog(MainFormInstance.MainForm);
            }
        }
    }
}
