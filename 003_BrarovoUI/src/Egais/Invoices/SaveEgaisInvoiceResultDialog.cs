using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais.Invoices
{
    /// <summary>
    /// Tells why the server did not save an EGAIS invoice and asks how to go on: save again and
    /// update the supplier's products (Yes), save again leaving them as they are (Ignore), or
    /// stop (Cancel).
    /// </summary>
    public static class SaveEgaisInvoiceResultDialog
    {
        public static DialogResult ShowMessageDialog(IWin32Window owner, string failureReason)
        {
            return GuiUtil.ShowMessageBox(
                owner,
                failureReason,
                Brarovo.Framework.Properties.Resources.GuiUtilWarningMessageCaption,
                new[] { DialogResult.Yes, DialogResult.Ignore, DialogResult.Cancel },
                MessageBoxIcon.Exclamation,
                DialogResult.Cancel,
                DialogResult.Cancel,
                new Dictionary<DialogResult, string>
                {
                    { DialogResult.Yes, Resources.EgaisIncomingInvoiceFormRefreshSupplierProducts },
                    { DialogResult.Ignore, Resources.EgaisDocumentFormSave },
                    { DialogResult.Cancel, Resources.EgaisDocumentFormCancel }
                });
        }
    }
}
