/*
 * Lists what the EULA presenter calls on its dialog and the user actions the dialog reports back.
 */
using System;
using System.Windows.Forms;

namespace Brarovo.UI.EulaDialog
{
    /// <summary>
    /// Интерфес вью окна ЕУЛА
    /// </summary>
    public interface IEulaDialogView
    {
        DialogResult ShowForm(IWin32Window owner);
        void CloseForm();
        /// <summary>
        /// Unlike CloseForm, this ends the dialog with a confirmed result.
        /// </summary>
        void CloseConfirmed();
        void SetAgreementText(string text);
        void SetConfirmButtonEnabled(bool enabled);
        bool IsReadThrough();

        event Action ReadThrough;
        event Action Confirmed;
        event Action Canceled;
        event Action FormShown;
    }
}
