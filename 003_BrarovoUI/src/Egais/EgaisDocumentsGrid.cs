/*
 * Shows documents of several EGAIS types in a DevExpress grid, using an in-memory list of row
 * records as the grid's data source. SetData replaces the whole list with documents fetched from
 * the server. AddOrUpdateRecord swaps in or appends single documents as they change. After either
 * call, each incoming invoice gets a mark-confirm state taken from the newest non-deleted
 * mark-confirm document that refers to it. Per-type styling helpers color the status cell by
 * document status, and the constructor wires up the field chooser, Excel export and saved layout
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.EGAIS;
using DevExpress.XtraBars;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Localization;
using DevExpress.Utils;

namespace Brarovo.UI.Egais
{
    public sealed partial class EgaisDocumentsGrid : EgaisBaseDocumentsGrid
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private Common.PeriodControl periodControl;
        private ExcelExportControl excelExportControl;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private CheckEdit checkEditShowDeleted;
        private Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private BrarovoGridView gridView;
        private BrarovoGridColumn columnCreationDate;
        private BrarovoGridColumn columnNumber;
        private BrarovoGridColumn columnSupplier;
        private BrarovoGridColumn columnStatus;
        private BrarovoGridColumn columnDeleted;
        private BrarovoGridColumn columnSum;
        private BrarovoGridColumn columnComment;
        private BrarovoGridColumn columnDateShipping;
        private BrarovoGridColumn columnSupplierComment;
        private BrarovoGridColumn columnDateCreated;
        private BrarovoGridColumn columnCreator;
        private BrarovoGridColumn columnDateModified;
        private BrarovoGridColumn columnModifier;
        private CheckEdit checkEditExtended;
        private BrarovoGridColumn columnEgaisDocNumber;
        private BrarovoGridColumn columnDocumentRegId;
        private BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser;
        private LabelControl labelControlDepartment;
        private BarManager barManager;
        private PopupMenu popupMenuGrid;
        private BarButtonItem barButtonItemOpen;
        private BarButtonItem barButtonItemConfirmIncomingInvoice;
        private BarButtonItem barButtonItemRejectIncomingInvoice;
        private BarButtonItem barButtonItemCreateInvoice;
        private DropDownButton dropDownButtonActions;
        private SimpleButton buttonGetData;
        private BrarovoGridColumn columnShipper;
        private BrarovoGridColumn columnDepartment;
        private BrarovoGridColumn columnUtmName;
        private BarButtonItem barButtonItemRemove;
        private BarButtonItem barButtonItemRestore;
        private BrarovoGridColumn columnConfirmStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditStatusAck;
        private BarButtonItem barButtonItemShowChanges;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxInvoiceType;
        private ImageCollection imageCollection;
        private BrarovoGridColumn columnDocumentType;
        private BarButtonItem barButtonItemCreateReturnedInvoice;
        private BarButtonItem barButtonItemSend;
        private BarButtonItem barButtonItemConfirmOutgoingInvoice;
        private BarButtonItem barButtonItemRejectOutgoingInvoice;
        private BarButtonItem barButtonItemNewBalanceRequest;
        private BarButtonItem barButtonItemNewTransferToShop;
        private BarButtonItem barButtonItemNewTransferFromShop;
        private BarButtonItem barButtonItemNewShopWriteoff;
        private BarButtonItem barButtonItemNewShopIncoming;
        private BarButtonItem barButtonItemNewQueryProduct;
        private BarButtonItem barButtonItemMakeShopIncomingByWriteoff;
        private PopupMenu popupMenuActions;
        private BarButtonItem barButtonItemMakeTransferToShopByInvoice;
        private BarButtonItem barButtonItemMakeShopWriteoffByInvoice;
        private BarButtonItem barButtonItemMakeTransferToShopByBalance;
        private BarButtonItem barButtonItemMakeTransferFromShopByBalance;
        private BarButtonItem barButtonItemMakeShopWriteoffByBalance;
        private CheckEdit checkEditShowQueries;
        private BarButtonItem barButtonItemNewQueryOrganization;
        private BarButtonItem barButtonItemNewOutgoingInvoice;
        private BarButtonItem barButtonItemMakeOutgoingInvoice;
        private BrarovoGridColumn columnDateProcessedByEgais;
        private BarButtonItem barButtonItemNewQueryFormA;
        private BarButtonItem barButtonItemStopUpdates;
        private BrarovoGridColumn columnCreationType;
        private ToolTipController toolTipController;
        private BarButtonItem barButtonItemNewQueryMarkBalance;
        private BarButtonItem barButtonItemNewFixMark;
        private BarButtonItem barButtonItemNewUnFixMark;
        private BrarovoGridColumn columnMarkConfirm;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxMarkConfirm;
        private BrarovoGridColumn columnReasonType;
        private BrarovoGridColumn columnMarks;
        private BrarovoGridColumn columnDifference;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxDifference;
        private BarButtonItem barButtonItemNewQueryNotAnsweredInvoices;
        private BarButtonItem barButtonItemNewQueryResendInvoice;
        private BarButtonItem barButtonItemRequestRepeal;
        private BarButtonItem barButtonItemRepealSelected;
        private BarButtonItem barButtonItemConfirmRequestRepeal;
        private BarButtonItem barButtonItemRejectRequestRepeal;
        private BarButtonItem barButtonItemAllowEditInvoice;
        private BarButtonItem barButtonItemRequestMarkBalances;

        public EgaisDocumentsGrid()
        {
            InitializeComponent();
            // At design time the constructor stops after the designer layout. No document types,
            // data source or saved settings are set up, so the form designer never reaches the
            // runtime services these steps may need.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            AfterIninializeComponent();

            // Exactly these 17 document types are accepted by AddOrUpdateRecord. A pushed document
            // of any other type is ignored, so a new type must be added here before it can appear
            // in the grid.
            allowableDocumentTypes = new ReadOnlyCollection<EgaisDocumentTypes>(new List<EgaisDocumentTypes>
            {
                EgaisDocumentTypes.EGAIS_INCOMING_INVOICE,
                EgaisDocumentTypes.EGAIS_OUTGOING_INVOICE,
                EgaisDocumentTypes.EGAIS_BALANCE,
                EgaisDocumentTypes.EGAIS_SHOP_TRANSFER,
                EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF,
                EgaisDocumentTypes.EGAIS_SHOP_INCOMING,
                EgaisDocumentTypes.EGAIS_SALES_DOCUMENT,
                EgaisDocumentTypes.EGAIS_QUERY_PRODUCT,
                EgaisDocumentTypes.EGAIS_QUERY_ORGANIZATION,
                EgaisDocumentTypes.EGAIS_QUERY_FORM_A,
                EgaisDocumentTypes.EGAIS_QUERY_NOT_ANSWERED_INVOICES,
                EgaisDocumentTypes.EGAIS_QUERY_RESEND_INVOICE,
                EgaisDocumentTypes.EGAIS_MARK_BALANCE_QUERY,
                EgaisDocumentTypes.EGAIS_MARK_CONFIRM,
                EgaisDocumentTypes.EGAIS_MARK_FIX,
                EgaisDocumentTypes.EGAIS_MARK_UNFIX,
                EgaisDocumentTypes.EGAIS_REQUEST_REPEAL
            });

            // The chooser is filled before the data source and saved settings are applied.
            // Settings restored by ApplySavedSettings can then refer to columns the chooser
            // already knows.
            UseFieldChooser();

            // The grid is bound to the same list instance that SetData and AddOrUpdateRecord
            // change in place. Those methods therefore only tell the view to refresh and never
            // rebind.
            gridControl.DataSource = records;
            gridControl.SetDefaultCurrencyCaption(columnSum);
            excelExportControl.DataSource = gridControl;
            // Settings are keyed by the runtime type name, so the saved layout is shared by every
            // instance of this grid.
            GridView.GridControl.UpdateSettings(GetType().Name);
            ApplySavedSettings();
        }

        /// <summary>
        /// The list is readonly and is never replaced, only cleared and refilled. This keeps the
        /// grid's DataSource reference valid for the life of the control.
        /// </summary>
        private readonly IList<EgaisDocumentsGridRecord> records = new List<EgaisDocumentsGridRecord>();

        #region EgaisBaseDocumentsGrid Overrides
        /// <summary>
        /// The base class reads and writes the query and deleted filters through these properties.
        /// Those filter flags therefore always match the check boxes on screen.
        /// </summary>
        protected override bool ShowQueries
        {
            get { return checkEditShowQueries.Checked; }
            set { checkEditShowQueries.Checked = value; }
        }
        protected override bool ShowDeleted
        {
            get { return checkEditShowDeleted.Checked; }
            set { checkEditShowDeleted.Checked = value; }
        }
        protected override BrarovoGridView GridView { get { return gridView; } }
        protected override BrarovoCorporativeObjectsChooser CorporativeObjectsChooser { get { return brarovoCorporativeObjectsChooser; } }
        protected override LabelControl LabelCorporativeObjectsChooser { get { return labelControlDepartment; } }
        protected override Common.PeriodControl PeriodControl { get { return periodControl; } }
        protected override string GridTabId { get { return "EgaisDocuments"; } }

        /// <summary>
        /// If the server returns null, the method still returns true and leaves the current rows
        /// untouched. An empty result clears the grid.
        /// </summary>
        public override bool SetData()
        {
            var documents = GetDocumentsFromServer();
            if (documents == null) return true;

            records.Clear();
            // BeginDataUpdate stops the view from redrawing while the rows are rebuilt.
            // EndDataUpdate sits in finally, so the grid is unlocked even if building a record or
            // computing mark-confirm states throws.
            gridView.BeginDataUpdate();
            try
            {
                records.AddRange(documents.Select(document => new EgaisDocumentsGridRecord(document)));
                // States must be computed after all records are added, because an invoice's state
                // depends on mark-confirm rows that may come later in the server list.
                SetMarkConfirmState();
            }
            finally
            {
                gridView.EndDataUpdate();
            }
            return true;
        }

        /// <summary>
        /// A document whose Id is already present is removed and added again as a new record built
        /// from the new data. An update therefore moves the record to the end of the list; the
        /// grid's own sorting decides where it shows. Records with a null Document never match.
        /// </summary>
        protected override void AddOrUpdateRecord(EgaisAbstractDocument document)
        {
            if (!allowableDocumentTypes.Contains(document.Type)) return;
            var existingDocument = records.FirstOrDefault(
                rec => rec.Document != null && rec.Document.Id == document.Id);
            if (existingDocument != null)
            {
                records.Remove(existingDocument);
            }
            var recordAdd = new EgaisDocumentsGridRecord(document);
            records.Add(recordAdd);
            // States are recomputed when the new record is an incoming invoice or a
            // mark-confirm document, so an invoice's state follows its latest confirm.
            if (recordAdd.IsEgaisIncomingInvoice || recordAdd.Document is EgaisMarkConfirm) SetMarkConfirmState();
            gridView.RefreshData();
        }

        /// <summary>
        /// Among the grid's mark-confirm documents, this picks the one for the given invoice Id
        /// that is not deleted and has the latest NullableDateCreated. In a descending LINQ order a
        /// null date sorts after every real date, so an undated confirm wins only if no dated one
        /// exists. The method returns null when there is no match.
        /// </summary>
        private EgaisMarkConfirm GetMarkConfirmForInvoiceFromRecords(Guid invoiceId)
        {
            var markConfirmDocs = GetDocuments<EgaisMarkConfirm>();
            return markConfirmDocs
                .Where(confirmDocument => confirmDocument.EgaisInvoiceId == invoiceId && 
                                          !confirmDocument.Deleted)
                .OrderByDescending(doc => doc.NullableDateCreated).FirstOrDefault();
        }

        /// <summary>
        /// Incoming invoices are split by their UseMarkConfirm flag. Each invoice is first handed
        /// its latest mark-confirm document, or null. Then invoices without the flag get NotUsed,
        /// and flagged invoices get a state mapped from that confirm's status.
        /// </summary>
        private void SetMarkConfirmState()
        {
            EgaisDocumentsGridRecord[] incomingInvoiceRecords = records.Where(rec => rec.Document is EgaisIncomingInvoice).ToArray();
            var useMarkConfirmRecords =  incomingInvoiceRecords.Where(rec => ((EgaisIncomingInvoice)rec.Document).UseMarkConfirm).ToArray();
            var notUsedMarkConfirmRecords = incomingInvoiceRecords.Where(rec => !(((EgaisIncomingInvoice)rec.Document).UseMarkConfirm)).ToArray();

            foreach (var rec in incomingInvoiceRecords)
            {
                // ApplyMarkConfirmToInvoice is called for every incoming invoice, including those
                // without UseMarkConfirm, and it may receive null when no confirm document exists.
                ApplyMarkConfirmToInvoice(rec.Document as EgaisIncomingInvoice, GetMarkConfirmForInvoiceFromRecords(rec.Document.Id));
            }

            foreach (var rec in notUsedMarkConfirmRecords)
            {
                rec.MarkConfirmState = EgaisMarkConfirmState.NotUsed;
            }

            // Example: a flagged invoice has a COMPLETED confirm and a newer PENDING confirm. The
            // newer one is selected, so the row shows Pending. A status other than the three below
            // leaves the record's previous MarkConfirmState as it was.
            foreach (var rec in useMarkConfirmRecords)
            {
                var mark = GetMarkConfirmForInvoiceFromRecords(rec.Document.Id);

                if (mark == null)
                {
                    rec.MarkConfirmState = EgaisMarkConfirmState.NotFound;
                    continue;
                }

                if (mark.MarkStatus == EgaisMarkConfirmStatus.PENDING)
                {
                    rec.MarkConfirmState = EgaisMarkConfirmState.Pending;
                    continue;
                }

                if (mark.MarkStatus == EgaisMarkConfirmStatus.UPDATING)
                {
                    rec.MarkConfirmState = EgaisMarkConfirmState.Updating;
                    continue;
                }

                if (mark.MarkStatus == EgaisMarkConfirmStatus.COMPLETED)
                {
                    rec.MarkConfirmState = EgaisMarkConfirmState.Completed;
                    continue;
                }
            }
        }

        /// <summary>
        /// The old filter is cleared first so that ticking "show deleted" removes the condition
        /// completely. When the box is unticked, only rows whose Deleted value is false pass.
        /// </summary>
        private void SetColumnsFilter()
        {
            columnDeleted.FilterInfo = new ColumnFilterInfo(); // clear filter

            if (!checkEditShowDeleted.Checked)
            {
                columnDeleted.FilterInfo = new ColumnFilterInfo(columnDeleted, false);
            }
        }

        /// <summary>
        /// Counting starts at the current column count, so these optional columns are placed after
        /// all the others. Example: with 30 columns and both boxes ticked, Deleted gets 30,
        /// DateCreated 31, Creator 32, DateModified 33 and Modifier 34. The last column takes the
        /// index without incrementing it, because no column follows.
        /// </summary>
        protected override void SetColumnsVisible()
        {
            int index = gridView.Columns.Count;

            // Setting VisibleIndex also makes the column visible, so one assignment both shows the
            // column and places it.
            if (checkEditShowDeleted.Checked)
                columnDeleted.VisibleIndex = index++;
            else
                columnDeleted.Visible = false;

            if (checkEditExtended.Checked)
            {
                columnDateCreated.VisibleIndex = index++;
                columnCreator.VisibleIndex = index++;
                columnDateModified.VisibleIndex = index++;
                columnModifier.VisibleIndex = index;
            }
            else
            {
                columnDateModified.Visible = columnModifier.Visible = columnCreator.Visible = columnDateCreated.Visible = false;
            }
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Enter pressed while the grid has focus opens the focused row's document. The base method
        /// is still called for every key, so Enter handling elsewhere on the form continues.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            var keyArg = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
            if (keyArg != null && gridControl.Focused)
            {
                var record = gridView.GetFocusedRow<EgaisDocumentsGridRecord>();
                if (record != null)
                {
                    switch (keyArg.KeyCode)
                    {
                        // Only Return is handled; the switch leaves room for other keys without
                        // changing the surrounding checks.
                        case Keys.Return: OpenDocument(record.Document.Type, record.Document.Id); break;
                    }
                }
            }
            return base.ProcessKeyPreview(ref m);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The chooser is created only if the grid has none yet, keyed by this type's name. Its
        /// column list is refreshed on every call.
        /// </summary>
        private void UseFieldChooser()
        {
            gridControl.UseFieldChooser = true;
            if (gridControl.Chooser == null)
            {
                gridControl.CreateFieldChooser(GetType().Name);
            }
            CreateFieldChooser(gridControl.Chooser);
        }

        /// <summary>
        /// Exactly 21 columns are offered, sorted by caption so the list reads alphabetically in
        /// the current language. Deleted and the creator/modifier columns are left out because the
        /// check boxes in SetColumnsVisible control them.
        /// </summary>
        private void CreateFieldChooser(Common.Controls.BrarovoGrid.FieldChooser fieldChooser)
        {
            fieldChooser.UpdateColumns(new List<GridColumn>
                {
                    columnDocumentType,
                    columnStatus,
                    columnConfirmStatus,
                    columnCreationType,
                    columnEgaisDocNumber,
                    columnDocumentRegId,
                    columnDateProcessedByEgais,
                    columnCreationDate,
                    columnDateShipping,
                    columnNumber,
                    columnShipper,
                    columnSupplier,
                    columnSum,
                    columnSupplierComment,
                    columnComment,
                    columnDepartment,
                    columnUtmName,
                    columnMarkConfirm,
                    columnReasonType,
                    columnDifference,
                    columnMarks,
                }.OrderBy(column => column.Caption).ToList());
        }

        /// <summary>
        /// A missing processing date is drawn gray and italic in its column. Editable documents get
        /// blue text in every column. That blue check runs last, so on an editable row with no date
        /// the text is blue but stays italic.
        /// </summary>
        private void CustomDrawCellDateProcessedByEgais(EgaisAbstractDocument document, RowCellStyleEventArgs e)
        {
            if (e.Column == columnDateProcessedByEgais)
            {
                if (!document.DateProcessedByEgais.HasValue)
                {
                    e.Appearance.ForeColor = EgaisApperanceConstants.ColorGrayText;
                    e.Appearance.FontStyleDelta = FontStyle.Italic;
                }
            }
            if (document.IsEditable) { 
                e.Appearance.ForeColor = EgaisApperanceConstants.ColorBlueText;
            }
        }

        /// <summary>
        /// Only the status cell is colored: send errors use the error color, confirmed uses info
        /// and rejected uses warning. Each color has a separate variant for selected rows so the
        /// status stays readable when highlighted. Other statuses keep the default appearance.
        /// </summary>
        private void CustomDrawCellForEgaisIncomingInvoice(EgaisIncomingInvoice invoice, RowCellStyleEventArgs e)
        {
            if (e.Column != columnStatus) return;
            if (invoice.Status == EgaisIncomingInvoiceStatus.ERROR_TO_SEND)
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedErrorBackColor : EgaisApperanceConstants.ColorErrorBackColor;
            }
            else if (invoice.Status == EgaisIncomingInvoiceStatus.CONFIRMED)
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedInfoBackColor : EgaisApperanceConstants.ColorInfoBackColor;
            }
            else if (invoice.Status == EgaisIncomingInvoiceStatus.REJECTED)
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedWarningBackColor : EgaisApperanceConstants.ColorWarningBackColor;
            }
        }

        private void CustomDrawCellForEgaisOutgoingInvoice(EgaisOutgoingInvoice invoice, RowCellStyleEventArgs e)
        {
            if (e.Column != columnStatus) return;
            // Both the send error and the answer-send error count as errors. Rejection by EGAIS,
            // by the recipient, of the answer, or a plain rejection all share the warning color.
            if (invoice.Status.In(EgaisOutgoingInvoiceStatus.ERROR_TO_SEND, EgaisOutgoingInvoiceStatus.ERROR_TO_SEND_ANSWER))
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedErrorBackColor : EgaisApperanceConstants.ColorErrorBackColor;
            }
            else if (invoice.Status.In(EgaisOutgoingInvoiceStatus.CONFIRMED))
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedInfoBackColor : EgaisApperanceConstants.ColorInfoBackColor;
            }
            else if (invoice.Status.In(EgaisOutgoingInvoiceStatus.REJECTED_BY_EGAIS, EgaisOutgoingInvoiceStatus.REJECTED_BY_RECIPIENT,EgaisOutgoingInvoiceStatus.ANSWER_REJECTED_BY_EGAIS, EgaisOutgoingInvoiceStatus.REJECTED))
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedWarningBackColor : EgaisApperanceConstants.ColorWarningBackColor;
            }
        }

        /// <summary>
        /// Unlike invoices, a balance document that failed to send is shown with the warning color,
        /// not the error color. A received reply uses the info color.
        /// </summary>
        private void CustomDrawCellForEgaisBalancesDocument(EgaisBalanceDocument balance, RowCellStyleEventArgs e)
        {
            if (e.Column != columnStatus) return;
            if (balance.BalanceStatus.Equals(EgaisBalanceDocumentStatus.ERROR_TO_SEND))
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedWarningBackColor : EgaisApperanceConstants.ColorWarningBackColor;
            }
            else if (balance.BalanceStatus.Equals(EgaisBalanceDocumentStatus.REPLY_RECEIVED))
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedInfoBackColor : EgaisApperanceConstants.ColorInfoBackColor;
            }
        }

        /// <summary>
        /// Internal documents are styled only in the status column, using the shared
        /// DrawCellForEgaisInternalDocument logic.
        /// </summary>
        private void CustomDrawCellForEgaisInternalDocument(EgaisAbstractInternalDocument internalDocument, RowCellStyleEventArgs e)
        {
            if (e.Column != columnStatus) return;
            DrawCellForEgaisInternalDocument(internalDocument, e);
        }
        #endregion

        #region Service call
        /// <summary>
        /// The service call is run through AsyncCallHelper. If Call reports failure, null is
        /// returned instead of a partial value, so callers must check for null before using the
        /// created invoice.
        /// </summary>
        private IncomingInvoice CreateIncomingInvoice(EgaisIncomingInvoice incomingInvoice)
        {
            var createInvoiceCall = ServiceClientFactory.EgaisIncomingInvoicesService.CreateInvoice(incomingInvoice);
            var helper = new AsyncCallHelper<IncomingInvoice>();
            if (!helper.Call(createInvoiceCall)) return null;
            return helper.Value;
        }
        #endregion
    }
}
