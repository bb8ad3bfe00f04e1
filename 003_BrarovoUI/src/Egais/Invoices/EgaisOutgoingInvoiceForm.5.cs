/*
 * Handles the events of the outgoing invoice form: how grid cells are painted, which tooltips
 * appear, when cell editors may open, and what the toolbar and menu commands do. Grid rows are
 * EgaisInvoiceFormRecord objects. Painting and tooltips both ask the same predicate helpers
 * (IsSupplierProductRequired, IsContainerRequired, BRegDoesNotExist and others), so a colored cell
 * also gets a matching hint. When focus moves to another row or column, the container combobox,
 * the completion filters and the BRegId data are rebuilt for the new focus. Send, confirm and
 * reject refresh the document and raise the update notification only when the sender reports
 * success, and the actions menu enables them only while nothing is left unsaved.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Properties;
using Brarovo.UI.Egais.Classifiers;
using Brarovo.UI.Egais.Invoices.Models;

namespace Brarovo.UI.Egais.Invoices
{
    public partial class EgaisOutgoingInvoiceForm : EgaisBaseInvoiceForm
    {
        /// <summary>
        /// Works out one flag per rule for the cell being drawn, then paints it. Warning colors are
        /// applied first and error colors second, so when a cell matches both kinds the error color
        /// wins because it is assigned last. For example, an amount cell whose amount is zero and
        /// whose packed amount is also incorrect ends up with the error color. Selected rows use a
        /// separate pair of colors so the highlight stays visible.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var row = gridView.GetRow<EgaisInvoiceFormRecord>(e.RowHandle);
            if (row == null)
            {
                return;
            }

            // The internal-product warning on the product columns applies only while the invoice
            // is editable.
            var isWarningBraratroProduct = e.Column.In(columnProductNum, columnProduct) && IsInternalProductRequired(row);
            if (isWarningBraratroProduct && Invoice.IsEditable)
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle)
                    ? EgaisApperanceConstants.ColorSelectedWarningBackColor
                    : EgaisApperanceConstants.ColorWarningBackColor;
            }

            var isWarningSupplierProduct = e.Column.In(columnSupplierProduct, columnSupplierProductNum) &&
                                           IsSupplierProductRequired(row) &&
                                           Invoice.IsEditable;

            var isWarningContainer = e.Column == columnContainer && IsContainerRequired(row) && Invoice.IsEditable;

            var isWarningContainerCapacity = e.Column.In(columnContainer, columnCapacity) &&
                                             IsWrongContainerCapacity(row) &&
                                             Invoice.IsEditable;

            var isWarningIncomingAmountLessThanOutgoing = e.Column == columnAmount &&
                                                          IsIncomingAmountLessThanCurrent(row) &&
                                                          Invoice.IsEditable;

            // Several flags below do not check Invoice.IsEditable: amount conflict, the BRegId and
            // ARegId checks, EGAIS product, zero amount, packed amount and mark warning. Because
            // of that they stay colored on read-only invoices.
            var isWarningProductConflictInvoice = e.Column.In(columnAmount, columnActualAmount) &&
                                                  IsConfirmedAmountNotEqualCurrent(row);

            var isErrorPrevBregIdEmpty = e.Column == columnPrevBRegId && IsOutgoingBregIdNull(row);

            var isErrorARegIdIsSetButBRegIdIsEmpty = e.Column == columnARegId && IsBRegIdWithoutARegId(row);

            var isErrorEgaisProduct = e.Column.In(columnEgaisProduct, columnEgaisAlcCode) &&
                                      IsOutgoingEgaisProductEmpty(row);

            // A zero amount is counted in the warning set below, not the error set.
            var isErrorAmountEmpty = e.Column == columnAmount && IsOutgoingAmountZero(row);

            // The excess-over-BReg check is skipped when the BReg does not exist, because that
            // case is flagged on the previous BRegId column instead.
            var isErrorAmountGreaterThanBRegIdAmount = e.Column == columnAmount
                                               && IsOutgoingAmountGreaterThanBRegIdAmount(row)
                                               && !BRegDoesNotExist(row);

            var isWarningBRegNotExist = e.Column == columnPrevBRegId && BRegDoesNotExist(row);

            var isIncorrectPackedAmount = e.Column == columnAmount && IsIncorrectPackedAmount(row);
            var isMarkWarning = e.Column == columnMarks && IsMarkWarning(row);
            var isMarkError = e.Column == columnMarks && IsMarkError(row) && Invoice.IsEditable;

            // Warning colors first; a later error assignment overrides them.
            if (isWarningSupplierProduct || isWarningContainer || isWarningContainerCapacity ||
                isWarningIncomingAmountLessThanOutgoing || isWarningProductConflictInvoice || isWarningBRegNotExist ||
                isErrorAmountEmpty || isErrorAmountGreaterThanBRegIdAmount || isMarkWarning)
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle)
                    ? EgaisApperanceConstants.ColorSelectedWarningBackColor
                    : EgaisApperanceConstants.ColorWarningBackColor;
            }

            if (isErrorPrevBregIdEmpty || isErrorEgaisProduct || isIncorrectPackedAmount || isMarkError ||
                isErrorARegIdIsSetButBRegIdIsEmpty)
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle)
                    ? EgaisApperanceConstants.ColorSelectedErrorBackColor
                    : EgaisApperanceConstants.ColorErrorBackColor;
            }
            
            // Chooses the referenced object shown in the current column, so that a deleted
            // product, supplier product or container can be drawn struck out; for any other column
            // null is passed.
            IDeletable deletableObject = null;
            if (e.Column.In(columnSupplierProduct, columnSupplierProductNum))
            {
                deletableObject = row.SupplierProduct;
            }
            else if (e.Column.In(columnProductNum, columnProduct))
            {
                deletableObject = row.Product;
            }
            else if (e.Column == columnContainer)
            {
                deletableObject = row.Container;
            }

            e.StrikeOutDeletable(deletableObject);
        }
        /// <summary>
        /// When focus moves to another row, the secondary columns are editable only if a row is
        /// focused. The supplier product filters, the container list, the product completion
        /// filters and the BRegId data are then rebuilt for the new row.
        /// </summary>
        private void gridView_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            EgaisInvoiceFormRecord row = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            SetEditableForSecondaryColumns(row != null);
            UpdateSupplierProductFilters(row, completionSupplierProductNum.DataModel, completionSupplierProduct.DataModel);
            FillContainersComboBox(comboBoxContainer, gridView.GetFocusedRow<EgaisInvoiceFormRecord>());
            UpdateBraratroProductCompletionFilters();
            UpdateBRegId();
        }
        /// <summary>
        /// Blocks the container editor until the row has a product, and blocks the supplier product
        /// editors while no counteragent is chosen. When no row is focused the editor is allowed to
        /// open.
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var column = gridView.FocusedColumn;
            var egaisInvoiceFormRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();

            if (egaisInvoiceFormRecord == null)
            {
                return;
            }

            var cancelForOuterColumnWhenInnerProductIsNull = egaisInvoiceFormRecord.Product == null && column == columnContainer;

            var cancelForInnerColumnsWhenCounteragentIsEmpty = Counteragent == null && column.In(columnSupplierProductNum, columnSupplierProduct);

            if (cancelForOuterColumnWhenInnerProductIsNull || cancelForInnerColumnsWhenCounteragentIsEmpty)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Saves and keeps the form open; the sibling handler passes true to close it after saving.
        /// </summary>
        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            SaveDocument(false);
        }
        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
        {
            SaveDocument(true);
        }
        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reloads only if AllowRefresh agrees.
        /// </summary>
        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            if (AllowRefresh())
            {
                RefreshDocument();
            }
        }
        /// <summary>
        /// ProductChanged runs first, then PostEditor commits the edited value to the row at once
        /// rather than when the cell loses focus.
        /// </summary>
        private void completionProduct_EditValueChanged(object sender, EventArgs e)
        {
            ProductChanged(sender);
            gridView.PostEditor();
        }
        /// <summary>
        /// Commits the chosen container to the row immediately.
        /// </summary>
        private void comboBoxContainer_EditValueChanged(object sender, EventArgs e)
        {
            gridView.PostEditor();
        }
        private void completionSupplierProduct_EditValueChanged(object sender, EventArgs e)
        {
            gridView.PostEditor();
        }
        /// <summary>
        /// Limits the amount typed into a cell to the row's IncomingAmount. The check applies only
        /// when an invoice is loaded and it is not IsInvoiceFromMe; otherwise any value passes.
        /// </summary>
        private void textEditAmount_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Invoice == null || Invoice.IsInvoiceFromMe)
            {
                return;
            }

            var row = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            // Without a focused row there is nothing to check against, so the change is rejected.
            if (row == null)
            {
                e.Cancel = true;
                return;
            }

            decimal amount;
            // Text that does not parse as a decimal is rejected outright.
            if (!DecimalUtils.TryParseStr(e.NewValue.ToString(), out amount))
            {
                e.Cancel = true;
                return;
            }

            // For example, with IncomingAmount 10, typing 12 cancels the change and shows an error
            // hint that quotes 10. The previous hint is hidden first so the new one replaces it.
            if (amount > row.IncomingAmount)
            {
                e.Cancel = true;
                toolTipController.HideHint();

                string innerText =
                    string.Format(Resources.EgaisReturnedIvoiceAmountErrorToolTip, row.IncomingAmount);

                var info = new ToolTipControlInfo(
                    new CellToolTipInfo(gridView.FocusedRowHandle, gridView.FocusedColumn, "cell"),
                    innerText, Resources.Attention, ToolTipIconType.Error);
                
                toolTipController.ShowHint(info);
            }
        }

        /// <summary>
        /// Supplies the tooltip for the control under the mouse. For grid cells the branches are
        /// tried in order and only the first that matches sets e.Info, so an amount cell that
        /// breaks several rules shows just the earliest message. For the header fields, e.Info is
        /// set to null once the field has a value, which suppresses the hint; while the field is
        /// empty, whatever the controller already supplied is left in place.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var control = e.SelectedControl;

            if (control == gridControl)
            {
                var hi = gridView.CalcHitInfo(e.ControlMousePosition);

                // Only data cells get hints; headers and empty space keep the default.
                if (!hi.InRowCell)
                {
                    return;
                }
                var row = gridView.GetRow<EgaisInvoiceFormRecord>(hi.RowHandle);

                if (row == null)
                {
                    return;
                }

                var column = hi.Column;
                var info = new CellToolTipInfo(hi.RowHandle, hi.Column, "cell");

                // A zero amount on an editable invoice takes priority over every other amount
                // message. Returned invoices get their own wording.
                if (column == columnAmount && row.Amount == 0 && Invoice.IsEditable)
                {
                    if (Invoice.IsReturnedInvoice)
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisInvoiceItemEmptyAmount, ToolTipIconType.Stop);
                    }
                    else
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisOutgoingInvoiceItemEmptyAmountToolTip, ToolTipIconType.Stop);
                    }
                }
                else if (column.In(columnSupplierProduct, columnSupplierProductNum) && IsSupplierProductRequired(row) &&
                         Invoice.IsEditable)
                {
                    e.Info = GetTooltipInfoData(info, Resources.EgaisInvoiceItemEmptySupplierProductWarning, ToolTipIconType.Warning);
                }
                else if (column.In(columnProduct, columnProductNum) && IsInternalProductRequired(row) &&
                         Invoice.IsEditable)
                {
                    e.Info = GetTooltipInfoData(info, Resources.EgaisInvoiceItemEmptyProductError, ToolTipIconType.Warning);
                }
                else if (column.In(columnContainer, columnCapacity) && Invoice.IsEditable)
                {
                    if (column == columnContainer && IsContainerRequired(row))
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisInvoiceItemEmptyContainerError, ToolTipIconType.Warning);
                    }
                    else if (IsWrongContainerCapacity(row))
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisInvoiceItemDifferentContainerCountWarning, ToolTipIconType.Warning);
                    }
                }
                else if (column.In(columnAmount) && IsIncorrectPackedAmount(row))
                {
                    e.Info = GetTooltipInfoData(info, Resources.EgaisDocumentRecordIncorrectUnpackedAmount, ToolTipIconType.Error);
                }
                else if (column == columnAmount && IsIncomingAmountLessThanCurrent(row) && Invoice.IsEditable)
                {
                    e.Info = GetTooltipInfoData(info, Resources.EgaisReturnedIvoiceAmountErrorToolTip, ToolTipIconType.Warning);
                }
                else if (column.In(columnAmount, columnActualAmount) && IsConfirmedAmountNotEqualCurrent(row))
                {
                    e.Info = GetTooltipInfoData(info, Resources.EgaisOutgoingInvoiceItemDifferentAmountWarning, ToolTipIconType.Warning);
                }
                else if (column == columnAmount && IsOutgoingAmountGreaterThanBRegIdAmount(row) &&
                         !BRegDoesNotExist(row))
                {
                    e.Info = GetTooltipInfoData(info, Resources.OutgoingAmountIsGreaterThanAmountRemained, ToolTipIconType.Warning);
                }
                else if (column.In(columnEgaisAlcCode, columnEgaisProduct, columnPrevBRegId) &&
                         row.EgaisAlcCode.IsNullOrWhiteSpace())
                {
                    if (row.EgaisAlcCode.IsNullOrWhiteSpace())
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisOutgoingInvoiceFormEgaisProductIsRequiredToolTip, ToolTipIconType.Error);
                    }
                }
                else if (column == columnPrevBRegId)
                {
                    if (Invoice.IsInvoiceFromMe && egaisFsRarIdComboBoxShipper.FsRarId.IsNullOrWhiteSpace())
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisOutgoingInvoiceFormShipperIsRequiredToolTip, ToolTipIconType.Error);
                    }
                    else if (Invoice.IsInvoiceFromMe && row.PrevBRegId.IsNullOrWhiteSpace())
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisOutgoingInvoiceFormPrevBRegIdIsRequired, ToolTipIconType.Error);
                    }
                    else if (IsOutgoingBregIdNull(row) && Invoice.IsEditable)
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisInvoiceFormBIsNullToolTip, ToolTipIconType.Warning);
                    }
                    else if (BRegDoesNotExist(row))
                    {
                        e.Info = GetTooltipInfoData(info, Resources.EgaisBDoesNotExistToolTip, ToolTipIconType.Warning);
                    }
                }
                else if (column == columnMarks)
                {
                    // The marks column builds its own tooltip, which may be null.
                    e.Info = GetColumnMarksTooltip(row, info);
                }
                else if(column == columnARegId && IsBRegIdWithoutARegId(row))
                {
                    e.Info = GetTooltipInfoData(info, Resources.EgaisInvoiceFormARegIdEmptyToolTip, ToolTipIconType.Error);
                }
            }
            else if (control == textEditDocumentNumber)
            {
                // The document number hint shows only while the number is blank.
                if (!DocumentNumber.IsNullOrWhiteSpace())
                {
                    e.Info = null;
                }
            }
            else if (control == dateEditWbDate)
            {
                if (WbDate != null)
                {
                    e.Info = null;
                }
            }
            else if (control == dateEditShippingDateTime)
            {
                if (ShippingDate != null)
                {
                    e.Info = null;
                }
            }
            else if (control == completionCounteragent )
            {
                if (Counteragent != null)
                {
                    e.Info = null;
                }
            }
            else if (control == memoBuyerComment)
            {
                if (!memoBuyerComment.Text.IsNullOrWhiteSpace())
                {
                    e.Info = null;
                }
            }
            else if (control == textEditIncomingDocumentNumber)
            {
                if (!textEditIncomingDocumentNumber.Text.IsNullOrWhiteSpace())
                {
                    e.Info = null;
                }
            }
            else if (control == dateEditDateIncoming)
            {
                if (dateEditDateIncoming.EditValue != null)
                {
                    e.Info = null;
                }
            }
            else if (control == textEditEgaisWbRegId)
            {
                if (!EgaisWbRegId.IsNullOrWhiteSpace())
                {
                    e.Info = null;
                }
            }
            else if (control == completionRecipient)
            {
                // The recipient is checked only when both recipient and sender are set. A mismatch
                // reported by IsRecipinetInnNotEqualSenderInn replaces the hint with a warning; a
                // match clears it. If either side is missing, the existing hint stays.
                if (Recipient != null && Sender != null)
                {
                    if (IsRecipinetInnNotEqualSenderInn())
                    {
                        e.Info = new ToolTipControlInfo(completionRecipient,
                            Resources.EgaisOutgoingInvoiceFormTaxpayerNumberMismatchToolTip,
                            Resources.Attention,
                            ToolTipIconType.Warning);
                    }
                    else
                    {
                        e.Info = null;
                    }
                }
            }
            else if (control.Parent == egaisFsRarIdComboBoxShipper && Invoice.IsInvoiceFromMe)
            {
                // An empty FsRarId is reported first; a non-empty one that resolves to no Sender
                // is reported second.
                if (egaisFsRarIdComboBoxShipper.FsRarId.IsNullOrWhiteSpace())
                {
                    e.Info = new ToolTipControlInfo(egaisFsRarIdComboBoxShipper,
                            Resources.FieldIsRequiredToolTip,
                            Resources.Attention,
                            ToolTipIconType.Error);
                }
                else if (Sender == null)
                {
                    e.Info = new ToolTipControlInfo(egaisFsRarIdComboBoxShipper,
                            Resources.EgaisOrganizationWithFsRarIdNotFound,
                            Resources.Attention,
                            ToolTipIconType.Error);
                }
                else
                {
                    e.Info = null;
                }
            }
        }

        /// <summary>
        /// Creates a supplier product from the focused row through OuterProductEditor. The editor
        /// is seeded with the row's EGAIS full name and alc code, and the alc code is locked. Only
        /// an OK result sets e.Value; cancelling leaves the completion without a new entity.
        /// </summary>
        private void completionSupplierProduct_CustomCreateEntity(BrarovoCompletionCreateEntityEventArgs e)
        {
            EgaisInvoiceFormRecord row = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            if (row == null)
            {
                return;
            }
            
            using (var productEditor = new OuterProductEditor(row.EgaisProductFullName, row.EgaisAlcCode, row.EgaisAlcCode) { IsEditableAlcCode = false })
            {
                if (productEditor.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    e.Value = productEditor.FormProduct;
                }
            }
        }
        
        /// <summary>
        /// Edits the chosen supplier product in OuterProductEditor with the alc code locked.
        /// Nothing happens if no row is focused or the value is not a Product.
        /// </summary>
        private void completionSupplierProduct_CustomEditEntity(BrarovoCompletionEditEntityEventArgs e)
        {
            EgaisInvoiceFormRecord row = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            if (row == null)
            {
                return;
            }

            Product product = e.Value as Product;
            if (product == null)
            {
                return;
            }
            
            // An empty alc code is filled from the row before the editor opens; this assignment
            // stays on the product whatever the dialog returns.
            if (product.EgaisAlcCode.IsNullOrEmpty())
            {
                product.EgaisAlcCode = row.EgaisAlcCode;
            }

            using (var productEditor = new OuterProductEditor(product, null) { IsEditableAlcCode = false })
            {
                productEditor.ShowDialog(MainFormInstance.MainForm);
            }
        }
        /// <summary>
        /// Opens the transport details, editable only when the invoice is. The form is marked
        /// changed only when the dialog returns OK.
        /// </summary>
        private void barButtonEgaisTransportInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            var result = EgaisAdditionalInformationDialog.ShowTransportInfoDialog(
                this, Invoice.TransportInfo, Invoice.VersionInvoice, Resources.EgaisDocumentFormTransportInfoTitle,
                Invoice.IsEditable);

            if (result == DialogResult.OK)
            {
                UpdateChangedState(true);
            }
        }
        /// <summary>
        /// The organization dialogs only display the data; their result is ignored and the form's
        /// changed state is not touched.
        /// </summary>
        private void barButtonEgaisShipperInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog(
                this, Invoice.ShipperInfo, Resources.EgaisDocumentFormShipperInfoTitle);
        }
        private void barButtonEgaisRecipientInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog(
                this, Invoice.RecipientInfo, Resources.EgaisDocumentFormRecipientInfoTitle);
        }
        private void barButtonEgaisSupplierInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog(
                this, Invoice.SupplierInfo, Resources.EgaisDocumentFormSupplierInfoTitle);
        }
        /// <summary>
        /// Invoices from me must pass ValidateRecords before sending. After a successful send the
        /// document is reloaded and the update is raised so other views see the new state.
        /// </summary>
        private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Invoice.IsInvoiceFromMe && !ValidateRecords())
            {
                return;
            }

            if (EgaisDocumentSender.SendEgaisOutgoingInvoice(this, Invoice))
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }
        /// <summary>
        /// Confirmation follows the same pattern as sending: reload and notify only on success.
        /// </summary>
        private void barButtonItemConfirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EgaisDocumentSender.SendEgaisOutgoingInvoiceResponse(this, Invoice, EgaisAction.Confirm))
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }
        /// <summary>
        /// Rejection mirrors confirmation, using EgaisAction.Reject.
        /// </summary>
        private void barButtonItemReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EgaisDocumentSender.SendEgaisOutgoingInvoiceResponse(this, Invoice, EgaisAction.Reject))
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }
        /// <summary>
        /// Unbound column values come from the shared OnCustomUnboundColumnData.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            OnCustomUnboundColumnData(sender, e);
        }
        /// <summary>
        /// Send requires a ready invoice with no pending edits that has already been saved at least
        /// once. Confirm and reject require readiness and no pending edits.
        /// </summary>
        private void popupMenuActions_BeforePopup(object sender, CancelEventArgs e)
        {
            barButtonItemSend.Enabled = Invoice.ReadyToSend && !isChanged && !NotSavedDocument;
            barButtonItemConfirm.Enabled = Invoice.ReadyToConfirmOrReject && !isChanged;
            barButtonItemReject.Enabled = Invoice.ReadyToConfirmOrReject && !isChanged;

            SetToolTipForSendButton();
        }
        /// <summary>
        /// The grid menu opens only over a data row or the new-item row; any other hit shows
        /// nothing. Over the new-item row, the commands that need an existing record (copy, cut,
        /// delete and the importer and producer info) are disabled.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            bool isNewItemRow;
            if (!gridView.IsDataRow(e.HitInfo.RowHandle))
            {
                if (gridView.IsNewItemRow(e.HitInfo.RowHandle))
                {
                    isNewItemRow = true;
                }
                else
                {
                    return;
                }
            }
            else
            {
                isNewItemRow = false;
            }
            barButtonItemCopy.Enabled = barButtonItemCut.Enabled = barButtonItemDelete.Enabled =
                                      barButtonItemImporterInfo.Enabled = barButtonItemProducerInfo.Enabled = !isNewItemRow;
            popupGridMenu.ShowPopup(MousePosition);
        }
        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the grid's current selection through the grid's own clipboard support.
            gridControl.Clipboard.CopyToClipboard();
        }
        /// <summary>
        /// The EGAIS product and alc code editors both go through EgaisProductChanged; sender tells
        /// it which one changed.
        /// </summary>
        private void completionEgaisProduct_EditValueChanged(object sender, EventArgs e)
        {
            EgaisProductChanged(sender);
        }

        private void completionEgaisAlcCode_EditValueChanged(object sender, EventArgs e)
        {
            EgaisProductChanged(sender);
        }

        /// <summary>
        /// When focus moves to the container column, the combobox is refilled for the focused row.
        /// If no row is focused the method returns at that point, so UpdateBRegId is not reached.
        /// </summary>
        private void gridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == columnContainer)
            {
                var row = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
                if (row == null)
                {
                    return;
                }

                FillContainersComboBox(comboBoxContainer, row);
            }

            // The product columns get fresh completion filters each time they receive focus.
            if (e.FocusedColumn.In(columnProduct, columnProductNum))
            {
                UpdateBraratroProductCompletionFilters();
            }
            UpdateBRegId();
        }
    }
}
