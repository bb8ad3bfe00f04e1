/*
 * Handles the menus, buttons and checkbox of the incoming EGAIS invoice form: applying mark
 * confirmation data, requesting repeal, unlocking editing through a service call, and creating an
 * alcohol product during grid completion. Mark confirmation is applied from the menu button or
 * when the checkbox turns on. The isDataUpdating flag keeps programmatic checkbox changes from
 * counting as user edits.
 */
using System;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.EGAIS.Utils;

namespace Brarovo.UI.Egais.Invoices
{
    public partial class EgaisIncomingInvoiceForm : EgaisBaseInvoiceForm
    {
        /// <summary>
        /// Подтвердить/отклонить данные по маркам
        /// </summary>
        private void barButtonItemApplyMarkConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation document is updated first, so the apply step runs only after that
            // update.
            UpdateEgaisMarkConfirmDocument();
            ApplyMarkConfirmData();
        }

        /// <summary>
        /// Настройка доступности пунктов меню подтверждения марок
        /// </summary>
        private void popupMarkConfirm_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both items start disabled on every popup. Opening needs only a confirmation
            // document, while applying also needs an editable invoice.
            barButtonItemApplyMarkConfirm.Enabled = barButtonItemOpenMarkConfirm.Enabled = false;
            if (EgaisMarkConfirmDocument != null)
            {
                barButtonItemOpenMarkConfirm.Enabled = true;
                if (Invoice.IsEditable)
                {
                    barButtonItemApplyMarkConfirm.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Изменение состояния галочки "Применить данные о марках"
        /// </summary>
        private void checkEditUseMarkConfirmData_CheckedChanged(object sender, EventArgs e)
        {
            if (isDataUpdating)
                return;
            // The form is flagged as changed whichever way the box is toggled, but data is applied
            // only when ShouldApplyMarkConfirmData holds.
            UpdateChangedState(true);
            if (ShouldApplyMarkConfirmData)
            {
                ApplyMarkConfirmData();
            }
        }

        /// <summary>
        /// Отправить запрос на отмену документа
        /// </summary>
        private void barButtonItemRequestRepeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EgaisRequestRepealHelper.CreateAndSend(Invoice);
        }

        /// <summary>
        /// Разрешить редактирование
        /// </summary>
        private void barButtonItemAllowEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var newInvoice = EgaisIncomingInvoiceServiceCaller.EditEgaisInvoice(Invoice.Id);
            // The returned invoice is only tested for null. The form reloads its document instead
            // of using the returned object.
            if (newInvoice != null)
            {
                // Если редактирование разрешено, обновим форму.
                RefreshDocument();
            }
        }

        private void completionProduct_CustomCreateEntity(BrarovoCompletionCreateEntityEventArgs eventArgs)
        {
            var selectedRow = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            // With no focused row, null product info and ARegId are passed, leaving only the typed
            // name.
            eventArgs.Value = EgaisDocumentHelper.CreateAlcoholProduct(selectedRow?.ProductInfo, eventArgs.Name, selectedRow?.ARegId);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the form has no designer-created components, so the check
            // avoids a null dereference.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
