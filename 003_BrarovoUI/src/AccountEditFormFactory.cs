/*
 * Creates and edits accounts through a modal AccountForm owned by the main form; each call builds
 * its own form and disposes it afterwards. A new account starts from a null entity and the given
 * name, while editing passes the existing entity.
 */
using System.Windows.Forms;

namespace Brarovo.UI
{
    public class AccountEditFormFactory : Common.Controls.IEntityEditFactory<Data.Account>
    {
        public Data.Account MakeNewEntity(string name)
        {
            using (var accountForm = new AccountForm())
            {
                accountForm.SetData(null, name);
                // The dialog result decides the outcome: only OK returns the form's Account, and
                // any other close returns null.
                return accountForm.ShowDialog(Framework.Common.MainFormInstance.MainForm) == DialogResult.OK ? accountForm.Account : null;
            }
        }

        public void ShowEntityEditor(Data.Account entity)
        {
            using (var accountForm = new AccountForm())
            {
                accountForm.SetData(entity, null);
                accountForm.ShowDialog(Framework.Common.MainFormInstance.MainForm);
            }
        }
    }
}
