/*
 * Drives an IEulaDialogView from its model. The constructor subscribes to all four view events,
 * loads the text and disables Accept before the dialog is shown. Accept turns on once the view
 * reports that the bottom was reached. Confirming closes with Yes, and canceling simply closes.
 */
using System.Windows.Forms;

namespace Brarovo.UI.EulaDialog
{
    public class EulaDialogPresenter
    {
        private readonly IEulaDialogView view;
        private readonly IEulaDialogModel model;

        public EulaDialogPresenter(IEulaDialogView view, IEulaDialogModel model)
        {
            this.view = view;
            this.model = model;
            this.view.ReadThrough += View_ReadThrough;
            this.view.Confirmed += View_Confirmed;
            this.view.Canceled += View_Canceled;
            this.view.FormShown += View_FormShown;
            this.view.SetAgreementText(this.model.AgreementText);
            this.view.SetConfirmButtonEnabled(false);
        }

        public DialogResult ShowView(IWin32Window owner)
        {
            return view.ShowForm(owner);
        }

        private void View_FormShown()
        {
            // Covers a view that is already at its end when shown, since no scroll change would
            // then raise ReadThrough.
            view.SetConfirmButtonEnabled(view.IsReadThrough());
        }

        private void View_Canceled()
        {
            view.CloseForm();
        }

        private void View_Confirmed()
        {
            view.CloseConfirmed();
        }

        private void View_ReadThrough()
        {
            // Nothing disables Accept again once it is on.
            view.SetConfirmButtonEnabled(true);
        }
    }
}
