/*
 * Toolbar, grid and tooltip event handlers for the EGAIS documents grid, plus its disposal. Most
 * handlers take the focused row from gridView.GetFocusedRow<EgaisDocumentsGridRecord>(), cast its
 * Document to the type the action needs, and quietly return when the row or the cast gives null.
 * Buttons that start a new document build it in memory with a fresh Guid and, for most types,
 * NO_ACK status. They then pass it to EgaisDocumentHelper.OpenDocument with notSavedDocument:
 * true. Handlers that send or change a document on the server call SetData() afterwards, and only
 * when the sender or helper reports success, so the grid reloads just after a real change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common.Collections;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
// using Brarovo.UI.Common.Data; -- names no namespace of the client (declaring one would hide Brarovo.Data from "Data." names in Brarovo.UI.Common)
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.EGAIS;
using Brarovo.UI.EGAIS.RequestMarkBalances;
using Brarovo.UI.EGAIS.Utils;
using Brarovo.UI.Egais.Marks;
// using Brarovo.UI.EgaisManagement.Properties; -- names no namespace of the client, and nothing of it is used
using Brarovo.UI.Properties;
using Environment = System.Environment;

namespace Brarovo.UI.Egais
{
    public sealed partial class EgaisDocumentsGrid : EgaisBaseDocumentsGrid
    {
        #region EgaisDocumentActions

        /// <summary>
        /// Подтверждение поступившей входящей накладной.
        /// </summary>
        private void barButtonItemConfirmIncomingInvoice_Click(object sender, ItemClickEventArgs e)
        {
            // The as cast gives null for any other document type, so this button does nothing
            // unless the focused row holds an incoming invoice.
            var invoice = gridView.GetFocusedRow<EgaisDocumentsGridRecord>().Document as EgaisIncomingInvoice;
            if (invoice == null)
                return;

            // For invoices that use mark confirmation, the marks may first have to be confirmed
            // and the invoice saved before the confirmation response goes out.
            if (invoice.UseMarkConfirm)
            {
                var entityId = invoice.Id;
                // The mark step runs only when an actual mark confirm exists and the invoice
                // differs from it. In every other case control falls straight through to sending
                // the response.
                var markConfirm = EgaisDocumentHelper.GetActualMarkConfirmByInvoiceId(entityId);
                if (markConfirm != null && EgaisMarkHelper.InvoiceDiffersFromMarkConfirm(invoice, markConfirm))
                {
                    // Tabs are keyed by the invoice id string. If an editor for this invoice is
                    // already open, it is brought to front and the whole confirmation stops, so
                    // the differences are resolved in that editor first.
                    var tab = TabManager.INSTANCE.GetTabById(entityId.ToString());
                    if (tab != null)
                    {
                        TabManager.INSTANCE.SelectTabById(entityId.ToString());
                        return;
                    }
                    // When ConfirmIncomingInvoiceMarks returns false, nothing is saved here, and
                    // control still continues to the response below.
                    if (EgaisMarkHelper.ConfirmIncomingInvoiceMarks(invoice))
                    {
                        // The save goes through AsyncCallHelper. If Call returns false, its
                        // ErrorMessage is shown and the handler returns before any response is
                        // sent.
                        var call = ServiceClientFactory.EgaisIncomingInvoicesService.SaveEgaisIncomingInvoice(invoice, false, false);
                        var helper = new AsyncCallHelper<EgaisInvoiceSaveResult>();
                        if (!helper.Call(call))
                        {
                            GuiUtil.ShowErrorMessage(this, helper.ErrorMessage);
                            return;
                        }
                    }
                }
            }
            
            // The grid reloads only when the sender returns true.
            if (EgaisDocumentSender.SendEgaisIncomingInvoiceResponse(this, invoice, EgaisAction.Confirm))
                SetData();
        }

        #region IncomingInvoice

        private void barButtonItemCreateInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var invoice = gridView.GetFocusedRow<EgaisDocumentsGridRecord>().Document as EgaisIncomingInvoice;
            // An invoice without WbRegId is ignored silently. One that has it but disallows
            // creation gets a warning box.
            if (invoice == null || invoice.WbRegId.IsNullOrEmpty())
                return;
            if (!invoice.AllowCreateInvoice)
            {
                GuiUtil.ShowMessageBox(this, Resources.EgaisDocumentGridOperationWarning, Resources.Attention,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A null result from CreateIncomingInvoice cancels the action with no message here.
            var invoiceCreate = CreateIncomingInvoice(invoice);
            if (invoiceCreate == null)
                return;
            var editor = new IncomingInvoiceForm(false);
            editor.SetData(invoiceCreate);
            editor.Dock = DockStyle.Fill;
            editor.IsDefaultStoreChecked = true;
            // The tab id is the created document's Id, so AddOrSelectPage selects an existing page
            // for that id instead of adding a second one. CheckForClose is passed as the close
            // check.
            TabManager.INSTANCE.AddOrSelectPage(editor, invoiceCreate.DocumentFullCaption, invoiceCreate.Id.ToString(), Brarovo.UI.Common.ControlExtentions.ControlExtensions.CheckForClose);

        }

        #endregion IncomingInvoice

        #region OutgoingInvoice

        private void barButtontemNewOutgoingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewEgaisInvoiceFromMe();
        }

        private void barButtonItemMakeOutgoingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row == null || row.Document == null)
                return;

            // Builds a new outgoing invoice from whatever document type is focused. It opens
            // unsaved, so nothing reaches the server until it is saved from the editor.
            var invoice = EgaisDocumentCreator.CreateEgaisInvoiceFromMeFromDocument(row.Document);
            EgaisDocumentHelper.OpenDocument(invoice, notSavedDocument: true);
        }

        private void barButtonItemCreateReturnedInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            var invoice = row.Document as EgaisIncomingInvoice;
            if (invoice == null || invoice.WbRegId.IsNullOrEmpty())
                return;
            // A shipping date is required before the service is asked to create the return, so an
            // invoice without one never reaches the call below.
            if (invoice.ShippingDate == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.ShippingDateRequiredForCreateReturnedInvoice);
                return;
            }
            // The return is requested by document Id. A null result ends the handler with no
            // further message here.
            var callResult = CreateReturnedInvoice(row.Document.Id);
            if (callResult == null)
                return;
            // If the service answered with queries rather than an invoice, their captions are
            // joined with dashes into the error text and the grid is refreshed. No invoice is
            // opened in that case.
            if (callResult.Queries.Any())
            {
                var dashedQueriesName = callResult.Queries.Select(query => query.DocumentFullCaption).JoinWithDash();
                var error = string.Format(Resources.CreateReturnedInvoiceAdditionalRequests, dashedQueriesName);
                GuiUtil.ShowErrorMessage(this, error);
                RefreshGrid(false);
                return;
            }
            // With no queries and no invoice, the generic creation error is shown.
            if (callResult.Invoice != null)
            {
                EgaisDocumentHelper.OpenDocument(callResult.Invoice, notSavedDocument: true);
            }
            else
            {
                GuiUtil.ShowErrorMessage(this, Resources.CreateReturnedInvoiceError);
            }
        }

        #endregion OutgoingInvoice

        #region New

        private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendClick(sender, e);
        }

        #endregion New

        #region ResponseToOutgoingInvoice

        /// <summary>
        /// Подтверждение исходящей индивидуальной транспортной накладной.
        /// </summary>
        private void barButtonItemConfirmOutgoingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Confirms the outgoing invoice. The grid reloads only when the response was sent
            // successfully.
            var invoice = gridView.GetFocusedRow<EgaisDocumentsGridRecord>().Document as EgaisOutgoingInvoice;
            if (invoice == null ||
                !EgaisDocumentSender.SendEgaisOutgoingInvoiceResponse(this, invoice, EgaisAction.Confirm))
                return;
            SetData();
        }

        /// <summary>
        /// Отказ outgoing invoice.
        /// </summary>
        private void barButtonItemRejectOutgoingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same flow as confirmation, but it sends EgaisAction.Reject.
            var invoice = gridView.GetFocusedRow<EgaisDocumentsGridRecord>().Document as EgaisOutgoingInvoice;
            if (invoice == null ||
                !EgaisDocumentSender.SendEgaisOutgoingInvoiceResponse(this, invoice, EgaisAction.Reject))
                return;
            SetData();
        }

        #endregion ResponseToOutgoingInvoice

        #region Balance

        private void barButtonItemShowChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowChanges();
        }

        private void barButtonItemNewBalanceResponce_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new balance document starts as a STORE balance in NO_ACK status and is opened
            // unsaved.
            var balance = new EgaisBalanceDocument { Id = Guid.NewGuid(), BalanceStatus = EgaisBalanceDocumentStatus.NO_ACK, BalanceType = EgaisBalanceDocumentType.STORE };
            EgaisDocumentHelper.OpenDocument(balance, notSavedDocument: true);
        }

        #endregion Balance

        #region ShopMove

        private void barButtonItemNewTransferToShop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // CreateShopTransfer receives only the direction. The TO_SHOP and FROM_SHOP buttons
            // differ in nothing else.
            var docToShop = CreateShopTransfer(EgaisShopTransferDirection.TO_SHOP);
            EgaisDocumentHelper.OpenDocument(docToShop, notSavedDocument: true);
        }

        private void barButtonItemNewTransferFromShop_ItemClick(object sender, ItemClickEventArgs e)
        {
            var docFromShop = CreateShopTransfer(EgaisShopTransferDirection.FROM_SHOP);
            EgaisDocumentHelper.OpenDocument(docFromShop, notSavedDocument: true);
        }

        #endregion ShopMove

        #region Shop

        private void barButtonItemNewShopWriteoff_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new shop write-off is dated today and targets the STORE register.
            var writeoff = new EgaisShopWriteoff
                {
                    Id = Guid.NewGuid(),
                    Status = EgaisInternalDocumentStatus.NO_ACK,
                    DateIncoming = DateTime.Today,
                    EgaisRegister = EgaisRegister.STORE,
                };
            EgaisDocumentHelper.OpenDocument(writeoff, notSavedDocument: true);
        }

        private void barButtonItemNewShopIncoming_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A shop incoming is dated today. Unlike the write-off, it sets no EgaisRegister.
            var incoming = new EgaisShopIncoming
                {
                    Id = Guid.NewGuid(),
                    Status = EgaisInternalDocumentStatus.NO_ACK,
                    DateIncoming = DateTime.Today,
                };
            EgaisDocumentHelper.OpenDocument(incoming, notSavedDocument: true);
        }

        /// <summary>
        /// Custom sort for the two date columns only. Any other column returns without setting
        /// Handled, so the grid sorts it in its default way.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.In(columnCreationDate, columnDateProcessedByEgais))
            {
                var result = 0;
                // Comparer<DateTime?>.Default puts null before any date, and negating the result
                // here moves null after dates. Example: Value1 null and Value2 a date gives -1,
                // negated to 1, so in ascending order the undated row comes last. Two nulls stay
                // at 0.
                if (e.Value1 == null || e.Value2 == null)
                {
                    result = Comparer<DateTime?>.Default.Compare((DateTime?)e.Value1, (DateTime?)e.Value2)*(-1);
                }
                else
                {
                    result = Comparer<DateTime?>.Default.Compare((DateTime?)e.Value1, (DateTime?)e.Value2);
                }
                // Equal dates, or two nulls, are broken by the records' own CompareTo, which gives
                // rows a deterministic order within one date.
                if (result == 0)
                {
                    var record1 = e.RowObject1 as EgaisDocumentsGridRecord;
                    var record2 = e.RowObject2 as EgaisDocumentsGridRecord;
                    if (record1 == null
                        || record2 == null)
                    {
                        // If either row object is not a record, the handler returns without
                        // Handled, and the grid's default comparison applies.
                        return;
                    }
                    result = record1.CompareTo(record2);
                }

                e.Result = result;
                e.Handled = true;
            }
        }

        private void barButtonItemRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion and restoring act on the selected records, not just the focused row.
            DeleteSelectedRecords();
        }

        private void barButtonItemRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreSelectedRecords();
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses on the grid are passed to KeyDownDelete, which decides whether a key
            // triggers deletion.
            KeyDownDelete(sender, e);
        }

        #endregion Shop

        #region QueryProduct

        private void barButtonItemNewQueryProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Query blanks get only a fresh Id and NO_ACK status. Everything else is filled in the
            // opened editor.
            var queryProduct = new EgaisQueryProduct
            {
                Id = Guid.NewGuid(),
                Status = EgaisInternalDocumentStatus.NO_ACK,
            };

            EgaisDocumentHelper.OpenDocument(queryProduct, notSavedDocument: true);
        }

        private void barButtonItemNewQueryNotAnsweredInvoices_ItemClick(object sender, ItemClickEventArgs e)
        {
            var queryNotAnswered = new EgaisQueryNotAnsweredInvoices
            {
                Id = Guid.NewGuid(),
                Status = EgaisInternalDocumentStatus.NO_ACK,
            };

            EgaisDocumentHelper.OpenDocument(queryNotAnswered, notSavedDocument: true);
        }

        private void barButtonItemNewQueryResendInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var queryResend = new EgaisQueryResendInvoice
            {
                Id = Guid.NewGuid(),
                Status = EgaisInternalDocumentStatus.NO_ACK,
            };

            EgaisDocumentHelper.OpenDocument(queryResend, notSavedDocument: true);
        }

        #endregion QueryProduct

        #region ShopWaybill

        private void barButtonItemMakeShopIncomingByWriteoff_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row == null || row.Document == null)
                return;
            // These "make from" buttons hand the focused document, cast with as, to
            // EgaisDocumentCreator. No grid reload follows here.
            EgaisDocumentCreator.CreateIncomingByWriteoff(row.Document as EgaisShopWriteoff);
        }

        private void barButtonItemMakeTransferToShopByInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row == null || row.Document == null)
                return;
            EgaisDocumentCreator.CreateTransferToShopByIncomingInvoice(row.Document as EgaisIncomingInvoice);
        }

        private void barButtonItemMakeShopWriteoffByInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row == null || row.Document == null)
                return;
            EgaisDocumentCreator.CreateShopWriteoffByIncomingInvoice(row.Document as EgaisIncomingInvoice);
        }

        #endregion ShopWaybill

        #region ShopTransfer

        private void OnMakeShopTransferButtonClick(object sender, ItemClickEventArgs e)
        {
            // Builds a shop transfer from the focused balance document through the creator. Like
            // the handlers above, it does not reload the grid.
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row == null || row.Document == null)
                return;
            EgaisDocumentCreator.CreateShopTransferByBalance(row.Document as EgaisBalanceDocument);
        }

        private void barButtonItemMakeShopWriteoffByBalance_ItemClick(object sender,
            ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row == null || row.Document == null)
                return;
            EgaisDocumentCreator.CreateShopWriteoffByBalance(row.Document as EgaisBalanceDocument);
        }

        #endregion ShopTransfer

        #region BalanceMark

        private void barButtonItemRequestMarkBalances_ItemClick(object sender,
                    ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            // The null-conditional covers a missing focused row, and the as cast covers any
            // non-balance document. Both end the handler.
            var balanceDoc = row?.Document as EgaisBalanceDocument;
            if (balanceDoc == null)
                return;
            var request = new EgaisRequestMarkBalancesForm();
            // SetData on the request form returns false when the form cannot be filled. The form
            // is then disposed, because it was never placed in a tab. The tab id "RequestMarks
            // {Id}" gives one tab per balance document, and the typed null arguments select the
            // overload that takes the final numeric argument.
            if (request.SetData(balanceDoc))
                TabManager.INSTANCE.AddOrSelectPage(request,
                                                    Resources.EgaisRequestMarksByStoreRemainsCaption,
                                                    $"RequestMarks {balanceDoc.Id}",
                                                    Brarovo.UI.Common.ControlExtentions.ControlExtensions.CheckForClose,
                                                    (FocusTabHandler)null,
                                                    (Action<UserControl>)null,
                                                    220);

            else
            {
                request.Dispose();
            }
        }

        #endregion BalanceMark

        #region Queries

        /// <summary>
        /// Row visibility is delegated to SetQueriesRecordsVisible, which runs for each row the
        /// view evaluates.
        /// </summary>
        private void gridView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            SetQueriesRecordsVisible(sender, e);
        }

        private void checkEditShowQueries_CheckedChanged(object sender, EventArgs e)
        {
            // RefreshData makes the view re-evaluate its rows, so the row filter handler above
            // runs again after the checkbox changes.
            gridView.RefreshData();
        }

        private void barButtonItemNewQueryOrganization_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewEgaisQueryOrganization();
        }

        private void barButtonItemNewQueryFormA_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A FormA query is built through its positional constructor with a fresh Id, NO_ACK
            // status, and null or empty values for the other arguments.
            var query = new EgaisQueryFormA(Guid.NewGuid(),
                                                                      null,
                                                                      string.Empty,
                                                                      EgaisInternalDocumentStatus.NO_ACK,
                                                                      null,
                                                                      string.Empty);
            EgaisDocumentHelper.OpenDocument(query, notSavedDocument: true);
        }

        private void barButtonItemNewQueryMarkBalance_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A mark balance query is dated today.
            var query = new EgaisMarkBalanceQuery(Guid.NewGuid(),
                                                  null,
                                                  string.Empty,
                                                  EgaisInternalDocumentStatus.NO_ACK)
                            {
                                DateIncoming = DateTime
                                                   .Today
                            };
            // The BY_CATERING parameter is stored under its Code with the string "true" before the
            // query opens, so the editor starts with that parameter set.
            query.Parameters.Add(EgaisQueryParameter.BY_CATERING.Code, "true");
            EgaisDocumentHelper.OpenDocument(query, notSavedDocument: true);
        }

        private void barButtonItemNewActFixMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mark fix and mark unfix acts are built the same way: fresh Id, NO_ACK and today's
            // date.
            var query = new EgaisMarkFix(Guid.NewGuid(),
                                                                      null,
                                                                      string.Empty,
                                                                      EgaisInternalDocumentStatus.NO_ACK)
                            {
                                DateIncoming = DateTime
                                                   .Today
                            };
            EgaisDocumentHelper.OpenDocument(query, notSavedDocument: true);
        }

        private void barButtonItemNewUnFixMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            var query = new EgaisMarkUnFix(Guid.NewGuid(),
                                                                      null,
                                                                      string.Empty,
                                                                      EgaisInternalDocumentStatus.NO_ACK)
                            {
                                DateIncoming = DateTime.Today
                            };
            EgaisDocumentHelper.OpenDocument(query, notSavedDocument: true);
        }

        private void barButtonItemNewRequestRepeal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The request-repeal helper builds and opens its own blank. Nothing about the grid
            // changes here.
            EgaisRequestRepealHelper.CreateAndOpenBlank();
        }

        #endregion Queries

        #region Internal client

        private void barButtonItemStopUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
            if (row == null || row.Document == null)
                return;
            // Stopping updates applies only to shop write-offs. Any other document type returns
            // silently.
            var document = row.Document as EgaisShopWriteoff;
            if (document == null)
                return;

            // StopDocumentUpdates returns whether the table should be reloaded. The grid reloads
            // only when it returns true.
            var refreshTable = EgaisDocumentHelper.StopDocumentUpdates(document);
            if (refreshTable)
                SetData();
        }

        #endregion Internal client

        #region RequestRepeal

        private void barButtonItemRepealSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentDoc = gridView.GetFocusedRow<EgaisDocumentsGridRecord>()?.Document;
            if (currentDoc == null)
                return;

            // A repeal request is created and sent for any focused document type. A non-null
            // result means it was created, and the grid reloads.
            var requestRepealCreate = EgaisRequestRepealHelper.CreateAndSend(currentDoc);
            if (requestRepealCreate != null)
                SetData();
        }

        private void barButtonItemConfirmRequestRepeal_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentDoc = gridView.GetFocusedRow<EgaisDocumentsGridRecord>()?.Document;
            if (currentDoc == null)
                return;

            // Confirm and reject pass only the document Id to the helper. A null result leaves the
            // grid untouched.
            var requestRepealConfirm = EgaisRequestRepealHelper.ConfirmRequestRepeal(currentDoc.Id);
            if (requestRepealConfirm != null)
                SetData();
        }

       private void barButtonItemRejectRequestRepeal_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentDoc = gridView.GetFocusedRow<EgaisDocumentsGridRecord>()?.Document;
            if (currentDoc == null)
                return;

            var requestRepealReject = EgaisRequestRepealHelper.RejectRequestRepeal(currentDoc.Id);
            if (requestRepealReject != null)
                SetData();
        }

        #endregion RequestRepeal

        #region Edit Invoice

        private void barButtonItemAllowEditInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentDoc = gridView.GetFocusedRow<EgaisDocumentsGridRecord>()?.Document;
            if (currentDoc == null)
                return;

            // Editing is allowed by document Id for whatever is focused. The grid reloads only
            // when the service returns a change.
            var invoiceChange = EgaisIncomingInvoiceServiceCaller.EditEgaisInvoice(currentDoc.Id);
            if (invoiceChange != null)
                SetData();
        }

        #endregion

        /// <summary>
        /// Supplies tooltips only for cells of this grid. Any other control or hit location returns
        /// without setting e.Info.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var control = e.SelectedControl;
            if (control != gridControl)
            {
                return;
            }

            var hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
            if (!hitInfo.InRowCell)
            {
                return;
            }

            var lastRow = gridView.GetRow<EgaisDocumentsGridRecord>(hitInfo.RowHandle);
            if (lastRow == null)
            {
                return;
            }

            var column = hitInfo.Column;
            var info = new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell");
            // The creation type cell gets the full automatic or manual name. The difference cell
            // gets a tooltip only when the row has a difference.
            if (column == columnCreationType)
            {
                e.Info = new ToolTipControlInfo(info, lastRow.IsAutomaticDocument ?
                    Resources.EgaisDocumentCreationTypeAutomaticFullName : Resources.EgaisDocumentCreationTypeManualFullName);
            }
            else if (column == columnDifference && lastRow.HasDifference)
            {
                e.Info = new ToolTipControlInfo(info, Resources.EgaisDocumentsGridAmountDifferenceToolTip);
            }
            else if (column == columnMarks && !lastRow.MarksText.IsNullOrWhiteSpace())
            {
                // Marks text is split onto separate lines by turning each space into a newline.
                // For example, "A B" shows as two lines.
                e.Info = new ToolTipControlInfo(info, lastRow.MarksText.Replace(" ", Environment.NewLine));
            }
            else
            {
                // Any other cell clears the tooltip, so an earlier cell's text is not left
                // showing.
                e.Info = null;
            }
        }

        #endregion EgaisDocumentActions

        /// <summary>
        /// Designer-pattern disposal: components owned through the components container are
        /// released only when disposing is true, and then the base grid disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
