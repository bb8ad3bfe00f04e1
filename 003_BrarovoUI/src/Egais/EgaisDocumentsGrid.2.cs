/*
 * Builds the right-click menu of the EGAIS documents grid and handles the grid's buttons, cell
 * styling and row events. Each time the menu opens, popupMenuGrid_BeforePopup calls
 * PreparePopupMenuGrid. That method first hides or disables every document-specific item, then
 * reads the focused record and hands its document to each Prepare*Menu method through an `as`
 * cast, so only the methods matching the document's runtime type change the menu.
 * gridView_RowCellStyle sorts documents the same way to pick a cell style. Other handlers call the
 * EGAIS services through AsyncCallHelper and then reload or refilter the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.SuppliersListsEditor;
using Brarovo.UI.Common.Controls.SuppliersListsEditor.Managers;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.EGAIS;
using Brarovo.UI.Egais.ApiEvents;
using Brarovo.UI.Egais.Documents;
using Brarovo.UI.Egais.InvoiceConfirm;
using Brarovo.UI.Egais.Marks;
using Brarovo.UI.Egais.Marks.ApiEvents;
using Brarovo.UI.Egais.ShopRequests;
// using Brarovo.UI.Egais.ShopWriteoff; -- names no namespace of the client, and nothing of it is used
// using Brarovo.UI.Egais.ShopWriteoff.ApiEvents; -- names no namespace of the client, and nothing of it is used
using Brarovo.UI.Egais.Transfers;
using Brarovo.UI.Egais.Transfers.CreateOutgoingInvoice;
using Brarovo.UI.Egais.Transfers.CreateOutgoingInvoice.ApiEvents;
using Brarovo.UI.Pages;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais{
    public sealed partial class EgaisDocumentsGrid : EgaisBaseDocumentsGrid{

        /// <summary>
        /// Asks the outgoing-invoices service to build a returned outgoing invoice from the
        /// incoming invoice with this id. The result is passed back only when callHelper.Call
        /// reports success; on failure the method returns null, so callers must check for null.
        /// </summary>
        private EgaisInvoiceCreateResult CreateReturnedInvoice(Guid invoiceId) {
            var createInvoiceCall = ServiceClientFactory.EgaisOutgoingInvoicesService.CreateReturnedOutgoingInvoice(invoiceId);
            var callHelper = new AsyncCallHelper<EgaisInvoiceCreateResult>();
            return callHelper.Call(createInvoiceCall) ? callHelper.Value : null;
        }

        /// <summary>
        /// Builds a new shop transfer in memory only; nothing is saved or sent here. It gets a
        /// fresh id, NO_ACK status and today's date with a zero time part, and the direction
        /// decides which way goods move.
        /// </summary>
        private EgaisShopTransfer CreateShopTransfer(EgaisShopTransferDirection direction) {
            var document = new EgaisShopTransfer {
                Id = Guid.NewGuid(),
                Status = EgaisInternalDocumentStatus.NO_ACK,
                DateIncoming = DateTime.Today,
                Direction = direction
            };
            return document;
        }

        /// <summary>
        /// Decides whether a document may be opened. Null is refused. An organization query of type
        /// INN_KPP is refused before any type test, so it stays closed whatever else it is.
        /// Otherwise an incoming invoice with a registration id, or any EgaisAbstractDocument, may
        /// be opened.
        /// </summary>
        private bool AllowOpenEgaisDocument(AbstractExternalDocument document) {
            if (document == null) {
                return false;
            }
            var queryOrganizationDocument = document as EgaisQueryOrganization;
            if (queryOrganizationDocument != null && queryOrganizationDocument.QueryOrganizationType == EgaisQueryOrganizationType.INN_KPP) {
                return false;
            }
            return IsCorrectIncominginvoice(document) || document is EgaisAbstractDocument;
        }

/*<<<Функция по отображению меню EGAIS документов>>>*/

        private void ShowIncomingInvoiceMenuItems(bool show) {
            // One chained assignment gives all nine items the same visibility.
            // barButtonItemRepealSelected and barButtonItemAllowEditInvoice are also set
            // elsewhere, so whichever call runs last decides what shows.
            barButtonItemCreateInvoice.Visibility = barButtonItemConfirmIncomingInvoice.Visibility = barButtonItemRejectIncomingInvoice.Visibility =
            barButtonItemCreateReturnedInvoice.Visibility = barButtonItemMakeTransferToShopByInvoice.Visibility = barButtonItemMakeShopWriteoffByInvoice.Visibility =
            barButtonItemMakeOutgoingInvoice.Visibility = barButtonItemRepealSelected.Visibility = barButtonItemAllowEditInvoice.Visibility =
                show ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Confirm and reject for outgoing invoices are always shown or hidden together.
        /// </summary>
        private void ShowOutgoingInvoiceMenuItems(bool show) {
            barButtonItemConfirmOutgoingInvoice.Visibility = barButtonItemRejectOutgoingInvoice.Visibility =
                show ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void ShowMakeShopIncomingByWriteoffItem(bool show) {
            barButtonItemMakeShopIncomingByWriteoff.Visibility = show ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Only the repeal item is touched, and it is the same item the incoming-invoice set uses.
        /// </summary>
        private void ShowShopWriteoffMenuItems(bool show) {
            barButtonItemRepealSelected.Visibility = show.ToBarItemVisibility();
        }

        /// <summary>
        /// The STORE pair (mark balance request, transfer to shop) and the SHOP pair (transfer from
        /// shop, shop writeoff) need the matching balance type and show == true. At most one pair
        /// becomes visible. Passing null as the type, as PreparePopupMenuGrid does, hides both
        /// pairs.
        /// </summary>
        private void ShowBalanceDocumentMenuItems(EgaisBalanceDocumentType balanceType, bool show) {
            barButtonItemRequestMarkBalances.Visibility = barButtonItemMakeTransferToShopByBalance.Visibility =
                                                          balanceType == EgaisBalanceDocumentType.STORE && show ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemMakeTransferFromShopByBalance.Visibility = barButtonItemMakeShopWriteoffByBalance.Visibility =
                                                                    balanceType == EgaisBalanceDocumentType.SHOP && show ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Lazily filters the records by the runtime type of their document and casts each match.
        /// The records are only read when the result is enumerated, not when this method is called.
        /// </summary>
        private IEnumerable<T> GetDocuments<T>() where T : EgaisAbstractDocument {
            return records.Where(record => record.Document is T).Select(record => (T) record.Document);
        }

        /// <summary>
        /// The reset must come before any type-specific step. Otherwise items shown or enabled for
        /// the previously focused document would stay on the menu for a document of another type.
        /// </summary>
        private void PreparePopupMenuGrid() {
            barButtonItemOpen.Enabled = barButtonItemCreateInvoice.Enabled = barButtonItemRemove.Enabled = barButtonItemRestore.Enabled = barButtonItemShowChanges.Enabled = false;
            ShowIncomingInvoiceMenuItems(false);
            ShowOutgoingInvoiceMenuItems(false);
            ShowMakeShopIncomingByWriteoffItem(false);
            ShowShopWriteoffMenuItems(false);
            ShowBalanceDocumentMenuItems(null, false);
            barButtonItemSend.Visibility = barButtonItemStopUpdates.Visibility = barButtonItemConfirmRequestRepeal.Visibility =
                barButtonItemRejectRequestRepeal.Visibility = barButtonItemAllowEditInvoice.Visibility = BarItemVisibility.Never;
            // If no row is focused, the method stops here and the menu keeps only the reset state.
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row == null) {
                return; //некого показывать
            }

/*<<<Видимость кнопки Удаления>>>*/
            if (row.Document.IsDeleteable) {
                // A deletable document shows both Remove and Restore, and the Enabled flags below
                // pick which one can be used.
                barButtonItemRemove.Visibility = barButtonItemRestore.Visibility = BarItemVisibility.Always;
            } else {
/*<<<Запрещаем удаление полученного документа>>>*/
                barButtonItemRemove.Visibility = BarItemVisibility.Never;
                // A document that can't be deleted never offers Remove. It still offers Restore
                // when it is already marked deleted.
                barButtonItemRestore.Visibility = row.Document.Deleted ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            // Example: a deletable document already marked deleted shows both items, with Remove
            // disabled and Restore enabled. The same document not yet deleted gets Remove enabled
            // and Restore disabled.
            barButtonItemRemove.Enabled = row.Document.IsDeleteable && !row.Document.Deleted;
            barButtonItemRestore.Enabled = row.Document.Deleted;

/*<<<Доступ к пункту "Открыть">>>*/
            var allowOpen = AllowOpenEgaisDocument(row.Document);
            // Open is disabled for documents AllowOpenEgaisDocument refuses, such as null or an
            // INN_KPP organization query.
            barButtonItemOpen.Enabled = allowOpen;

            // Show Changes is enabled for any focused row, because the method has already returned
            // when there is none.
            barButtonItemShowChanges.Enabled = true;

/*<<<Показатать соответсвующее меню>>>*/
            PrepareIncomingInvoiceMenu(row.Document as EgaisIncomingInvoice);
            PrepareOutgoingInvoiceMenu(row.Document as EgaisOutgoingInvoice);
            PrepareBalanceDocumentMenu(row.Document as EgaisBalanceDocument);
            PrepareShopTransferMenu(row.Document as EgaisShopTransfer);
            PrepareShopWriteoffMenu(row.Document as EgaisShopWriteoff);
            PrepareShopIncomingMenu(row.Document as EgaisShopIncoming);
            PrepareQueryProductMenu(row.Document as EgaisQueryProduct);
            PrepareQueryFormAMenu(row.Document as EgaisQueryFormA);
            PrepareQueryNotAnsweredInvoicesMenu(row.Document as EgaisQueryNotAnsweredInvoices);
            PrepareQueryResendInvoiceMenu(row.Document as EgaisQueryResendInvoice);
            PrepareQueryOrganizationMenu(row.Document as EgaisQueryOrganization);
            PrepareMarkBalanceQueryMenu(row.Document as EgaisMarkBalanceQuery);
            PrepareMarkFix(row.Document as EgaisMarkFix);
            PrepareMarkUnFix(row.Document as EgaisMarkUnFix);
            PrepareRequestRepeal(row.Document as EgaisRequestRepeal);
        }

        /// <summary>
        /// Every action is also gated on allowOpen. An incoming invoice that may not be opened
        /// still shows the full item set, but with every action disabled.
        /// </summary>
        private void PrepareIncomingInvoiceMenu(EgaisIncomingInvoice invoice) {
            if (invoice == null) {
                return;
            }
            var allowOpen = AllowOpenEgaisDocument(invoice);
            barButtonItemConfirmIncomingInvoice.Enabled = allowOpen && invoice.ReadyToConfirm;
            barButtonItemRejectIncomingInvoice.Enabled = allowOpen && invoice.ReadyToReject;
            barButtonItemCreateInvoice.Enabled = allowOpen && invoice.AllowCreateInvoice;
            barButtonItemCreateReturnedInvoice.Enabled = allowOpen && invoice.AllowCreateReturnedInvoice;
            barButtonItemMakeTransferToShopByInvoice.Enabled = allowOpen && invoice.AllowCreateTransferToShop;
            barButtonItemMakeShopWriteoffByInvoice.Enabled = allowOpen && invoice.AllowCreateWriteoffFromShop;
            barButtonItemRepealSelected.Enabled = allowOpen && invoice.IsRepealable;
            // Allow Edit is only enabled once the invoice status is repealed.
            barButtonItemAllowEditInvoice.Enabled = allowOpen && invoice.Status.Repealed;
            ShowIncomingInvoiceMenuItems(true);
        }

        /// <summary>
        /// Confirm and reject share one readiness flag, and Send depends on a separate ReadyToSend
        /// flag.
        /// </summary>
        private void PrepareOutgoingInvoiceMenu(EgaisOutgoingInvoice invoice) {
            if (invoice == null) {
                return;
            }
            barButtonItemRejectOutgoingInvoice.Enabled = invoice.ReadyToConfirmOrReject;
            barButtonItemConfirmOutgoingInvoice.Enabled = invoice.ReadyToConfirmOrReject;
            ShowOutgoingInvoiceMenuItems(true);
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = invoice.ReadyToSend;
        }

        /// <summary>
        /// The Enabled flags set here take effect only for the pair that
        /// ShowBalanceDocumentMenuItems makes visible for this balance type.
        /// </summary>
        private void PrepareBalanceDocumentMenu(EgaisBalanceDocument balanceDocument) {
            if (balanceDocument == null) {
                return;
            }
            barButtonItemMakeTransferToShopByBalance.Enabled = balanceDocument.AllowCreateTransferToShop;
            barButtonItemMakeTransferFromShopByBalance.Enabled = balanceDocument.AllowCreateTransferFromShop;
            barButtonItemMakeShopWriteoffByBalance.Enabled = balanceDocument.AllowCreateWriteoffFromShop;
            ShowBalanceDocumentMenuItems(balanceDocument.BalanceType, true);
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = balanceDocument.ReadyToSend;
        }

        private void PrepareShopTransferMenu(EgaisShopTransfer shopTransfer) {
            if (shopTransfer == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = shopTransfer.ReadyToSend;
        }

        /// <summary>
        /// The "make shop incoming" item is shown and enabled by the same flag, so it never appears
        /// disabled.
        /// </summary>
        private void PrepareShopWriteoffMenu(EgaisShopWriteoff shopWriteoff) {
            if (shopWriteoff == null) {
                return;
            }
            barButtonItemMakeShopIncomingByWriteoff.Enabled = shopWriteoff.AllowCreateShopIncomingByWriteoff;
            ShowMakeShopIncomingByWriteoffItem(shopWriteoff.AllowCreateShopIncomingByWriteoff);
            ShowShopWriteoffMenuItems(true);
            // Stop Updates appears only while the writeoff is in UPDATING status.
            barButtonItemStopUpdates.Visibility = shopWriteoff.Status == EgaisInternalDocumentStatus.UPDATING ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = shopWriteoff.ReadyToSend;
            // Repeal, made visible just above, is only enabled for an accountable status in the
            // STORE register.
            barButtonItemRepealSelected.Enabled = shopWriteoff.Status.Accountable && shopWriteoff.EgaisRegister == EgaisRegister.STORE;
        }

        /// <summary>
        /// Shop incomings, like the query and mark documents below, only offer Send: it is always
        /// shown and enabled by the document's ReadyToSend flag.
        /// </summary>
        private void PrepareShopIncomingMenu(EgaisShopIncoming shopIncoming) {
            if (shopIncoming == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = shopIncoming.ReadyToSend;
        }

        /// <summary>
        /// Same Send-only pattern as the other query documents: visible always, enabled only when
        /// ReadyToSend.
        /// </summary>
        private void PrepareQueryProductMenu(EgaisQueryProduct queryProduct) {
            if (queryProduct == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = queryProduct.ReadyToSend;
        }

        private void PrepareQueryFormAMenu(EgaisQueryFormA queryFormA) {
            if (queryFormA == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = queryFormA.ReadyToSend;
        }

        private void PrepareQueryNotAnsweredInvoicesMenu(EgaisQueryNotAnsweredInvoices queryNotAnsweredInvoices) {
            if (queryNotAnsweredInvoices == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = queryNotAnsweredInvoices.ReadyToSend;
        }

        private void PrepareQueryResendInvoiceMenu(EgaisQueryResendInvoice queryResendInvoice) {
            if (queryResendInvoice == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = queryResendInvoice.ReadyToSend;
        }

        private void PrepareQueryOrganizationMenu(EgaisQueryOrganization queryOrganization) {
            if (queryOrganization == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = queryOrganization.ReadyToSend;
        }

        /// <summary>
        /// Mark balance queries, mark fixes and mark unfixes follow the same Send-only pattern.
        /// </summary>
        private void PrepareMarkBalanceQueryMenu(EgaisMarkBalanceQuery markBalanceQuery) {
            if (markBalanceQuery == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = markBalanceQuery.ReadyToSend;
        }

        private void PrepareMarkFix(EgaisMarkFix markFix) {
            if (markFix == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = markFix.ReadyToSend;
        }

        private void PrepareMarkUnFix(EgaisMarkUnFix markUnFix) {
            if (markUnFix == null) {
                return;
            }
            barButtonItemSend.Visibility = BarItemVisibility.Always;
            barButtonItemSend.Enabled = markUnFix.ReadyToSend;
        }

        /// <summary>
        /// Unlike the other types, the request's own flags decide whether Send is visible at all
        /// (IsSendable) and whether the confirm/reject pair is visible (IsConfirmable). The Enabled
        /// state of the confirm/reject pair is not set here.
        /// </summary>
        private void PrepareRequestRepeal(EgaisRequestRepeal requestRepeal) {
            if (requestRepeal == null) {
                return;
            }
            barButtonItemSend.Visibility = requestRepeal.IsSendable.ToBarItemVisibility();
            barButtonItemConfirmRequestRepeal.Visibility = barButtonItemRejectRequestRepeal.Visibility = requestRepeal.IsConfirmable.ToBarItemVisibility();
            barButtonItemSend.Enabled = requestRepeal.ReadyToSend;
        }

        /// <summary>
        /// An incoming invoice counts as correct only when its registration id is not null, empty
        /// or whitespace. Any other document type returns false.
        /// </summary>
        private bool IsCorrectIncominginvoice(AbstractExternalDocument document) {
            var incomingInvoice = document as EgaisIncomingInvoice;
            return incomingInvoice != null && !incomingInvoice.WbRegId.IsNullOrWhiteSpace();
        }

        /// <summary>
        /// Creates a blank outgoing invoice that is not based on any document, with NO_ACK and
        /// NOT_CONFIRMED statuses. It is opened straight in the editor and nothing is saved here.
        /// </summary>
        private void NewEgaisInvoiceFromMe() {
            var newInvoice = new EgaisOutgoingInvoice(
                Guid.NewGuid(), null, null, null, default(EgaisOutgoingInvoiceType), EgaisOutgoingInvoiceStatus.NO_ACK,
                EgaisOutgoingInvoiceConfirmStatus.NOT_CONFIRMED, string.Empty, string.Empty) { isCreatedFromDocument = false };
            // Transport info starts with ownership set to the IS_CHANGE code.
            newInvoice.TransportInfo = new EgaisTransportInfo{ChangeOwnership = EgaisTransportOwnership.IS_CHANGE.EgaisCode}; 
            EgaisOutgoingInvoice invoice = newInvoice;
            EgaisDocumentHelper.OpenDocument(invoice, true, "EgaisDocuments");
        }

        /// <summary>
        /// In RMS or single-department mode every chain or RMS department is used; otherwise only
        /// the departments checked in the chooser.
        /// </summary>
        private void buttonGetData_Click(object sender, EventArgs e) {
            var departments = MultiDepartments.Instance.IsRmsOrSingleDepartmentMode
                                  ? MultiDepartments.Instance.ChainOrRmsDepartments 
                                  : brarovoCorporativeObjectsChooser.GetCheckedItems<DepartmentEntity>();
            // Only departments with EGAIS connection settings can be refreshed. If none is left,
            // the user gets a warning and no call is made.
            var departmentsWithUtms = departments.Where(department => department.IsАvailableEgaisConnectionsSettings).ToArray();
            if(departmentsWithUtms.IsEmpty()) {
                GuiUtil.ShowMessageBox(this, Resources.EgaisDocumentsGridMissingUtmSettings, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // One force-refresh call is made per connection of each department. Example: two
            // departments with 3 and 1 connections give 4 calls. The grid is refreshed after all
            // of them.
            foreach(var department in departmentsWithUtms) {
                foreach(var connection in department.EgaisConnectionsSettings.Connections) {
                    var forceRefreshCall = ServiceClientFactory.EgaisService.ForceRefreshUtmData(department.Id, connection.FsRarId);
                    new AsyncCallHelper().Call(forceRefreshCall);
                }
            }
            RefreshGrid(false);
        }

        /// <summary>
        /// Toggling deleted documents updates the filter first and then the column visibility.
        /// </summary>
        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e) {
            SetColumnsFilter();
            SetColumnsVisible();
        }

        private void buttonRefresh_Click(object sender, EventArgs e) {
            RefreshButtonClick(sender, e);
        }

        private void checkEditExtended_CheckedChanged(object sender, EventArgs e) {
            SetColumnsVisible();
        }

        /// <summary>
        /// The date-processed style applies to any document. The type-specific styles follow, and a
        /// document matching several types gets each of them, with later ones able to overwrite
        /// earlier settings. The supplier mask and the deleted strike-out are applied last.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            var row = gridView.GetRow<EgaisDocumentsGridRecord>(e.RowHandle);
            if (row == null) {
                return;
            }

            if(row.Document != null) {
                CustomDrawCellDateProcessedByEgais(row.Document, e);
            }
            var incomingInvoice = row.Document as EgaisIncomingInvoice;
            if (incomingInvoice != null) {
                CustomDrawCellForEgaisIncomingInvoice(incomingInvoice, e);
            }
            var outgoingInvoice = row.Document as EgaisOutgoingInvoice;
            if (outgoingInvoice != null) {
                CustomDrawCellForEgaisOutgoingInvoice(outgoingInvoice, e);
            }
            var balanceDocument = row.Document as EgaisBalanceDocument;
            if(balanceDocument != null) {
                CustomDrawCellForEgaisBalancesDocument(balanceDocument, e);
            }
            var internalDocument = row.Document as EgaisAbstractInternalDocument;
            if (internalDocument != null) {
                CustomDrawCellForEgaisInternalDocument(internalDocument, e);
            }

            // The supplier cell is masked when the current user may not see that supplier.
            if (e.Column == columnSupplier && row.Supplier != null && !UserHelper.IsVisible(row.Supplier)) {
                e.Appearance.SetInvisibleSupplier();
            }
            // Deleted documents are struck out after all other styling has been applied.
            e.StrikeOutDeletable(row);
        }

        private void gridControl_RowDoubleClicked(object sender, int rowIndex) {
            RowDoubleClicked(sender, rowIndex);
        }

        /// <summary>
        /// On load the filter is applied before column visibility, in the same order as the
        /// deleted-documents toggle.
        /// </summary>
        private void EgaisDocumentsGrid_Load(object sender, EventArgs e) {
            SetColumnsFilter();
            SetColumnsVisible();
        }

        /// <summary>
        /// The menu is only shown when the click hits a data row, so group rows, headers and empty
        /// space open no menu.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (gridView.IsDataRow(e.HitInfo.RowHandle)) {
                popupMenuGrid.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// The menu is rebuilt every time before it opens, so it always reflects the row focused at
        /// that moment.
        /// </summary>
        private void popupMenuGrid_BeforePopup(object sender, CancelEventArgs e) {
            PreparePopupMenuGrid();
        }

        /// <summary>
        /// The document is opened by its type and id, not by the record object.
        /// </summary>
        private void barButtonItemOpen_Click(object sender, ItemClickEventArgs e) {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row != null) {
                OpenDocument(row.Document.Type, row.Document.Id);
            }
        }

        /// <summary>
        /// Only incoming invoices can be rejected here. The grid is reloaded only when sending the
        /// reject response reports success.
        /// </summary>
        private void barButtonItemRejectIncomingInvoice_Click(object sender, ItemClickEventArgs e) {
            var document = gridView.GetFocusedRow<EgaisDocumentsGridRecord>().Document as EgaisIncomingInvoice;
            if (document == null) {
                return;
            }
            if(EgaisDocumentSender.SendEgaisIncomingInvoiceResponse(this, document, EgaisAction.Reject)) {
                SetData(); //обновляем грид
            }
        }

        /// <summary>
        /// Saves the invoice only when every guard passes. Because || short-circuits,
        /// ConfirmIncomingInvoiceMarks is only called after all earlier checks pass, including that
        /// the invoice differs from the mark confirmation. A false result from it also stops the
        /// save.
        /// </summary>
        private void ApplyMarkConfirmToInvoice(EgaisIncomingInvoice invoice, EgaisMarkConfirm confirmDocument) {
            if(invoice == null || !invoice.IsEditable || !invoice.UseMarkConfirm || confirmDocument == null 
                || TabManager.INSTANCE.GetTabById(invoice.Id.ToString()) != null //Некошерно лезть в локальный стейт грида, но сделал так чтоб не менять иерархию окон
                || !EgaisMarkHelper.InvoiceDiffersFromMarkConfirm(invoice, confirmDocument)
                || !EgaisMarkHelper.ConfirmIncomingInvoiceMarks(invoice)) {
                return;
            }
            // Saves the invoice with both flags false. The save result is not checked here.
            var call = ServiceClientFactory.EgaisIncomingInvoicesService.SaveEgaisIncomingInvoice(invoice, false, false);
            new AsyncCallHelper<EgaisInvoiceSaveResult>().Call(call);
        }

    }
}
