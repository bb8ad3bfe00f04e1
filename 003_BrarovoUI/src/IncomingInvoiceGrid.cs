/*
 * Lists incoming and outgoing invoices in one document grid and adds actions for both kinds. The
 * constructor sets up columns and the operations popup. Loading runs the base load first and then
 * appends outgoing-invoice records for the same period and departments, inside one
 * BeginDataUpdate/EndDataUpdate bracket. Building a row's context menu stores the selected
 * sellable outgoing records in recordsToSell, and the sell menu handlers later act on that stored
 * set, so the menu must be built before any sell click. The Excel export briefly replaces Records
 * with one document type at a time and restores the full list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Services;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.Framework.Plugin;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.BuyerBalances;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Attributes;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Csv;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Helpers.Csv;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PrintTemplateChooser;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Core.Templates;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PreparedRegisters;
using Brarovo.UI.Properties;
using Brarovo.UI.CommandChooser;
using Brarovo.Common.Licensing;
using Brarovo.UI.CommandChooser.Commands.Common;
using Brarovo.UI.CommandChooser.Commands.IncomingInvoice;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.CommandChooser.Commands.OutgoingInvoice;

// ReSharper disable InconsistentNaming
#pragma warning disable 612

namespace Brarovo.UI
{
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using PluginInterfaces.DocumentManager.IncomingInvoice;

    public partial class IncomingInvoiceGrid : AbstractDocumentManager, IExtendableControl
    {
        /// <summary>
        /// Replaced each time AddActionsMenuItem builds the Actions submenu with the selected
        /// outgoing records that are not deleted and pass IsProcessActionEnabled.
        /// SellOutgoingInvoices reads it, so a sell click acts on the selection as it was when the
        /// context menu opened.
        /// </summary>
        private ICollection<OutgoingDocumentListRecord> recordsToSell;

        /// <summary>
        /// The base is given INCOMING_INVOICE, but LoadDocumentData also appends OUTGOING_INVOICE
        /// records, so Records holds both types.
        /// </summary>
        public IncomingInvoiceGrid()
            : base(DocumentType.INCOMING_INVOICE)
        {
            InitializeComponent();

            // In the designer only InitializeComponent runs, so resources, menus and event wiring
            // below are not touched at design time.
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            UniqueLayoutName = typeof(IncomingInvoiceGrid).Name;

            columnProcessed.Caption = Resources.IncomingInvoiceGridProcessed;
            columnDeleted.Caption = Resources.IncomingInvoiceGridDeleted;
            columnDate.Caption = Resources.IncomingInvoiceGridDate;
            // Only RETURNED_INVOICE gets the supplier-only caption; any other doctype gets the
            // combined supplier/buyer caption, because outgoing rows show a buyer in this column.
            columnName.Caption = (doctype == DocumentType.RETURNED_INVOICE
                ? Resources.IncomingInvoiceGridSupplier
                : Resources.IncomingInvoiceGridSupplierBuyer);
            columnName.Width = 150;
            columnDocumentSummary.Width = 300;
            columnDate.Width = 100;

            //Перемещено из дизайнера, теперь значения не хранятся в дизайнере
            columnInvoiceType.VisibleIndex = 0;
            columnName.VisibleIndex = 2;
            columnStoreFromAsString.Visible = false;
            columnStoreToAsString.Visible = false;
            columnStoresList.Visible = true;
            columnNDSSumm.Visible = true;
            columnSumWithoutNDS.Visible = true;
            columnInvoiceType.Visible = true;
            columnIncomingInvoiceNumber.Visible = true;
            columnRevenueAccount.Visible = true;
            columnExpenseAccount.Visible = true;
            columnTotalCost.Visible = true;

            // These three columns are first shown and then hidden again, so they end up hidden.
            // They still appear in the CreatedFieldChooser list, so a user can turn them back on.
            columnRevenueAccount.Visible = false;
            columnExpenseAccount.Visible = false;
            columnTotalCost.Visible = false;

            //В таблице накладных есть несколько скрытых столбцов, для которых нужны регалии
            TurnOnOffColumn(columnInvoiceHasPriceDeviation, true);
            TurnOnOffColumn(columnInvoiceHasAmountDifference, true);
            TurnOnOffColumn(columnInvoiceHasCostDifference, true);
            TurnOnOffColumn(columnEditableDocumentType, true);
            // Puts the editable-document-type column between the invoice type (index 0) and the
            // name (index 2).
            columnEditableDocumentType.VisibleIndex = 1;
            
            // The base calls this hook when it creates the field chooser, and CreatedFieldChooser
            // replaces the chooser's column list.
            OnCreatedFieldChooser = CreatedFieldChooser;

            buttonOperations.Visible = true;
            // The operations button stays visible but is disabled in the lite setup, which also
            // disables the terminal items and any plugin actions added later in UsePlugins.
            buttonOperations.Enabled = !CompanySetup.IsBraratroLite;

            // These popup entries lead to the same bulk terminal handlers as the items added to
            // the empty-area context menu in GenerateEmptyRowContexMenu.
            var menuItemLoadFromTerminal = new BarButtonItem(barManagerActions,
                Resources.LoadFromTerminalMenuTitle);
            menuItemLoadFromTerminal.ItemClick += barButtonItemLoadFromTerminal_ItemClick;

            var menuItemUploadToTerminal = new BarButtonItem(barManagerActions,
                Resources.UploadToTerminalMenuTitle);
            menuItemUploadToTerminal.ItemClick += barButtonItemUnloadToTerminal_ItemClick;

            popupMenuOperations.AddItems(new BarButtonItem[]{
                menuItemLoadFromTerminal,
                menuItemUploadToTerminal
            });

            // With auto width off, the fixed widths set above (150, 300 and 100) are kept, and the
            // grid scrolls horizontally instead of squeezing columns to fit.
            gridViewControl.OptionsView.ColumnAutoWidth = false;

            excelExportControl.ButtonClick += excelExportControl_ButtonClick;
        }

        protected override void UpdateButtonStates()
        {
            base.UpdateButtonStates();

            // A negative FocusedRowHandle means a non-data row such as a group row, so copying
            // needs exactly one selected row and a focused data row.
            bool selected = gridViewControl.GetSelectedRows().Count() == 1 && gridViewControl.FocusedRowHandle >= 0;

            var selectedInvoice = gridViewControl.GetFocusedRow() as EdiIncomingInvoiceListRecord;
            // EDI invoices can be copied only if they were created locally; every other record
            // type needs only the single-selection check. For example, one selected EDI row
            // received from outside leaves Copy disabled.
            buttonCopy.Enabled = selectedInvoice == null ? selected : selected && selectedInvoice.IsLocallyCreated;
        }

        protected override bool ImplementsExtendedCopy => true;

        protected override void NewButtonClicked(EventArgs e)
        {
            // The New button does not create a document directly. It opens popupCreate, which
            // offers an incoming or an outgoing invoice.
            popupCreate.PopupUnder(buttonNew.Parent, buttonNew);
        }

        protected override DXMenuItem AddCreateNewItem(GridViewMenu menu)
        {
            // The submenu's Enabled flag blocks both child items when the user has no edit
            // permission for this document type.
            DXSubMenuItem create = new DXSubMenuItem(Resources.IncomingInvoiceGridCreate)
            {
                Enabled = doctype.HasEditPermission()
            };

            DXMenuItem invoice = new DXMenuItem(Resources.IncomingInvoiceGridInvoice,
                (a, b) => CreateIncomingInvoice());

            DXMenuItem salesInvoice = new DXMenuItem(Resources.IncomingInvoiceGridSalesInvoice,
                (a, b) => CreateOutgoingInvoice());

            create.Items.Add(invoice);
            create.Items.Add(salesInvoice);
            menu.Items.Add(create);

            return create;
        }

        /// <summary>
        /// Runs after the base has produced a duplicate and opens it in the matching invoice form.
        /// </summary>
        protected override void OpenDuplicatedDocument(AbstractDocument document)
        {
            base.OpenDuplicatedDocument(document);

            var incomingInvoice = document as IncomingInvoice;
            if (incomingInvoice != null)
            {
                var edi = incomingInvoice as EdiIncomingInvoice;
                // An EDI invoice with an attached order but no EDI id is treated as one made from
                // a bill. Its order link and comment are cleared before opening, so the duplicate
                // does not stay tied to that order.
                var isEdiWithBill = edi?.EdiOrder != null && edi.EdiId == null;
                if (isEdiWithBill)
                {
                    edi.EdiOrder = null;
                    edi.Comment = string.Empty;
                }

                StoreCommonInstance.INSTANCE.OpenInvoice(incomingInvoice);
            }

            // т.к. для (и только для) и выходных накладных еще ест формы...
            var outgoingInvoice = document as OutgoingInvoice;
            if (outgoingInvoice != null)
            {
                StoreCommonInstance.INSTANCE.OpenInvoice(outgoingInvoice);
            }
        }

        protected override void GenerateRowContexMenu(int index, GridViewMenu menu)
        {
            base.GenerateRowContexMenu(index, menu);

            var isMoreThanOneRowSelected = gridViewControl.SelectedRowsCount > 1;
            // The pay item is offered only for a processed record and only when a single row is
            // selected. The Actions submenu and the external-order item are added in every case.
            if (Records[index].Processed && !isMoreThanOneRowSelected)
                AddPayForInvoicesMenuItem(index, menu);

            AddActionsMenuItem(menu);

            var menuItem = new DXMenuItem(
                Resources.OpenExternalOrderMenuTitle,
                (sender, e) => OpenExternalOrder())
            {
                Enabled = IsAllowToOpenInvoiceSelected(),
                BeginGroup = true
            };
            menu.Items.Add(menuItem);
        }

        /// <summary>
        /// True only when exactly one row is selected and that record is an EDI incoming invoice,
        /// which is the only type with an order to open.
        /// </summary>
        private bool IsAllowToOpenInvoiceSelected()
        {
            if (gridViewControl.SelectedRowsCount != 1) return false;
            var selectedRows = GetSelectedDocumentRecords();
            var record = selectedRows.FirstOrDefault();
            return record is EdiIncomingInvoiceListRecord;
        }

        private void OpenExternalOrder()
        {
            var selectedRows = GetSelectedDocumentRecords();
            var record = selectedRows.FirstOrDefault() as EdiIncomingInvoiceListRecord;
            if (record == null) return;
            // An EDI record without an order id leaves the menu item with nothing to open, so it
            // returns silently.
            if (!record.EdiOrderId.HasValue) return; 
            
            StoreCommonInstance.INSTANCE.OpenExternalOrder(record.EdiOrderId.GetValueOrFakeDefault());
        }

        /// <summary>
        /// The print data provider follows the type of the selected document. Outgoing invoices
        /// also need buyer balances, built from the current selection by GetBuyersBalances.
        /// </summary>
        protected override IDocumentTemplateDataProvider CreateTemplateDataProvider()
        {
            switch (GetTemplateModelType())
            {
                case TemplateModelType.IncomingInvoice:
                    return new IncomingInvoiceDataProvider();
                case TemplateModelType.OutgoingInvoice:
                    return new OutgoingInvoiceDataProvider(GetBuyersBalances());
                default:
                    throw new NotImplementedException();
            }
        }

        protected override TemplateModelType GetTemplateModelType()
        {
            var rows = GetSelectedDocumentRecords();
            // Only the first selected record decides the template type, and this relies on at
            // least one record being selected. Any type other than incoming or outgoing invoice
            // throws.
            var record = rows[0];
            if (record.Type == DocumentType.OUTGOING_INVOICE)
                return TemplateModelType.OutgoingInvoice;
            if (record.Type == DocumentType.INCOMING_INVOICE)
                return TemplateModelType.IncomingInvoice;
            throw new NotImplementedException();
        }

        /// <summary>
        /// A right click on an empty area of the grid offers only the bulk terminal load and
        /// upload, on top of the base items.
        /// </summary>
        protected override void GenerateEmptyRowContexMenu(GridViewMenu menu)
        {
            base.GenerateEmptyRowContexMenu(menu);

            AddLoadFromTerminal(menu);
            AddUploadToTerminal(menu);
        }

        protected override void AddRecordCopyAsChildItems(AbstractDocumentListRecord record, DXSubMenuItem copyAsMenuItem)
        {
            IDocumentCopierFactory factory = GetDocumentCopierFactory();

            // Only incoming invoices get copy-as targets. For any other type the submenu gets no
            // items from here.
            var incomingInvoice = record.Type == DocumentType.INCOMING_INVOICE ? record : null;
            if (incomingInvoice == null)
                return;

            // Each call adds one target type: an outgoing invoice, a sales document or an internal
            // transfer, each using the matching copier from the factory.
            AddCopyAsOptionItem<IncomingInvoice, OutgoingInvoice>(incomingInvoice, copyAsMenuItem, factory.IncomingToOutgoingInvoiceCopier);
            AddCopyAsOptionItem<IncomingInvoice, SalesDocument>(incomingInvoice, copyAsMenuItem,
                factory.IncomingInvoiceToSalesDocumentCopier);
            AddCopyAsOptionItem<IncomingInvoice, InternalTransfer>(incomingInvoice, copyAsMenuItem,
                factory.IncomingInvoiceToInternalTransferCopier);
        }

        protected override void SetRowCellStyle(AbstractDocumentListRecord record, RowCellStyleEventArgs e)
        {
            base.SetRowCellStyle(record, e);
            // Only the name column gets styled here; other cells keep the base style.
            if (e.Column != columnName)
                return;

            // Every record is cast to AccountingDocumentListRecord to read the counteragent. A
            // counteragent that UserHelper reports as not visible gets the hidden-supplier
            // appearance, while a null counteragent is left alone.
            User user = ((AccountingDocumentListRecord)record).Counteragent;
            if (user != null && !UserHelper.IsVisible(user))
                e.Appearance.SetInvisibleSupplier();
        }

        #region Bulk Operations Logic

        /// <summary>
        /// One handler of each kind lives for the life of the grid and is reused on every bulk load
        /// or unload.
        /// </summary>
        private readonly BulkLoadFromTerminalHandler bulkLoadFromTerminalHandler = new BulkLoadFromTerminalHandler();
        private readonly BulkUnloadToTerminalHandler bulkUnloadToTerminalHandler = new BulkUnloadToTerminalHandler();

        protected virtual DXMenuItem AddLoadFromTerminal(GridViewMenu menu)
        {
            // Enabled only when the user may edit this document type and the terminal driver
            // configuration supports loading.
            var menuItem = new DXMenuItem(Resources.LoadFromTerminalMenuTitle, bulkLoadFromTerminal)
            {
                Enabled = doctype.HasEditPermission() && DataTerminalDriverConfig.CanLoadFromTerminal()
            };
            menu.Items.Add(menuItem);
            return menuItem;
        }

        protected virtual DXMenuItem AddUploadToTerminal(GridViewMenu menu)
        {
            // Same rule as the load item, but checked against the driver's unload capability.
            var menuItem = new DXMenuItem(Resources.UploadToTerminalMenuTitle, bulkUploadToTerminal)
            {
                Enabled = doctype.HasEditPermission() && DataTerminalDriverConfig.CanUnloadToTerminal()
            };
            menu.Items.Add(menuItem);
            return menuItem;
        }
        #endregion

        /// <summary>
        /// Дополняет Records накладными docType за выбранный период
        /// </summary>
        /// <param name="context">контекст выполнения асинхронной задачи</param>
        /// <param name="docType">тип накладных</param>
        /// <returns>Успешность выполнения асинхронной задачи</returns>
        public bool AddDocumentData(BackApi.Core.BackgroundTask.IBackgroundTaskContext context, DocumentType docType)
        {
            // Fetches list records of docType for the current DateFrom/DateTo and department set
            // in the background. A null task is reported as failure and leaves Records unchanged.
            var task = ServiceClientFactory.DocumentService.
                GetIncomingDocumentsRecordsByDepartments(DateFrom, DateTo, docType, MultiDepartments.Instance.ChainOrRmsDepartmentsNullableSet())
                                                       .BackgroundCall(context);
            if (task == null)
            {
                return false;
            }
            // Dates before this limit are treated as missing, just like null.
            var minDate = new DateTime(1901, 1, 1);
            foreach (var record in task.Value)
            {
                //если нет какой-то даты или она не минимально возможная(/стринговое @null/пустая?) заменяем на вторую, та в свою очередь должна быть минимально возможная (или большая)
                if (!record.DateModified.HasValue || record.DateModified.GetValueOrFakeDefault() < minDate)
                {
                    record.DateModified = record.DateCreated.GetValueOrFakeDefault();
                }
                if (!record.DateCreated.HasValue || record.DateCreated.GetValueOrFakeDefault() < minDate)
                {
                    record.DateCreated = record.DateModified.GetValueOrFakeDefault();
                }
                Records.Add(record);
            }

            //при асинхроннном выполнении обновление уже не собираемой строки может вызвать аварийное завершение приложения (как минимум при авторизации под Фронт-Офисом)
            this.InvokeAction(() => gridViewControl.RefreshData());
            return true;
        }

        protected override bool LoadDocumentData(BackApi.Core.BackgroundTask.IBackgroundTaskContext context)
        {
            // Both loads happen inside one data-update bracket, so the grid redraws once after
            // incoming and outgoing records are both in place, not after each batch.
            this.InvokeAction(() => gridViewControl.BeginDataUpdate());
            try
            {
                var res = base.LoadDocumentData(context);
                // A cancel between the two loads throws here, and the finally block still ends the
                // data update.
                context.GetCancelToken().ThrowIfCancellationRequested();
                // If the base load failed, short-circuiting skips the outgoing-invoice fetch and
                // returns false.
                return res && AddDocumentData(context, DocumentType.OUTGOING_INVOICE);
            }
            finally
            {
                this.InvokeAction(() => gridViewControl.EndDataUpdate());
            }
        }

        //тут имеется ввиду, что пришло событие сохранения, но кроме ID, накладная еще ниченого не содержит, вообще ничего, даже номер отсутствует.
        public void RefreshInvoiceGrid(AbstractInvoiceDocument invoice)
        {
            // Both period bounds are inclusive. An invoice dated outside the shown period causes
            // no reload.
            if (invoice.DateIncoming <= DateTo &&
                invoice.DateIncoming >= DateFrom)
            {
                RefreshGrid(false);
            }
        }

        public void ShowForProductAndDate(Product product, DateTime from, DateTime to)
        {
            // When a product is given, rows are filtered to those whose summary contains the
            // product's local name. Single quotes are doubled for the filter expression, so a name
            // like Cook's becomes Cook''s. A null name gives '%%', which matches every row.
            if (product != null)
                gridViewControl.ActiveFilter.Add(columnDocumentSummary,
                    new ColumnFilterInfo(
                        "[DocumentSummary] LIKE '%" + (product.NameLocal ?? string.Empty).Replace("'", "''") + "%'"));

            // The period is set both in the grid's fields used for loading and in the visible
            // period control, so the two agree before the reload.
            DateFrom = from;
            DateTo = to;
            periodControl.DateFrom = from;
            periodControl.DateTo = to;

            RefreshGrid(false);
        }

        private void SellOutgoingInvoices(Action sellAction, string confirmation = null, string confirmationButtonText = null)
        {
            // Does nothing when the last built Actions submenu found no sellable records.
            if (recordsToSell == null || recordsToSell.IsEmpty())
                return;
            // The confirmation text is formatted with the record count as {0}. Without a custom
            // button text, the generic Yes caption is used. Any answer other than Yes stops the
            // action.
            if (!string.IsNullOrEmpty(confirmation) && DialogResult.Yes != GuiUtil.ShowConfirmationDialog(this, string.Format(confirmation, recordsToSell.Count()),
                string.IsNullOrEmpty(confirmationButtonText) ? GuiCommon.Properties.Resources.YesButtonCaption : confirmationButtonText))
                return;
            // The sell action runs first, and only then is the grid reloaded to show the changed
            // invoices.
            sellAction();
            RefreshGrid(false);
        }

        protected override IList<AbstractMultiPrintItem> GetMultiPrintItems()
        {
            var items = base.GetMultiPrintItems();

            // Type-specific print items are added only when all selected rows share one document
            // type; a mixed selection gets just the base items.
            if (SelectedRowsHaveSameDocumentType())
            {
                var rows = GetSelectedDocumentRecords();

                if (rows.All(rec => rec.Type == DocumentType.INCOMING_INVOICE))
                {
                    items.Add(new IncomingInvoicePrintMenuItem());
                    if (Config.UseSupplierProducts)
                    {
                        // A second incoming-invoice print item, created with the true flag, is
                        // offered only when supplier products are enabled in the configuration.
                        items.Add(new IncomingInvoicePrintMenuItem(true));
                    }
                    if (LicenseServiceInstance.Instance.IsModulePresent(ModuleName.Edo))
                    {
                        items.Add(new Torg12ReportMultiPrintItem());
                        items.Add(new M4MultiPrintItem());
                    }
                }
                else if (rows.All(rec => rec.Type == DocumentType.OUTGOING_INVOICE))
                {
                    items.Add(new OutgoingInvoiceMultiPrintItem());
                    items.Add(new OutgoingInvoiceSimpleMultiPrintItem());
                    // The licence lookup is done once and reused for both EDO-dependent groups
                    // below.
                    var isEdoPresent = LicenseServiceInstance.Instance.IsModulePresent(ModuleName.Edo);

                    if (isEdoPresent)
                    {
                        items.Add(new Torg12ReportMultiPrintItem());
                        items.Add(new InvoiceReportMultiPrintItem());
                        items.Add(new M11MultiPrintItem());
                        items.Add(new M15ReportMultiPrintItem());
                        items.Add(new T1ReportMultiPrintItem());
                    }
                    items.Add(new OrderPackagingActMultiPrintItem());
                    if (isEdoPresent)
                    {
                        items.Add(new UtdReportMultiPrintItem());
                    }
                    items.Add(new ConsolidatedOutgoingInvoiceMultiPrintItem());
                }
            }

            return items;
        }

        private void AddPayForInvoicesMenuItem(int index, DXSubMenuItem menu)
        {
            var listRecord = Records[index];
            var payForInvoiceMenuItem = new DXMenuItem
            {
                Caption = Equals(listRecord.Type, DocumentType.INCOMING_INVOICE)
                    ? Resources.IncomingInvoiceGridPayInvoice
                    : Resources.PayButtonCaptionForOutgoingDocument,
                Enabled = listRecord.SumToShow != decimal.Zero
            };
            // The lambda captures the record itself, not the index, so the click pays the document
            // that was under the cursor when the menu was built.
            payForInvoiceMenuItem.Click += (s, e) => PayForInvoice(listRecord);
            menu.Items.Add(payForInvoiceMenuItem);
        }

        /// <summary>
        /// Loads the full document from the server, because the list record lacks the data needed
        /// for payment. A failed call or a non-invoice document ends without a message.
        /// </summary>
        private static void PayForInvoice(AbstractDocumentListRecord listRecord)
        {
            var callHelper = new AsyncCallHelper<AbstractDocument>();
            // A record without a DocumentID is requested with the default id value.
            var serverCall = ServiceClientFactory.DocumentService
                .GetDocument(listRecord.Type, listRecord.DocumentID.GetValueOrDefault());

            if (!callHelper.Call(serverCall))
                return;

            var accountingDocument = callHelper.Value as AbstractInvoiceDocument;
            if (accountingDocument == null)
                return;

            // The payment is made against the document's Supplier field for both incoming and
            // outgoing invoices.
            MakePaymentFromDocumentItself.MakePayment(accountingDocument.Supplier, accountingDocument);
        }

        private void AddActionsMenuItem(GridViewMenu menu)
        {
            var selectedRows = GetSelectedDocumentRecords();
            AddSelectedRecordInEmptyList(selectedRows);
            var allRecords = selectedRows.OfType<OutgoingDocumentListRecord>().ToArray();

            // This is also where the shared recordsToSell field is set for the sell handlers wired
            // below.
            recordsToSell = allRecords
                .Where(r => !r.Deleted && IsProcessActionEnabled(r)).ToArray();

            var actionMenuItem = new DXSubMenuItem(Resources.IncomingInvoiceGridActionsMenuItem);

            var incomingInvoiceSellByCostPricesMenuItem =
                new DXMenuItem(Resources.IncomingInvoiceGridSellByCostPricesMenuItem);
            actionMenuItem.Items.Add(incomingInvoiceSellByCostPricesMenuItem);
            incomingInvoiceSellByCostPricesMenuItem.Click += menuItemSellByCostPrices_Click;

            var incomingInvoiceSellByMarkupMenuItem = new DXMenuItem(Resources.IncomingInvoiceGridSellByMarkupMenuItem);
            incomingInvoiceSellByMarkupMenuItem.Click += menuItemSellByMarkup_Click;
            actionMenuItem.Items.Add(incomingInvoiceSellByMarkupMenuItem);

            var incomingInvoiceSellByLastShipmentMenuItem =
                new DXMenuItem(Resources.IncomingInvoiceGridSellByLastShipmentMenuItem);
            incomingInvoiceSellByLastShipmentMenuItem.Click += menuItemSellByLastShipment_Click;
            actionMenuItem.Items.Add(incomingInvoiceSellByLastShipmentMenuItem);

            var incomingInvoiceSellByPriceListMenuItem =
                new DXMenuItem(Resources.IncomingInvoiceGridSellByPriceListMenuItem);
            incomingInvoiceSellByPriceListMenuItem.Click += menuItemSellByPriceList_Click;
            actionMenuItem.Items.Add(incomingInvoiceSellByPriceListMenuItem);

            // All four sell items share one rule: they are enabled only when at least one selected
            // outgoing record can be sold.
            incomingInvoiceSellByPriceListMenuItem.Enabled =
            incomingInvoiceSellByLastShipmentMenuItem.Enabled =
            incomingInvoiceSellByMarkupMenuItem.Enabled =
            incomingInvoiceSellByCostPricesMenuItem.Enabled = !recordsToSell.IsEmpty();

            // The prepared-register item depends on any outgoing record being selected, including
            // deleted ones, unlike the sell items.
            if (allRecords.Any())
            {
                var menuItemPreparedRegister = new DXMenuItem(Resources.IncomingInvoiceGridPreparedRegisterMenuItem);
                menuItemPreparedRegister.Click += MenuItemPreparedRegister_Click;
                actionMenuItem.Items.Add(menuItemPreparedRegister);
            }

            menu.Items.Add(actionMenuItem);
        }

        [UsedImplicitly]
        private void CreatedFieldChooser(FieldChooser fieldChooser)
        {
            // Replaces the chooser's list, so only these columns can be shown or hidden by the
            // user, including those hidden in the constructor.
            fieldChooser.UpdateColumns(new List<GridColumn>
            {
                columnInvoiceType, columnEditableDocumentType, columnDate, columnNumber, columnName, 
                columnDocumentSummary, columnSum, columnProcessed, columnConception, columnComment,
                columnStoresList, columnNDSSumm, columnSumWithoutNDS, columnIncomingInvoiceNumber,
                columnExpenseAccount, columnRevenueAccount, columnTotalCost, columnFacture,
                columnDueDate, columnPaymentDate, columnIsDeliveryOnTime,
                columnIsMatchesToTheOrder, columnInvoiceHasPriceDeviation,
                columnInvoiceHasAmountDifference, columnInvoiceHasCostDifference
            });
        }

        private IBuyersBalances GetBuyersBalances()
        {
            var now = DateTime.Now;
            // Builds buyer/date pairs for the selected outgoing invoices that have a counteragent.
            // A record with no date uses the current time. Duplicate pairs are removed before the
            // balances are created.
            var suppliersAndDates = GetSelectedDocumentRecords().OfType<OutgoingDocumentListRecord>()
                .Where(record => record.Counteragent != null)
                .Select(record => new BuyerAndDate(record.Counteragent, record.Date ?? now))
                .Distinct().ToArray();
            return new BuyersBalances(suppliersAndDates, null);
        }

        private void bulkLoadFromTerminal(object sender, EventArgs args)
        {
            // Terminal items are matched to grid records by document Number, and the first match
            // wins. The CSV import is handed to the invoice form in the currently selected tab.
            bulkLoadFromTerminalHandler.LoadDataFromTerminal(this, item => Records.Where(record => record.Number == item).FirstOrDefault(), csvPath =>
            {
                var currentFormControl = TabManager.INSTANCE.GetCurrentControl() as InvoiceFormControl;
                return currentFormControl.LoadFromTerminal(csvPath);
            });
        }

        private void bulkUploadToTerminal(object sender, EventArgs args)
        {
            // Without a selection, only an info message is shown and nothing is sent.
            if(GetSelectedDocumentRecords().Count < 1)
            {
                GuiUtil.ShowInfoMessage(this, Resources.BulkUnloadPleaseSelectRecordsMessage);
                return;
            }
            try {
                Func<UnloadToCsvResult> unload = () => new BulkUnloadNomenclatureHandler(
                    DataTerminalDriverConfig.INSTANCE.CleverenceDriver, new CsvBulkInvoiceConverter()).Unload();
                Func<UnloadToCsvResult, UnloadToCsvResult> terminalCallBack = result => new BulkUnloadToDeviceHandler(
                    DataTerminalDriverConfig.INSTANCE.CleverenceDriver, new CsvBulkInvoiceConverter()).Unload();
                // Only selected outgoing records are passed on, as pairs of document id and
                // number. Writing the CSV is left to the invoice form in the current tab, and each
                // unload step creates a fresh handler with the configured terminal driver and a
                // bulk invoice converter.
                bulkUnloadToTerminalHandler.UploadDataToTerminal(this,
                    () => GetSelectedDocumentRecords().Where(record => record is OutgoingDocumentListRecord).Select(
                        item => Tuple.Create(item.DocumentID.GetValueOrFakeDefault(), item.Number)),
                    (showMessage, result) =>{
                        var currentFormControl = TabManager.INSTANCE.GetCurrentControl() as InvoiceFormControl;
                        return currentFormControl.BulkUploadToCsv(showMessage, result);
                    }, unload, terminalCallBack);
            }
            catch (Exception ex) {
                GuiUtil.ShowErrorMessage(this, ex.Message);
            }
        }

        private void barButtonIncomingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateIncomingInvoice();
        }
      
        /// <summary>
        /// SetData(null) opens an empty form for a new document. A fresh id as the page key gives
        /// each new invoice its own tab instead of reusing an open one.
        /// </summary>
        private void CreateIncomingInvoice()
        {
            InvoiceFormControl control = new IncomingInvoiceForm(false);
            control.SetData(null);
            control.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(control, Resources.IncomingInvoiceGridNewIncomingInvoice, GuidGenerator.Next().ToString(), 
                ControlExtensions.CheckForClose, null, 211);
        }

        private void barButtonOutgointInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateOutgoingInvoice();
        }

        /// <summary>
        /// Same as CreateIncomingInvoice but for an outgoing invoice form. It needs no instance
        /// state, so it is static.
        /// </summary>
        private static void CreateOutgoingInvoice()
        {
            InvoiceFormControl control = new OutgoingInvoiceForm();
            control.SetData(null);
            control.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(control, Resources.IncomingInvoiceGridNewOutgoingInvoice, GuidGenerator.Next().ToString(), 
                ControlExtensions.CheckForClose, null, 212);
        }

        #region UnboundColumnData

        /// <summary>
        /// обработка событий по получению данных в незванимаемых колонках
        /// </summary>
        protected override void OnCustomUnboundColumnDataInDocumentGrid(object sender, CustomColumnDataEventArgs e)
        {
            base.OnCustomUnboundColumnDataInDocumentGrid(sender, e);

            // The unbound value is computed from the list record behind the row. Non-grid senders,
            // non-data rows and missing records are skipped.
            var view = sender as GridView;
            if (view == null) return;

            var rowHandle = view.GetRowHandle(e.ListSourceRowIndex);
            if (!view.IsDataRow(rowHandle)) return;

            var record = view.GetRow<AbstractDocumentListRecord>(rowHandle);
            if (record == null) return;

            // The price-deviation flag exists only on incoming records, so any other record yields
            // false.
            if (e.Column == columnInvoiceHasPriceDeviation)
            {
                e.Value = (record as IncomingInvoiceListRecord)?.HasPriceDeviations == true;
            }
            else if (e.Column == columnInvoiceHasAmountDifference)
            {
                // The amount-difference flag is read from either record type. For a record of
                // neither type the value is left unset.
                var inv = record as IncomingInvoiceListRecord;
                if (inv != null)
                    e.Value = inv.HasDifference;
                else
                {
                    var sales = record as OutgoingDocumentListRecord;
                    if (sales != null)
                        e.Value = sales.HasDifference;
                }
            }
            else if (e.Column == columnInvoiceHasCostDifference)
            {
                var sales = record as OutgoingDocumentListRecord;
                if (sales != null)
                    e.Value = sales.HasCostDifference;
            }
        }
        #endregion

        private void menuItemSellByPriceList_Click(object sender, EventArgs eventArgs)
        {
            SellOutgoingInvoices(
                SellByPriceList,
                Resources.IncomingInvoiceGridSellByPriceListWarning,
                Resources.IncomingInvoiceGridSellByPriceListWarningYes);
        }

        private void menuItemSellByLastShipment_Click(object sender, EventArgs eventArgs)
        {
            SellOutgoingInvoices(
                SellByLastShipment,
                Resources.IncomingInvoiceGridSellByLastShipmentWarning,
                Resources.IncomingInvoiceGridSellByLastShipmentWarningYes);
        }

        /// <summary>
        /// Selling by markup is the only sell action that runs without a confirmation dialog.
        /// </summary>
        private void menuItemSellByMarkup_Click(object sender, EventArgs e)
        {
            SellOutgoingInvoices(SellByMarkup);
        }

        private void menuItemSellByCostPrices_Click(object sender, EventArgs e)
        {
            SellOutgoingInvoices(SellByCostPrices,
                Resources.IncomingInvoiceGridSellByCostPricesWarning,
                Resources.IncomingInvoiceGridSellByCostPricesWarningYes);
        }

        private void excelExportControl_ButtonClick(object sender, EventArgs e)
        {
            // A copy of the full list is kept, because ExportRecords replaces Records with one
            // subset at a time.
            var oldRecords = new List<AbstractDocumentListRecord>(Records);
            try
            {
                // Only rows the grid currently shows are exported. A record hidden by the filter
                // has no non-negative row handle and is left out.
                var displayedRecord = Records
                    .Where(rec => gridViewControl.GetRowHandle(Records.IndexOf(rec)) >= 0)
                    .ToList();

                // Incoming and outgoing invoices are exported separately, each under its own
                // header, and an empty group produces no file.
                ExportRecords(
                    displayedRecord.Where(rec => rec.Type == DocumentType.INCOMING_INVOICE).ToList(),
                    Resources.IncomingInvoiceGridInvoices);

                ExportRecords(
                    displayedRecord.Where(rec => rec.Type == DocumentType.OUTGOING_INVOICE).ToList(),
                    Resources.IncomingInvoiceGridSalesInvoices);
            }
            finally
            {
                // Always restores the full list and grid state, even if an export throws, and
                // re-expands groups that the data swap collapsed.
                Records.Set(oldRecords);
                gridIncomingDocControl.RefreshDataSource();
                gridViewControl.ExpandAllGroups();
            }
        }

        private void MenuItemPreparedRegister_Click(object sender, EventArgs e)
        {
            // Only outgoing records with a document id take part, and the register is created with
            // today's date.
            var documentIds = GetSelectedDocumentRecords()
                .OfType<OutgoingDocumentListRecord>()
                .Where(doc => doc.DocumentID.HasValue)
                .Select(doc => doc.DocumentID.Value);

            PreparedRegisterCreator.CreateAndOpenForDocuments(documentIds, DateTime.Today, this);
        }

        private void ExportRecords(ICollection<AbstractDocumentListRecord> records, string header)
        {
            // An empty subset is skipped, so no file is produced for a document type absent from
            // the view.
            if (records.IsEmpty())
                return;
            // Records is replaced and the grid rebound, because the export reads from the grid
            // control, which now shows only this subset.
            Records.Set(records);
            gridIncomingDocControl.RefreshDataSource();
            var exportParams = new ExcelExportParams
            {
                DataSource = gridIncomingDocControl,
                FileName = OfficeHelper.GetNormalizeFilePath(OfficeHelper.TEMP_FOLDER_BRAROVO, header),
                Header = header,
                HeaderDetails = new[] {this.periodControl.ToString()}
            };
            ExcelExport.Export(exportParams);
        }

        public void UsePlugins(IEnumerable<BackApi.Core.Plugin.IPlugin> plugins)
        {
            // Plugins that are not action extenders are ignored.
            foreach (var extender in plugins)
            {
                if (extender is IIncomingInvoiceActionsExtender)
                {
                    var incomingInvoiceActionsExtender = (IIncomingInvoiceActionsExtender) extender;
                    var barItem = incomingInvoiceActionsExtender.GetAction();
                    // The item is attached to this grid's bar manager before it goes into the
                    // operations popup, which uses that manager.
                    barItem.Manager = barManagerActions;
                    popupMenuOperations.AddItem(barItem);
                    buttonOperations.Visible = true;
                }
            }
        }

        public bool IsPluginSupported(BackApi.Core.Plugin.IPlugin plugin)
        {
            // Accepts the same plugin kind that UsePlugins acts on.
            return plugin is IIncomingInvoiceActionsExtender;
        }

        /// <summary>
        /// The bar-button entries in the operations popup lead to the same logic as the
        /// context-menu items.
        /// </summary>
        private void barButtonItemLoadFromTerminal_ItemClick(object sender, ItemClickEventArgs e) {
            bulkLoadFromTerminal(sender, e);
        }
        private void barButtonItemUnloadToTerminal_ItemClick(object sender, ItemClickEventArgs e) {
            bulkUploadToTerminal(sender, e);
        }
    }
}
