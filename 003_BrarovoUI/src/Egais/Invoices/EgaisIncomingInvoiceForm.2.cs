/*
 * Event handlers for the incoming EGAIS invoice form. Grid cells are colored, struck out and given
 * tooltips from the same per-record checks. Header editors are validated and mark the form as
 * changed. Grid editors push their values into the focused row at once. Menu commands confirm or
 * reject the invoice, open related dialogs and documents, and create counteragents. Confirm,
 * reject and outgoing-invoice commands are disabled while isChanged is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Marks;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Invoices 
{
    public partial class EgaisIncomingInvoiceForm : EgaisBaseInvoiceForm
    {
        #region Control event handlers

        /// <summary>
        /// Paints one cell. Warning checks run first and error checks second, so when both apply to
        /// a cell the error color is assigned last and is what shows. Selected rows get the
        /// selected variant of each color. Last, the entity behind the column goes to
        /// StrikeOutDeletable.
        /// </summary>
        private void gridView_CustomDrawCell( object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e )
        {
            EgaisInvoiceFormRecord invoiceRecord = gridView.GetRow<EgaisInvoiceFormRecord>( e.RowHandle );
            // Handles with no EgaisInvoiceFormRecord behind them keep their default drawing.
            if ( invoiceRecord == null )
                return;

            bool isSupplierColumnDirty = ( e.Column.In( columnSupplierProduct, columnSupplierProductNum ) && IsSupplierProductRequired( invoiceRecord ) );
            // The container and capacity columns share one flag: either a missing container or a
            // wrong capacity lights both.
            bool isContainerColumnDirty = ( e.Column.In( columnContainer, columnCapacity ) && ( IsContainerRequired( invoiceRecord ) || IsWrongContainerCapacity( invoiceRecord ) ) );
            bool isConfirmedAmountWarning = ( e.Column.In( columnAmount, columnActualAmount ) && IsConfirmedAmountNotEqualCurrent( invoiceRecord ) );
            bool isProducerWarning = e.Column == columnProducer && invoiceRecord.InvoiceItem.IsProducerNotAssignedForProduct;
            bool isImporterWarning = e.Column == columnImporter && invoiceRecord.InvoiceItem.IsImporterNotAssignedForProduct;
            bool isMarkWarning = e.Column == columnMarks && IsMarkWarning( invoiceRecord );
            
            if ( isSupplierColumnDirty || isContainerColumnDirty || isConfirmedAmountWarning || isProducerWarning || isImporterWarning || isMarkWarning )
            {
                // This color may be overwritten below. For example, a producer cell where both
                // IsProducerNotAssignedForProduct and IsNativeProducerNotExist are true first gets
                // the warning color, then the error color.
                e.Appearance.BackColor = gridView.IsRowSelected( e.RowHandle ) ? EgaisApperanceConstants.ColorSelectedWarningBackColor : EgaisApperanceConstants.ColorWarningBackColor;
            }

            // These error checks mirror the error-level tooltips in
            // toolTipController_GetActiveObjectInfo.
            bool isProductColumnDirty = e.Column.In( columnProductNum, columnProduct ) && IsInternalProductRequired( invoiceRecord );
            bool isProducerErrorColumnDirty = e.Column == columnProducer && invoiceRecord.InvoiceItem.IsNativeProducerNotExist;
            bool isImporterErrorColumnDirty = e.Column == columnImporter && invoiceRecord.InvoiceItem.IsNativeImporterNotExist;
            bool isMarkError = e.Column == columnMarks && IsMarkError( invoiceRecord );

            if ( isProductColumnDirty || isProducerErrorColumnDirty || isImporterErrorColumnDirty || isMarkError )
            {
                e.Appearance.BackColor = gridView.IsRowSelected( e.RowHandle ) ? EgaisApperanceConstants.ColorSelectedErrorBackColor : EgaisApperanceConstants.ColorErrorBackColor;
            }

            // Stays null for columns with no entity of their own, such as amount or capacity.
            // Producer and importer contribute their counteragent only when the record has one.
            IDeletable deletedItem = null;
            if ( e.Column.In( columnSupplierProduct, columnSupplierProductNum ) )
                deletedItem = invoiceRecord.SupplierProduct;
            else if ( e.Column.In( columnProductNum, columnProduct ) )
                deletedItem = invoiceRecord.Product;
            else if ( e.Column == columnContainer )
                deletedItem = invoiceRecord.Container;
            else if ( e.Column == columnProducer && invoiceRecord.Producer != null )
                deletedItem = invoiceRecord.Producer.Сounteragent;
            else if ( e.Column == columnImporter && invoiceRecord.Importer != null )
                deletedItem = invoiceRecord.Importer.Сounteragent;

            e.StrikeOutDeletable( deletedItem );
        }

        private void buttonsPanelControl_ClickSave( object sender, EventArgs e )
        {
            // Both save buttons call SaveDocument and differ only in the boolean: false here, true
            // for save-and-close.
            SaveDocument( false );
        }

        private void buttonsPanelControl_ClickSaveAndClose( object sender, EventArgs e )
        {
            SaveDocument( true );
        }

        private void buttonsPanelControl_ClickExitWithoutSave( object sender, EventArgs e )
        {
            Close();
        }

        private void buttonsPanelControl_ClickRefresh( object sender, EventArgs e )
        {
            // RefreshDocument runs only when AllowRefresh returns true; otherwise the click has no
            // effect.
            if ( AllowRefresh() )
                RefreshDocument();
        }

        private void completionSupplier_EditValueChanged( object sender, EventArgs e )
        {
            // The supplier field is colored even during programmatic loads. The price-list and
            // per-date updates below are skipped while isDataUpdating is set.
            ValidationResultType validationResult = ( Counteragent == null ? ValidationResultType.Error : ValidationResultType.Success );
            configUiExecutor.SetControlBackColor( completionSupplier, validationResult );
            if ( isDataUpdating )
                return;
            
            // The supplier price list is updated before UpdateDocumentByDate runs; both use the
            // same PriceListDate.
            UpdateSupplierPriceList( PriceListDate );
            UpdateDocumentByDate( gridView, comboBoxContainer, buttonsPanelControl, PriceListDate );
        }

        private void textEditIncomingDocNum_EditValueChanged( object sender, EventArgs e )
        {
            // A null or empty number marks the field as an error. Either way the form is flagged
            // as changed.
            var validationResult = ( IncomingDocumentNumber.IsNullOrEmpty() ? ValidationResultType.Error : ValidationResultType.Success );
            configUiExecutor.SetControlBackColor( textEditIncomingDocNum, validationResult );
            UpdateChangedState( true );
        }

        private void dateEditDateIncoming_EditValueChanged( object sender, EventArgs e )
        {
            var validationResult = ( IncomingDateTime.HasValue ? ValidationResultType.Success : ValidationResultType.Error );
            configUiExecutor.SetControlBackColor( dateEditDateIncoming, validationResult );
            UpdateChangedState( true );
        }

        /// <summary>
        /// Shared handler for editors that need no validation and only flag the form as changed.
        /// </summary>
        private void control_EditValueChanged( object sender, EventArgs e )
        {
            UpdateChangedState( true );
        }

        private void completionProduct_EditValueChanged( object sender, EventArgs e )
        {
            // PostEditor writes the in-place editor's value into the row right away, without
            // waiting for the editor to close. The container, supplier-product and actual-amount
            // editors do the same.
            gridView.PostEditor();
        }

        private void gridView_FocusedDataRecordChanged( object sender, FocusedDataRecordChangedEventArgs e )
        {
            // When focus moves, the supplier-product completion filters and the container list are
            // rebuilt for the new row.
            EgaisInvoiceFormRecord focusedRow = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            UpdateSupplierProductFilters( focusedRow, completionSupplierProductNum.DataModel, completionSupplierProduct.DataModel );
            FillContainersComboBox( comboBoxContainer, gridView.GetFocusedRow<EgaisInvoiceFormRecord>() );
        }

        private void gridView_ShowingEditor( object sender, System.ComponentModel.CancelEventArgs e )
        {
            var focusedColumn = gridView.FocusedColumn;
            var focusedRow = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();

            // A container can't be edited until the row has a product. Supplier-product columns
            // stay locked while no supplier is chosen. focusedRow is used without a null check.
            bool cancelEditColumn = ( focusedRow.Product == null && focusedColumn == columnContainer );
            bool cancelEditSupplierProductColumn = ( Counteragent == null && focusedColumn.In( columnSupplierProductNum, columnSupplierProduct ) );

            if ( cancelEditColumn || cancelEditSupplierProductColumn )
                e.Cancel = true;
        }

        private void comboBoxContainer_EditValueChanged( object sender, EventArgs e )
        {
            gridView.PostEditor();
        }

        private void completionSupplierProduct_EditValueChanged( object sender, EventArgs e )
        {
            gridView.PostEditor();
        }

        private void textEditActualAmount_EditValueChanging( object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e )
        {
            // Each cancel path below rejects the typed value before it reaches the row. The causes
            // are: no focused row, amounts governed by mark-confirmation data (an info message is
            // shown), text that doesn't parse as a decimal, or a value above the invoiced amount.
            EgaisInvoiceFormRecord record = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            if ( record == null )
            {
                e.Cancel = true;
                return;
            }

            if ( ShouldApplyMarkConfirmData )
            {
                GuiUtil.ShowInfoMessage( this, Resources.EgaisMarksConfirmedDataIsUsedMessage );
                e.Cancel = true;
                return;
            }

            decimal newValue;
            if ( !e.NewValue.ToString().TryParseStr( out newValue ) )
            {
                e.Cancel = true;
                return;
            }

            // With record.Amount of 10, typing 12 is cancelled and an error hint appears on the
            // focused cell. Typing 10 or 7 is accepted.
            if ( newValue > record.Amount )
            {
                e.Cancel = true;
                // The current hint is hidden first so the new one replaces it.
                toolTipController.HideHint();
                ToolTipControlInfo toolTipInfo = new ToolTipControlInfo( new CellToolTipInfo( gridView.FocusedRowHandle, gridView.FocusedColumn, "cell" ), Resources.EgaisDocumentFormCompareAmountWorning, Resources.Attention, ToolTipIconType.Error );
                toolTipController.ShowHint( toolTipInfo );
            }
        }

        private void textEditActualAmount_EditValueChanged( object sender, EventArgs e )
        {
            gridView.PostEditor();
        }

        private void toolTipController_GetActiveObjectInfo( object sender, ToolTipControllerGetActiveObjectInfoEventArgs e )
        {
            // For grid cells, picks one message from the same checks CustomDrawCell uses. For the
            // three header editors, clears Info once the field is valid, so a validation hint
            // shows only while the field is invalid.
            var activeControl = e.SelectedControl;
            if ( activeControl == gridControl )
            {
                var hitInfo = gridView.CalcHitInfo( e.ControlMousePosition );

                if ( !hitInfo.InRowCell )
                    return;
                
                var dataRow = gridView.GetRow<EgaisInvoiceFormRecord>( hitInfo.RowHandle );
                
                if ( dataRow == null )
                    return;
                
                var hitColumn = hitInfo.Column;
                var cellInfo = new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell");

                // The branches form a single else-if chain, so a cell gets at most one tooltip and
                // the first matching column group decides.
                if ( hitColumn.In( columnSupplierProduct, columnSupplierProductNum ) && IsSupplierProductRequired( dataRow ) ) 
                {
                    e.Info = GetTooltipInfoData( cellInfo, Resources.EgaisInvoiceItemEmptySupplierProductWarning, ToolTipIconType.Warning );
                }
                else if ( hitColumn.In( columnProduct, columnProductNum ) && IsInternalProductRequired( dataRow ) ) 
                {
                    e.Info = GetTooltipInfoData( cellInfo, Resources.EgaisInvoiceItemEmptyProductError, ToolTipIconType.Error );
                }
                else if ( hitColumn.In( columnContainer, columnCapacity ) )
                {
                    // In the container column, a missing container outranks the capacity warning.
                    // The capacity column can only show the capacity warning.
                    if ( hitColumn == columnContainer && IsContainerRequired( dataRow ) )
                    {
                        e.Info = GetTooltipInfoData( cellInfo, Resources.EgaisInvoiceItemEmptyContainerError, ToolTipIconType.Error );
                    }
                    else if ( IsWrongContainerCapacity( dataRow ) )
                    {
                        e.Info = GetTooltipInfoData( cellInfo, Resources.EgaisInvoiceItemDifferentContainerCountWarning, ToolTipIconType.Warning );
                    }
                }
                else if ( hitColumn.In( columnAmount, columnActualAmount ) && IsConfirmedAmountNotEqualCurrent( dataRow ) )
                {
                    // When the packed actual amount is also incorrect, the tooltip becomes an
                    // error with two paragraphs separated by a blank line.
                    if ( hitColumn == columnActualAmount && IsIncorrectPackedActualAmount( dataRow ) )
                    {
                        var tooltpTextLines = new List<string>();
                        tooltpTextLines.Add( Resources.EgaisDocumentRecordIncorrectUnpackedAmount );
                        if ( IsConfirmedAmountNotEqualCurrent( dataRow ) )
                            tooltpTextLines.Add( Resources.EgaisInvoiceItemDifferentAmountWarning );

                        e.Info = GetTooltipInfoData( cellInfo, String.Join( "\n\n", tooltpTextLines ), ToolTipIconType.Error );
                    }
                    else
                    {
                        e.Info = GetTooltipInfoData( cellInfo, Resources.EgaisInvoiceItemDifferentAmountWarning, ToolTipIconType.Warning );
                    }
                }
                else if ( hitColumn == columnProducer )
                {
                    // A missing native producer is an error and outranks the not-assigned warning,
                    // matching the color order in CustomDrawCell. The warning text is formatted
                    // with the producer and the product.
                    if ( dataRow.InvoiceItem.IsNativeProducerNotExist )
                    {
                        e.Info = GetTooltipInfoData( cellInfo, Resources.EgaisDocumentRecordNotSelectedCounteragentError, ToolTipIconType.Error );
                    }
                    else if ( dataRow.InvoiceItem.IsProducerNotAssignedForProduct )
                    {
                        e.Info = GetTooltipInfoData( cellInfo, String.Format( Resources.EgaisDocumentRecordNotAssignedProducerError, dataRow.Producer, dataRow.Product ), ToolTipIconType.Warning );
                    }
                }
                else if ( hitColumn == columnImporter )
                {
                    // Same precedence as the producer branch, applied to the importer.
                    if ( dataRow.InvoiceItem.IsNativeImporterNotExist )
                    {
                        e.Info = GetTooltipInfoData( cellInfo, Resources.EgaisDocumentRecordNotSelectedCounteragentError, ToolTipIconType.Error );
                    }
                    else if ( dataRow.InvoiceItem.IsImporterNotAssignedForProduct )
                    {
                        e.Info = GetTooltipInfoData( cellInfo, String.Format( Resources.EgaisDocumentRecordNotAssignedImporterError, dataRow.Importer, dataRow.Product ), ToolTipIconType.Warning );
                    }
                }
                else if ( hitColumn == columnMarks )
                {
                    // Marks tooltips are built entirely by GetColumnMarksTooltip.
                    e.Info = GetColumnMarksTooltip( dataRow, cellInfo );
                }
            }
            else if ( activeControl == completionSupplier && Counteragent != null )
            {
                // The supplier is valid, so no hint is shown; the two branches below do the same
                // for the number and date.
                e.Info = null;
            }
            else if ( activeControl == textEditIncomingDocNum && !IncomingDocumentNumber.IsNullOrEmpty() )
            {
                e.Info = null;
            }
            else if ( activeControl == dateEditDateIncoming && IncomingDateTime.HasValue )
            {
                e.Info = null;
            }
        }

        private void completionSupplierProduct_CustomCreateEntity( BrarovoCompletionCreateEntityEventArgs e )
        {
            // Without a focused row, nothing is created and e.Value is left unchanged.
            EgaisInvoiceFormRecord record = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            if ( record == null )
            {
                return;
            }

            // The editor is prefilled with the row's EGAIS full name and alc code, which is passed
            // twice, and the alc code is locked. Only on OK does the new product become the
            // completion value.
            using ( OuterProductEditor editor = new OuterProductEditor( record.EgaisProductFullName, record.EgaisAlcCode, record.EgaisAlcCode ) )
            {
                editor.IsEditableAlcCode = false;
                if ( editor.ShowDialog( MainFormInstance.MainForm ) == DialogResult.OK )
                {
                    e.Value = editor.FormProduct;
                }
            }
        }

        private void completionSupplierProduct_CustomEditEntity( BrarovoCompletionEditEntityEventArgs e )
        {
            EgaisInvoiceFormRecord record = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            if ( record == null )
                return;

            Product product = e.Value as Product;
            if ( product == null )
                return;

            // Copies the row's alc code into a product that has none, before the dialog opens.
            // This change to the product object happens even if the dialog is then closed.
            if ( product.EgaisAlcCode.IsNullOrEmpty() )
                product.EgaisAlcCode = record.EgaisAlcCode;

            using( OuterProductEditor editor = new OuterProductEditor( product, null ) )
            {
                editor.IsEditableAlcCode = false;
                // The dialog result is not checked here.
                editor.ShowDialog( MainFormInstance.MainForm );
            }
        }

        private void barButtonEgaisTransportInfo_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Only an OK result from the transport-info dialog flags the form as changed. The
            // organization-info dialogs below don't use their result.
            var dialogResult = EgaisAdditionalInformationDialog.ShowTransportInfoDialog( this, Invoice.TransportInfo, Invoice.VersionInvoice, Resources.EgaisDocumentFormTransportInfoTitle, false );
            if ( dialogResult == DialogResult.OK )
                UpdateChangedState( true );
        }

        private void barButtonEgaisShipperInfo_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog( this, Invoice.ShipperInfo, Resources.EgaisDocumentFormShipperInfoTitle );
        }

        private void barButtonEgaisRecipientInfo_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog( this, Invoice.RecipientInfo, Resources.EgaisDocumentFormRecipientInfoTitle );
        }

        private void barButtonEgaisSupplierInfo_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog( this, Invoice.SupplierInfo, Resources.EgaisDocumentFormSupplierInfoTitle );
        }

        private void barButtonItemConfirm_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // With mark-confirmation data in use, the confirm path refreshes that document,
            // applies its data and saves before sending. Otherwise it sends the response directly.
            if( ShouldApplyMarkConfirmData )
            {
                // The refresh runs before the null check, so the check sees the document's current
                // state.
                UpdateEgaisMarkConfirmDocument();

                if ( EgaisMarkConfirmDocument == null )
                {
                    GuiUtil.ShowErrorMessage( MainFormInstance.MainForm, Resources.EgaisMarkConfirmDocumentNotFoundErrorMessage );
                    return;
                }

                if ( !ApplyMarkConfirmData() )
                {
                    GuiUtil.ShowErrorMessage( this, Resources.EgaisMarkConfirmFailedToApplyDataErrorMessage );
                    return;
                }

                // If saving fails, confirmation stops. If the save succeeds but
                // the mark-confirmation document is not yet completed, the user must agree to go
                // on.
                if ( !SaveDocument( false ) )
                    return;

                // For any status other than COMPLETED, the user must answer Yes to continue.
                // Cancel stops before anything is sent, although the save above has already
                // happened.
                if ( EgaisMarkConfirmDocument.MarkStatus != EgaisMarkConfirmStatus.COMPLETED )
                {
                    if ( GuiUtil.ShowYesCancelMessageBox( this, Resources.EgaisMarkConfirmDocumentHasNotConfirmedStatusMessage ) != DialogResult.Yes )
                        return;
                }
            }

            // On a successful send, the form reloads and RiseUpdateDocument is called. On failure,
            // nothing further happens here.
            if( EgaisDocumentSender.SendEgaisIncomingInvoiceResponse( this, Invoice, EgaisAction.Confirm ) )
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }

        private void barButtonItemReject_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Reject sends directly, with no mark-confirmation steps, and follows the same
            // reload-and-notify sequence on success.
            if ( EgaisDocumentSender.SendEgaisIncomingInvoiceResponse( this, Invoice, EgaisAction.Reject ) )
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }

        private void gridView_CustomUnboundColumnData( object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e )
        {
            // Unbound column values come from the shared OnCustomUnboundColumnData.
            OnCustomUnboundColumnData( sender, e );
        }

        private void barButtonProducerInfo_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            var invoiceRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            ShowProducerInfoDialog( invoiceRecord );
        }

        private void barButtonImporterInfo_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            var invoiceRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            ShowImorterInfoDialog( invoiceRecord );
        }

        private void barButtonCreateProducer_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // invoiceRecord and its Producer are used without null checks. The grid menu enables
            // this item only for a row whose producer exists and has no counteragent.
            var invoiceRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            // The grid is refreshed only after a successful creation, so colors, tooltips and
            // strike-outs reflect the new counteragent.
            if( CreateCounteragent( invoiceRecord.Producer, SupplierType.PRODUCER ) )
                gridView.RefreshData();
        }

        private void barButtonCreateImporter_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            var invoiceRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            // Importer counterpart of the producer creation above, with the same refresh on
            // success.
            if ( CreateCounteragent( invoiceRecord.Importer, SupplierType.IMPORTER ) )
                gridView.RefreshData();
        }

        private void gridView_PopupMenuShowing( object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e )
        {
            // The menu opens only over data rows; group or empty-area clicks return without
            // showing it.
            if( !gridView.IsDataRow( e.HitInfo.RowHandle ) )
                return;

            var invoiceRecord = gridView.GetRow<EgaisInvoiceFormRecord>( e.HitInfo.RowHandle );

            // Info items need a producer or importer on the row. Create items additionally require
            // that it has no counteragent yet.
            barButtonProducerInfo.Enabled = invoiceRecord.Producer != null;
            barButtonImporterInfo.Enabled = invoiceRecord.Importer != null;
            barButtonCreateProducer.Enabled = invoiceRecord.Producer != null && invoiceRecord.Producer.Сounteragent == null;
            barButtonCreateImporter.Enabled = invoiceRecord.Importer != null && invoiceRecord.Importer.Сounteragent == null;

            // The menu is placed at the current screen cursor position.
            popupGridMenu.ShowPopup( Control.MousePosition );
        }

        private void barButtonICopy_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            gridControl.Clipboard.CopyToClipboard();
        }

        private void barButtonMakeTransferToShop_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            EgaisDocumentCreator.CreateTransferToShopByIncomingInvoice( Invoice );
        }

        private void barButtonMakeShopWriteoff_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            EgaisDocumentCreator.CreateShopWriteoffByIncomingInvoice( Invoice );
        }

        private void popupActionMenu_BeforePopup( object sender, CancelEventArgs e )
        {
            // Menu state is recalculated each time before the popup opens, from the invoice flags
            // and isChanged.
            barButtonMakeTransferToShop.Enabled = Invoice.AllowCreateTransferToShop;
            barButtonMakeShopWriteoff.Enabled = Invoice.AllowCreateWriteoffFromShop;
            // Outgoing-invoice, confirm and reject items stay disabled while the form has unsaved
            // changes.
            barButtonItemMakeOutgoingInvoice.Enabled = !isChanged;
            barButtonItemConfirm.Enabled = Invoice.ReadyToConfirm && !isChanged;
            barButtonItemReject.Enabled = Invoice.ReadyToReject && !isChanged;
            barButtonItemRequestRepeal.Enabled = Invoice.IsRepealable;
            // Allow-edit is offered only for invoices whose status is repealed.
            barButtonItemAllowEdit.Enabled = Invoice.Status.Repealed;
        }

        private void barButtonItemMakeOutgoingInvoice_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // The outgoing invoice is built from this invoice and opened in a separate document
            // form.
            var outgoingInvoice = EgaisDocumentCreator.CreateEgaisInvoiceFromMeFromDocument( Invoice );
            EgaisDocumentHelper.OpenDocument( outgoingInvoice, true, "EgaisDocuments" );
        }

        private void buttonEditMarks_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
        {
            EgaisInvoiceFormRecord invoiceRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            if ( invoiceRecord == null )
                return;

            // Editability of the marks editor follows Invoice.IsEditable and
            // ShouldApplyMarkConfirmData.
            using ( var editor = new EgaisMarksEditor( true, true, Invoice.IsEditable, ShouldApplyMarkConfirmData ) )
            {
                // The editor receives the row's mark boxes and its current not-confirmed marks.
                editor.SetData( invoiceRecord.MarkBoxes, invoiceRecord.MarksNotConfirmed );

                // Cancel returns before the grid is touched.
                if ( editor.ShowDialog( MainFormInstance.MainForm ) != DialogResult.OK )
                    return;

                // Only MarksNotConfirmed is written back to the row; the mark boxes are not
                // reassigned here.
                invoiceRecord.MarksNotConfirmed = editor.NotConfirmedMarks;
                UpdateChangedState( true );
            }

            // Closing and posting the editor, then refreshing, redraws the marks cell and its
            // warning or error color from the new data.
            gridView.CloseEditor();
            gridView.PostEditor();
            gridView.RefreshData();
        }

        private void barButtonItemOpenMarkConfirm_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Here the null check comes before the refresh. If no mark-confirmation document is
            // loaded, the user sees an error and nothing opens.
            if ( EgaisMarkConfirmDocument == null )
            {
                GuiUtil.ShowErrorMessage( MainFormInstance.MainForm, Resources.EgaisMarkConfirmDocumentNotFoundErrorMessage );
                return;
            }

            // The document is refreshed before opening so the opened form shows its latest data.
            UpdateEgaisMarkConfirmDocument();
            EgaisDocumentHelper.OpenDocument( EgaisMarkConfirmDocument, false, "EgaisDocuments" );
        }

        #endregion
    }
}
