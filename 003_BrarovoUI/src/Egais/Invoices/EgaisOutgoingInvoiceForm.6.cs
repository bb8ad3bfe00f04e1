/*
 * Event handlers for the outgoing invoice form. Grid keys and toolbar buttons go to record
 * deletion, clipboard and print methods. The recipient and shipper comboboxes copy organisation
 * info into Invoice, switch the info buttons on or off and call UpdateChangedState(true). The
 * B-reg id ellipsis button builds a fake transaction part, rejects duplicates and appends it to
 * fakeBRegIdList. While isDataUpdating is set, these handlers skip UpdateBRegId and
 * UpdatePriceLists but still post editors and recolour controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.UILocalization;
using Brarovo.UI.Properties;
using Brarovo.Framework.Data;
using Brarovo.UI.Egais.Marks;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Services.Printing;

namespace Brarovo.UI.Egais.Invoices
{
    /// <summary>
    /// Форма создания-редактирования исходящих накладных.
    /// </summary>
    public partial class EgaisOutgoingInvoiceForm : EgaisBaseInvoiceForm
    {
        #region event handlers

        /// <summary>
        /// Обработчик нажатия клавиш на гриде. 
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">аргументы события <see cref="KeyEventArgs"/></param>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key uses the same deletion path as the toolbar delete button.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedRecords();
            }
        }

        /// <summary>
        /// Обработчик изменения значения в комбобоксе в поле 'B-рег.номер'. 
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">аргументы события <see cref="EventArgs"/></param>
        private void completionBRegId_EditValueChanged(object sender, EventArgs e)
        {
            // чтобы отработала валидация
            gridView.PostEditor();

            // PostEditor runs before this check, so the edited value is committed even during a
            // data update; only the B-reg id refresh is skipped.
            if (isDataUpdating)
            {
                return;
            }

            UpdateBRegId();
        }

        /// <summary>
        /// Обработчик изменения значения в комбобоксе выбора получателя. 
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">аргументы события <see cref="EventArgs"/></param>
        private void completionRecipient_EditValueChanged(object sender, EventArgs e)
        {
            // The control is recoloured whether or not a recipient is chosen.
            SetColorForRecipientControl();

            // When the recipient is cleared, the info button is disabled and RecipientInfo is reset.
            if (Recipient != null)
            {
                // V2 organisation info is preferred and V1 is the fallback; if both are null,
                // RecipientInfo ends up null while the info button is still enabled.
                Invoice.RecipientInfo = Recipient.OrgInfoV2 ?? Recipient.OrgInfoV1;
                barButtonEgaisRecipientInfo.Enabled = true;
            }
            else
            {
                Invoice.RecipientInfo = null;
                barButtonEgaisRecipientInfo.Enabled = false;
            }
            // The form is marked as changed in both branches.
            UpdateChangedState(true);
        }

        /// <summary>
        /// Обработчик нажатия edit кнопки на EGAIS указателе.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Пар-метры.</param>
        private void completionBRegId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A sender that is not a BrarovoCompletion is ignored.
            var completion = sender as BrarovoCompletion;

            if (completion == null)
            {
                return;
            }

            // Only the ellipsis button creates a new B-reg id; every other button press returns
            // here.
            if (e.Button.Kind != ButtonPredefines.Ellipsis)
            {
                return;
            }

            var record = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            // A row with no alcohol code gets no B-reg id, because that code is part of the key
            // built below.
            if (record == null || record.EgaisAlcCode.IsNullOrWhiteSpace())
            {
                return;
            }

            EgaisTransactionPart newBRegId = null;
            using (var createBRegIdDialog = new EgaisBRegIdCreateDialog(record))
            {
                if (createBRegIdDialog.ShowDialog(MainFormInstance.MainForm) != DialogResult.OK)
                {
                    return;
                }

                // The key combines the row's alcohol code with the A- and B-registration ids
                // entered in the dialog.
                var key = new EgaisTransactionPartKey(string.Empty, record.EgaisAlcCode, createBRegIdDialog.ARegId, createBRegIdDialog.BRegId);
                // The new part is built inside the using block, so the dialog is disposed before
                // the duplicate check and the grid updates.
                newBRegId = EgaisTransactionPart.CreateFakeTransaction(key);
            }

            // Every known B-reg id is compared with BRegIdenticalPredicate. On a match an error is
            // shown and the method returns, so the row and fakeBRegIdList stay unchanged.
            var equalBreg = GetAllBRegIds().FirstOrDefault(transaction => BRegIdenticalPredicate(newBRegId, transaction));

            if (equalBreg != null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisOutgoingInvoiceFormBRegIdAlreadyExistErrorMessage);
                return;
            }
            // The completion is refreshed, the row gets the new id, the id is added to
            // fakeBRegIdList, and then the completion data model is rebuilt.
            completion.Properties.RefreshCompletion();
            record.TransactionBRegId = newBRegId;
            fakeBRegIdList.Add(newBRegId);
            UpdateCompletionBRegIdDataModel();
        }

        /// <summary>
        /// Обработчик изменения значения в комбобоксе выбора отправителя. 
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">аргументы события <see cref="EventArgs"/></param>
        private void egaisFsRarIdComboBoxShipper_EditValueChanged(object sender, EventArgs e)
        {
            SetColorForRecipientControl();
            // The combobox shows as valid only when the FSRAR id is non-blank and Sender resolved.
            // A non-blank id with Sender null is shown as invalid.
            configUiExecutor.SetControlBackColor(egaisFsRarIdComboBoxShipper, !egaisFsRarIdComboBoxShipper.FsRarId.IsNullOrWhiteSpace() && Sender != null);

            // When Sender is null only the button is disabled; ShipperInfo keeps whatever value it
            // already had.
            if (Sender != null)
            {
                Invoice.ShipperInfo = Sender.OrgInfoV2 ?? Sender.OrgInfoV1;
                barButtonEgaisShipperInfo.Enabled = true;
            }
            else
            {
                barButtonEgaisShipperInfo.Enabled = false;
            }

            // Minimum dates of the date edits are recomputed on every shipper change, including
            // during data updates.
            SetMinDateForDateEdits();

            // Price lists are reloaded only outside programmatic data updates.
            if (!isDataUpdating)
            {
                UpdatePriceLists();
            }

            UpdateChangedState(true);

            // Organisations are sorted last, after the changed state is set.
            SortOrganizations();
        }
        #endregion

        #region grid event handlers

        private void barButtonItemPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike cut, paste does not call UpdateChangedState in this handler.
            gridControl.Clipboard.PasteFromClipBoard();
        }

        private void barButtonItemCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridControl.Clipboard.CutToClipBoard();
            UpdateChangedState(true);
        }

        #endregion

        #region grid event handlers

        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            // Records are renumbered only once an Invoice is assigned.
            if (Invoice != null)
            {
                RefreshRecordsNumbers();
            }
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedRecords();
        }

        private void barButtonItemPrintTorg12_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each print button calls its own print method and passes no arguments.
            PrintTorg12();
        }

        private void barButtonItemPrintTorg13_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintTorg13();
        }

        private void barButtonItemPrintInvoiceBill_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintInvoiceBill();
        }

        private void barButtonItemPrintT1_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintT1();
        }

        private void barButtonItemPrintTTNForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintTtn();
        }

        #endregion

        #region data table event handlers

        /// <summary>
        /// Обработчик события для подготовки ячейки к редактированию
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Параметры</param>
        private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the capacity column gets a custom editor here.
            if (e.Column == columnCapacity)
            {
                var isNewRow = e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                // The new-item row shows the stub editor while it is still empty. Any other row,
                // or a new row that already has data, is edited with repositoryItemEditCapacity.
                e.RepositoryItem = isNewRow && IsEmptyRow(e.RowHandle) ? repositoryItemStub : repositoryItemEditCapacity;
            }
        }

        private void barButtonItemSelectVersion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog receives the current selection and the default version, and opens
            // read-only when the invoice is not editable.
            using (var dialog = new EgaisInvoiceVersionSelectionDialog(selectedVersion, GetDefaultInvoiceVersion(), !Invoice.IsEditable))
            {
                if (dialog.ShowDialog(MainFormInstance.MainForm) != DialogResult.OK)
                {
                    return;
                }

                // A null selection reverts Invoice.VersionInvoice to defaultVersion and clears
                // selectedVersion.
                if (dialog.SelectedVersion != null)
                {
                    Invoice.VersionInvoice = dialog.SelectedVersion;
                    selectedVersion = dialog.SelectedVersion;
                }
                else
                {
                    Invoice.VersionInvoice = defaultVersion;
                    selectedVersion = null;
                }
                    
                // The form is marked as changed after any OK, even if the version is the same.
                UpdateChangedState(true);
            }
        }

        private void buttonEditMarks_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var record = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            // Without a focused row there are no marks to edit.
            if (record == null)
            {
                return;
            }

            // The editor is read-only when the invoice is not editable. The second flag is true
            // only for the three confirm statuses listed.
            using (var dialog = new EgaisMarksEditor(!Invoice.IsEditable, Invoice.ConfirmStatus.In(EgaisOutgoingInvoiceConfirmStatus.CONFIRMED_CHANGES_ACT,
                                                         EgaisOutgoingInvoiceConfirmStatus.CHANGED_BY_RECIPIENT,
                                                         EgaisOutgoingInvoiceConfirmStatus.DISCARDED_CHANGES_ACT), false, false))
            {
                // The dialog is loaded with the row's boxes and its not-confirmed marks.
                dialog.SetData(record.MarkBoxes, record.MarksNotConfirmed);

                if (dialog.ShowDialog(MainFormInstance.MainForm) != DialogResult.OK)
                {
                    return;
                }

                // Only the boxes are written back. Cancel returns early, so the record is
                // untouched and the grid is not refreshed.
                record.MarkBoxes = dialog.Boxes;
                UpdateChangedState(true);
            }

            // The editor is posted, closed and the data refreshed so the grid shows the new marks.
            gridView.PostEditor();
            gridView.CloseEditor();
            gridView.RefreshData();
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // New-row cells outside the four product identification columns use the odd-row
            // background colour.
            if (gridView.IsNewItemRow(e.RowHandle) && !e.Column.In<GridColumn>(columnEgaisAlcCode, columnEgaisProduct, columnProduct, columnProductNum))
            {
                e.Appearance.BackColor = gridView.Appearance.OddRow.BackColor;
            }
        }

        private void barButtonItemProducerInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            var record = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            if (record != null)
            {
                // Nothing happens when no row is focused.
                ShowProducerInfoDialog(record);
            }
        }

        private void barButtonItemImporterInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            var record = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            if (record != null)
            {
                // As with the producer button, a missing focused row is ignored.
                ShowImorterInfoDialog(record);
            }
        }

        #endregion

        private void completionProduct_CustomCreateEntity(BrarovoCompletionCreateEntityEventArgs eventArgs)
        {
            var formRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            // The new alcohol product uses the focused row's product info and A-reg id. With no
            // focused row, both are null and only the typed name is passed.
            eventArgs.Value = EgaisDocumentHelper.CreateAlcoholProduct(formRecord?.ProductInfo, eventArgs.Name, formRecord?.ARegId);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on explicit disposal, before the
            // base class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
