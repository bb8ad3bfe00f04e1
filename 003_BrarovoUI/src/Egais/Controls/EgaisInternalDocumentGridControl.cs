/*
 * Hosts an editable grid of EgaisAbstractDocumentItem rows and checks them. SetDataSource reads
 * the item type, shows or hides columns to suit it, and sets the IsEgaisShopWriteoff and
 * IsEgaisMarkFix flags. Those flags and the column Visible settings then decide which checks
 * colour a cell in gridView_RowCellStyle and which text its tooltip shows. Three shared
 * collections feed the completion editors: egaisProducts lists the EGAIS products to choose from,
 * productMap limits them per Product, and allTransactions lists the BRegId choices. Focus changes
 * rebuild the completion filters for the focused row, and every edit, delete, paste or marks
 * change is reported through Changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Egais.Invoices;
using Brarovo.UI.Egais.Marks;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Controls
{
    public partial class EgaisInternalDocumentGridControl : XtraUserControl
    {
        /// <summary>
        /// Backing field for ReadOnly. DeleteSelectedRecord and IsBRegIdNotFound also read it
        /// directly.
        /// </summary>
        private bool isReadOnly;
        /// <summary>
        /// Set to true in completionBRegId_ProcessNewValue while a typed BRegId is assigned that
        /// matched no known transaction. Setting EditValue during that assignment triggers
        /// TrySetEgaisProductByBRegId, which returns early while this flag is on. The flag is
        /// cleared in the same method's finally block.
        /// </summary>
        private bool isSettingNewBRegId = false;

        /// <summary>
        /// The four extra context menu items are added to the grid in the constructor. Their
        /// Visible and Enabled states are recomputed for the clicked row each time the menu opens
        /// in gridControl_OnShowContextMenu.
        /// </summary>
        private readonly ToolStripMenuItem itemShowProducer = new ToolStripMenuItem(Resources.ShowProducerMenuItemText);
        private readonly ToolStripMenuItem itemShowImporter = new ToolStripMenuItem(Resources.ShowImporterMenuItemText);
        private readonly ToolStripMenuItem itemCreateProducer = new ToolStripMenuItem(Resources.CreateProducerMenuItemText);
        private readonly ToolStripMenuItem itemCreateImporter = new ToolStripMenuItem(Resources.CreateImporterMenuItemText);

        /// <summary>
        /// Choices for both EGAIS product completions. It holds the server's non-deleted
        /// nomenclature plus the ProductInfo of every loaded or pasted row, and it is searched by
        /// AlcCode when a row's product info is derived from a transaction. Being a set, a product
        /// that is added twice is kept once.
        /// </summary>
        private readonly ISet<EgaisProductInfo> egaisProducts = new HashSet<EgaisProductInfo>();
        /// <summary>
        /// Maps a Product to the alc codes allowed for it on the price-list date. A product with no
        /// entry is unrestricted, in both EgaisProductHardFilter and IsNotSuitableEgaisProduct.
        /// UpdatePriceLists refills the map.
        /// </summary>
        private readonly Dictionary<Product, HashSet<string>> productMap = new Dictionary<Product, HashSet<string>>();
        /// <summary>
        /// Transaction parts that back the BRegId completion. The list comes from the inventory
        /// report, plus fake transactions that FillBregId appends for BRegIds it could not find.
        /// SetBRegIdDataModel and BuildInventoryReportByLastFsRarId replace the whole list.
        /// </summary>
        private IList<EgaisTransactionPart> allTransactions = new List<EgaisTransactionPart>();

        /// <summary>
        /// Stays null when the report was last built for a non-editable document.
        /// gridControl_OnShowContextMenu then builds it for today from lastInventoryReportFsRarId.
        /// </summary>
        private EgaisInventoryReport inventoryReport;
        private string lastInventoryReportFsRarId;

        /// <summary>
        /// Raised with a one-element list when a single cell changes, and with an empty list after
        /// deletes, pastes, marks edits, BRegId changes and SumSale edits.
        /// </summary>
        public event EventHandler<EventArgs<List<EgaisAbstractDocumentItem>>> Changed;

        /// <summary>
        /// Exposed so code outside the control can reach the product code and product columns
        /// directly.
        /// </summary>
        public GridColumn ColumnProductNum
        {
            get { return columnProductNum; }
        }

        public GridColumn ColumnProduct
        {
            get { return columnProduct; }
        }
        
        /// <summary>
        /// Returns the grid control itself as the printable source for export.
        /// </summary>
        [DefaultValue(null)]
        public IPrintable ExcelExportDataSource
        {
            get
            {
                return gridControl;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                // The setter applies read-only mode to several grid features at once, so toggling
                // this property is the only step needed.
                isReadOnly = value;
                gridView.OptionsBehavior.ReadOnly = isReadOnly;
                // Cut, paste and the delete menu item are turned off in read-only mode, while
                // copying stays allowed.
                gridView.AllowCut = gridView.AllowPaste = gridControl.ShowDeleteMenuItem = !isReadOnly;
                
                // Only the two product completions lose their add button here. The BRegId
                // completion's add button is driven by SetBRegIdDataModel and UpdateBRegId.
                completionProductCode.ShowAddButton = completionProduct.ShowAddButton = !isReadOnly;
                // Removing the new item row is what stops the user from adding rows in read-only
                // mode.
                gridView.OptionsView.NewItemRowPosition = isReadOnly ? NewItemRowPosition.None : NewItemRowPosition.Bottom;
            }
        }

        /// <summary>
        /// Supplied by the host to create a counteragent from an organization. When it is null,
        /// both create menu items stay hidden. A true result makes the grid refresh its data.
        /// </summary>
        public Func<EgaisOrganizationInfo, SupplierType, bool> CreateCounteragent { get; set; }

        /// <summary>
        /// Record-level check supplied by the host and evaluated first. CheckCustomColumnValue is
        /// consulted only when this check returns Success. Both the cell colouring and the tooltip
        /// apply the same order.
        /// </summary>
        public Func<EgaisAbstractDocumentItem, ValidationResult> CheckDataRecord { get; set; }
        public Func<GridColumn, EgaisAbstractDocumentItem, ValidationResult> CheckCustomColumnValue { get; set; }

        /// <summary>
        /// Данные, которые содержатся в гриде, корректны и никаких ошибок и предупреждений в ячейках нет.
        /// </summary>
        public bool IsCorrectData
        {
            get
            {
                // An unbound or empty grid counts as incorrect. Any entry that is not an
                // EgaisAbstractDocumentItem also makes the result false.
                var dataSource = gridControl.DataSource as ICollection;
                if (dataSource == null || dataSource.Count == 0)
                {
                    return false;
                }
                foreach (var item in dataSource)
                {
                    var documentItem = item as EgaisAbstractDocumentItem;
                    // Only each item's own IsCorrect flag is read here. The per-cell checks in
                    // IsErrorOnCell and IsWarningOnCell are not part of this result.
                    if (documentItem == null || !documentItem.IsCorrect)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Both flags are set from the item type in SetDataSource. IsEgaisShopWriteoff is
        /// reassigned on every call, while IsEgaisMarkFix is assigned only for mark fix and unfix
        /// item types.
        /// </summary>
        private bool IsEgaisShopWriteoff { get; set; }
        private bool IsEgaisMarkFix { get; set; }

        /// <summary>
        /// True only after SetUpControlsForShopWriteoff was given the STORE register. Combined with
        /// IsEgaisShopWriteoff, it decides whether focus changes rebuild the BRegId filters. It is
        /// hidden from the designer so the form never serializes it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsShopWriteoffWithBRegId { get; set; }
        
        public EgaisInternalDocumentGridControl()
        {
            InitializeComponent();
            // In the designer, setup stops right after InitializeComponent. Menu items, clipboard
            // hooks and completion models therefore exist only at run time.
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            gridControl.ContextMenuItems.Add(itemShowProducer);
            gridControl.ContextMenuItems.Add(itemShowImporter);
            gridControl.ContextMenuItems.Add(itemCreateProducer);
            gridControl.ContextMenuItems.Add(itemCreateImporter);

            // Shows the GUI currency in the sale sum column header and formats its values with the
            // money format string.
            gridControl.SetCurrencyCaption(columnSumSale, CurrencyHelper.GuiCurrencyName, GuiSettings.MoneyFormatString);
            // The sale sum allows ten characters plus the currency's fractional length. For
            // example, a currency with two fractional digits gives a MaxLength of 12.
            repositoryItemEditSumSale.MaxLength = 10 + CurrencyHelper.CurrentCurrencyFractionalPartLength;

            itemShowProducer.Click += OnShowProducerOrImporterClick;
            itemShowImporter.Click += OnShowProducerOrImporterClick;
            itemCreateProducer.Click += ItemCreateProducerOnClick;
            itemCreateImporter.Click += ItemCreateImporterOnClick;

            // The paste pair removes gridView_CellValueChanged before a paste and adds it back
            // afterwards. A paste therefore raises no Changed event and no sale sum recalculation
            // per cell, and OnAfterPasteFromClipBoard raises one Changed event at the end.
            gridControl.Clipboard.BeforePasteFromClipBoard += ClipboardOnBeforePasteFromClipBoard;
            gridControl.Clipboard.AfterPasteFromClipBoard += OnAfterPasteFromClipBoard;
            gridControl.Clipboard.AfterPasteRecord += Clipboard_AfterPasteRecord;
            gridControl.Clipboard.BeforeCopyToClipBoard += Clipboard_BeforeCopyToClipBoard;
            gridControl.Clipboard.BeforeCuttingRecord += Clipboard_BeforeCuttingRecord;

            // The product name completion offers only GOODS products that have an alcohol class.
            // ProductCodeHardFilter applies the same rule to the product code completion.
            var productCompletionModel = BrarovoCompletionModels.INSTANCE.CreateProduct(ProductType.GOODS);
            productCompletionModel.AddHardFilter(String.Empty, product => product.AlcoholClass != null);
            completionProduct.DataModel = productCompletionModel;

            var productNumCompletionModel = BrarovoCompletionModels.INSTANCE.CreateProductCode();
            productNumCompletionModel.AddHardFilter(true, String.Empty, ProductCodeHardFilter);
            completionProductCode.DataModel = productNumCompletionModel;

            var alcoholClassDataModel = BrarovoCompletionModels.INSTANCE.CreateAlcoholClassesByCode();
            repositoryItemCompletionAlcoClass.DataModel = alcoholClassDataModel;

            gridView.ApplyFocusedCellCustomColor();
        }

        /// <summary>
        /// УстановитьISource для таблицы
        /// </summary>
        /// <param name="items">Коллекция просматриваемых документов</param>
        public void SetDataSource<TItem>(IEnumerable<TItem> items) where TItem : EgaisAbstractDocumentItem
        {
            // The assignment chain is the ternary's result, so the flag becomes true exactly when
            // the four columns are made visible. The comparison is on the exact type, so a
            // subclass of EgaisShopWriteoffItem counts as false and hides the columns.
            IsEgaisShopWriteoff = typeof(TItem) == typeof(EgaisShopWriteoffItem)
                ? columnSumSale.Visible = columnVolume.Visible = columnMarks.Visible = columnBRegIdWithCompletion.Visible = true
                : columnBRegIdWithCompletion.Visible = columnMarks.Visible = columnSumSale.Visible = columnVolume.Visible = false;
            // For mark fix and unfix items, the product, amount, capacity, packing, class and
            // organization columns are hidden. The BRegId and marks columns are shown, and the
            // EGAIS code and product columns keep their previous visibility.
            if (typeof(TItem) == typeof(EgaisMarkFixItem) || typeof(TItem) == typeof(EgaisMarkUnFixItem))
            {
                IsEgaisMarkFix = true;
                repositoryItemCompletionEgaisProduct.AllowNullInput = DefaultBoolean.True;
                columnAmount.Visible = false;
                columnPacked.Visible = false;
                columnProduct.Visible = false;
                columnProductNum.Visible = false;
                columnImporter.Visible = false;
                columnProducer.Visible = false;
                columnBRegIdWithCompletion.Visible = true;
                columnCapacity.Visible = false;
                columnAlcoholClass.Visible = false;
                columnMarks.Visible = true;
            }
            // Repeal items show marks and display the plain BRegId text in a read-only column with
            // no completion editor.
            if (typeof(TItem) == typeof(EgaisRequestRepealItem))
            {
                columnMarks.Visible = true;
                SetBRegIdColumnForDisplayOnly();
            }
            // Sales items hide the organization, packing and amount columns and lay out ten
            // columns in a fixed order with indexes 0 to 9. The BRegId text column borrows the
            // completion column's caption.
            if (typeof(TItem) == typeof(EgaisSalesDocumentItem))
            {
                columnPacked.Visible = false;
                columnProducer.Visible = false;
                columnImporter.Visible = false;
                columnAmount.Visible = false;
                int visibleIndex = 0;
                columnBReIdString.Caption = columnBRegIdWithCompletion.Caption;
                columnNum.VisibleIndex = visibleIndex++;
                columnProductNum.VisibleIndex = visibleIndex++;
                columnProduct.VisibleIndex = visibleIndex++;
                columnEgaisAlcoCode.VisibleIndex = visibleIndex++;
                columnEgaisProduct.VisibleIndex = visibleIndex++;
                columnCapacity.VisibleIndex = visibleIndex++;
                columnAlcoholClass.VisibleIndex = visibleIndex++;
                columnVolume.VisibleIndex = visibleIndex++;
                columnSumSale.VisibleIndex = visibleIndex++;
                columnBReIdString.VisibleIndex = visibleIndex++;
            }

            // Cached EGAIS entities are refreshed before the completions below are built from
            // them.
            EgaisDocumentHelper.UpdateEgaisEntities();

            // Both EGAIS product models are dropped here and rebuilt by
            // RefreshEgaisProductCompletion from the server nomenclature plus the new items.
            repositoryItemCompletionEgaisAlcoCode.DataModel = null;
            repositoryItemCompletionEgaisProduct.DataModel = null;

            // Items are copied into a new BindingList so the grid can add and delete rows. The
            // enumerable passed in is not kept.
            var dataSource = new BindingList<TItem>();
            dataSource.AddRange(items);
            RefreshEgaisProductCompletion(dataSource.ToArray(), true);

            gridControl.DataSource = dataSource;
            //Нужно, чтобы удалялись строки
            gridControl.RefreshDataSource();
            //Нужно, чтобы работала валидация
            gridControl.ResetBindings();
        }

        public IEnumerable<TItem> GetDataRecords<TItem>() where TItem : EgaisAbstractDocumentItem
        {
            // Because IEnumerable<T> is covariant, a base item type also matches the bound list.
            // An unrelated type, or an unbound grid, yields null.
            return gridControl.DataSource as IEnumerable<TItem>;
        }

        public IEnumerable<EgaisAbstractDocumentItem> GetDataRecords()
        {
            // Returns null when no data source is set. It throws if the source is not an
            // enumerable of document items. SetBRegIdDataModel checks for the null case.
            return (IEnumerable<EgaisAbstractDocumentItem>) gridControl.DataSource;
        }

        /// <summary>
        /// Добавляет колонку
        /// </summary>
        /// <param name="item">Добавлеямая колонка</param>
        public void AddColumnEdit(RepositoryItem item)
        {
            // Only registers the editor with the grid. Attaching it to a column is left to the
            // caller, for example through AddColumn.
            gridControl.RepositoryItems.Add(item);
        }

        public void AddColumn(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        public void UpdateSettings(string uniqueLayoutName)
        {
            // Layout settings are stored and restored under the given unique name.
            gridControl.UpdateSettings(uniqueLayoutName);
        }

        /// <summary>
        /// Обновить актуальные прайс-листы
        /// </summary>
        /// <param name="date">Дата на которую будут  запрошены прайс-листы</param>
        /// <param name="fsRarId">FsRarID РАР, по которому надо запросить прайс-листы</param>
        public void UpdatePriceLists(DateTime? date, string fsRarId)
        {
            // The map is cleared before the checks below, so a missing date or FsRarID removes
            // every restriction. The existing completion filters read productMap each time they
            // run, so they let every product through once the map is empty.
            productMap.Clear();
            if (!date.HasValue || fsRarId.IsNullOrWhiteSpace())
            {
                return;
            }
            var dateFrom = date.Value.Date;
            // The report covers exactly one calendar day. A date at 14:30 gives a range from
            // midnight of that day to midnight of the next.
            var dateTo = dateFrom.AddDays(1);
            var request = ServiceClientFactory.EgaisInventoryService.BuildInventoryReport(false, false, false, new[] {fsRarId}, null, dateFrom, dateTo, null);
            var asyncCallHelper = new AsyncCallHelper<EgaisInventoryReport>(this);
            // The map is filled only when the asynchronous call succeeds. A failure leaves it
            // empty, so no product is restricted.
            if (asyncCallHelper.Call(request))
            {
                foreach (var value in asyncCallHelper.Value.AlcCodeByProduct)
                {
                    productMap.Add(EntityManager.INSTANCE.Get<Product>(value.Key), value.Value);
                }
            }
            // Reapplies the product filters to the focused row using the new map.
            UpdateEgaisProductCompletionFilters();
        }

        public void SetUpControlsForShopWriteoff(EgaisRegister register)
        {
            // The BRegId, marks and sale sum columns are shown first. The BRegId column is then
            // hidden unless the register is STORE. This method does not change
            // IsEgaisShopWriteoff, which SetDataSource sets.
            columnBRegIdWithCompletion.Visible = columnMarks.Visible = columnSumSale.Visible = true;
            IsShopWriteoffWithBRegId = register == EgaisRegister.STORE;
            columnBRegIdWithCompletion.Visible = IsShopWriteoffWithBRegId;
        }

        public void InitShopWriteoffRecords()
        {
            // Expects SetDataSource to have bound shop writeoff items. For other item types it
            // does nothing.
            if (!IsEgaisShopWriteoff)
            {
                return;
            }
            foreach (var documentItem in GetDataRecords<EgaisShopWriteoffItem>())
            {
                decimal minimumRetailPrice;
                if (EgaisDocumentHelper.TryGetEgaisProductEntityMinimumRetailPrice(documentItem.EgaisAlcCode, out minimumRetailPrice))
                {
                    documentItem.MinimumRetailPrice = minimumRetailPrice;
                    var exText = documentItem.SumSale;
                    // If the stored sum differs from the sum calculated from the minimum retail
                    // price, the sum is treated as typed by the user. gridView_CellValueChanged
                    // then stops recalculating it. Rows whose price cannot be found are left
                    // untouched.
                    if (exText != documentItem.CalculateSumSale())
                    {
                        documentItem.SumSaleWasManualyChanged = true;
                    }
                }
            }
        }

        public void RebuildInventoryReport(string fsRarId, DateTime dateFrom, DateTime dateTo, bool isEditable)
        {
            // The FsRarID is remembered even when no report is built, so the context menu can
            // build one later.
            lastInventoryReportFsRarId = fsRarId;
            // A non-editable document gets no report. SetBRegIdDataModel then works with an empty
            // transaction list.
            inventoryReport = isEditable ? EgaisDocumentHelper.BuildInventortyReport(fsRarId, dateFrom, dateTo) : null;
        }

        public void SetBRegIdColumnForDisplayOnly()
        {
            columnBRegIdWithCompletion.Visible = true;
            // The column is rebound from the transaction object to the plain BRegId string and
            // loses its completion editor, so it only displays the value.
            columnBRegIdWithCompletion.FieldName = columnBRegIdWithCompletion.BoundedDataId = "BRegId";
            columnBRegIdWithCompletion.ColumnEdit = null;
            columnBRegIdWithCompletion.OptionsColumn.ReadOnly = true;
        }

        public void SetBRegIdDataModel(string fsRarId, DateTime dateFrom, DateTime dateTo, bool isEditable, bool rebuildInventoryReport = true)
        {
            // A blank FsRarID leaves the model, the report and the records unchanged.
            if (fsRarId.IsNullOrWhiteSpace())
            {
                return;
            }
            // Passing false reuses the last report, which may be null if the last build was for a
            // non-editable document.
            if (rebuildInventoryReport)
            {
                RebuildInventoryReport(fsRarId, dateFrom, dateTo, isEditable);
            }
            allTransactions = inventoryReport != null ? EgaisDocumentHelper.GetAllTransactionsWithBRegId(fsRarId, inventoryReport).ToList() : new List<EgaisTransactionPart>(0);
            completionBRegId.FirstColumnCaption = Resources.EgaisColumnBRegIdCaption;
            completionBRegId.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisBRegIdModel(allTransactions, false);
            completionBRegId.ShowHeader = true;
            // The add button follows isEditable on both properties, so the BRegId completion
            // offers creation only on editable documents.
            completionBRegId.ForceShowAddButton = completionBRegId.ShowAddButton = isEditable;
            var records = GetDataRecords();
            if (records == null)
            {
                return;
            }
            // Each bound record's BRegId text is resolved to a transaction before the filters for
            // the focused row are applied.
            foreach (var record in records)
            {
                FillBregId(record);
            }
            UpdateBRegId();
        }
        
        private void BuildInventoryReportByLastFsRarId()
        {
            // Does nothing until RebuildInventoryReport has stored an FsRarID. The rebuilt report
            // always covers today.
            if (lastInventoryReportFsRarId == null)
            {
                return;
            }
            inventoryReport = EgaisDocumentHelper.BuildInventortyReport(lastInventoryReportFsRarId, DateTime.Today, DateTime.Today.AddDays(1));
            allTransactions = inventoryReport != null ? EgaisDocumentHelper.GetAllTransactionsWithBRegId(lastInventoryReportFsRarId, inventoryReport).ToList() : new List<EgaisTransactionPart>(0);
        }

        private void FillBregId(EgaisAbstractDocumentItem documentItem)
        {
            var recordWithBRegId = documentItem as IEgaisRecordWithTransactionBRegId;
            if (recordWithBRegId == null)
            {
                return;
            }
            var shopWriteoffItem = documentItem as EgaisShopWriteoffItem;
            //костыль, т.к. списания в магазин записываются в ТТН с BRegId, равным предыдущему причтовому документу
            if (shopWriteoffItem != null && !shopWriteoffItem.PrevBRegId.IsNullOrWhiteSpace())
            {
                shopWriteoffItem.BRegId = shopWriteoffItem.PrevBRegId;
            }
            // Among transactions with the same BRegId, the one with the latest DateIncoming wins.
            // For example, when two share a BRegId and arrived on different days, the later one is
            // used.
            var existing = allTransactions.OrderByDescending(tranaction => tranaction.DateIncoming).FirstOrDefault(transaction => transaction.Key.BRegId == recordWithBRegId.BRegId);
            // The data update is closed in finally, so the early return for a blank BRegId also
            // reaches EndDataUpdate.
            gridView.BeginDataUpdate();
            try
            {
                if (existing != null)
                {
                    recordWithBRegId.TransactionBRegId = existing;
                    if (documentItem.EgaisAlcCode.IsNullOrEmpty() && egaisProducts != null)
                    {
                        // A row without an alc code takes its EGAIS product from the matched
                        // transaction's alc code. When no known product has that code, the row
                        // gets an empty EgaisProductInfo instead.
                        documentItem.ProductInfo = egaisProducts.FirstOrDefault(product => product.AlcCode == existing.Key.AlcCode) ?? new EgaisProductInfo();
                    }
                }
                else
                {
                    if (recordWithBRegId.BRegId.IsNullOrWhiteSpace())
                    {
                        recordWithBRegId.TransactionBRegId = null;
                        return;
                    }
                    // For an unknown BRegId, a fake transaction is built with an empty first key
                    // part, the row's alc code and a null ARegId. It is appended to
                    // allTransactions so the completion can offer it.
                    var key = new EgaisTransactionPartKey(string.Empty, documentItem.EgaisAlcCode, null, recordWithBRegId.BRegId);
                    var newTransaction = EgaisTransactionPart.CreateFakeTransaction(key);
                    allTransactions.Add(newTransaction);
                    // Rebuilding the model also reruns UpdateBRegId, so the filters for the
                    // focused row are applied to the new model.
                    UpdateCompletionBRegIdDataModel();
                    completionBRegId.RefreshCompletion();
                    recordWithBRegId.TransactionBRegId = newTransaction;
                }
            }
            finally
            {
                gridView.EndDataUpdate();
            }
        }

        private void UpdateCompletionBRegIdDataModel()
        {
            // Recreated from the current allTransactions after the list grows or is replaced.
            // UpdateBRegId then puts the filters back on the new model.
            completionBRegId.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisBRegIdModel(allTransactions, false);
            UpdateBRegId();
        }

        private void UpdateEgaisProductCompletionFilters()
        {
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            // Filters can only be applied after RefreshEgaisProductCompletion has created both
            // models.
            if (repositoryItemCompletionEgaisAlcoCode.DataModel == null || repositoryItemCompletionEgaisProduct.DataModel == null)
            {
                return;
            }
            // Existing filters are removed first, so repeated focus changes do not stack filters
            // from earlier rows. A row without a product is left unfiltered.
            repositoryItemCompletionEgaisAlcoCode.DataModel.HardFilters.Clear();
            repositoryItemCompletionEgaisProduct.DataModel.HardFilters.Clear();

            var documentItem = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            if (documentItem == null || documentItem.Product == null)
            {
                return;
            }
            // The lambdas capture the row that was focused when they were added. The focus
            // handlers call this method again so the filters follow the current row.
            repositoryItemCompletionEgaisAlcoCode.DataModel.AddHardFilter(productInfo => EgaisProductHardFilter(documentItem.Product, productInfo as EgaisProductInfo));
            repositoryItemCompletionEgaisProduct.DataModel.AddHardFilter(productInfo => EgaisProductHardFilter(documentItem.Product, productInfo as EgaisProductInfo));
        }

        private void UpdateBRegId()
        {
            // Nothing changes while the BRegId column is hidden.
            if (!columnBRegIdWithCompletion.Visible)
            {
                return;
            }
            var focusedRecord = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            bool hasError = completionBRegId.DataModel == null;
            if (IsEgaisShopWriteoff)
            {
                // In shop writeoffs, a row without an alc code cannot pick a BRegId, because the
                // choice is filtered by that code. The editor is made read-only and its add button
                // is hidden.
                hasError = hasError || focusedRecord == null || focusedRecord.EgaisAlcCode.IsNullOrWhiteSpace();
            }
            if (hasError)
            {
                completionBRegId.ReadOnly = true;
                completionBRegId.ShowAddButton = false;
                return;
            }
            if (!completionBRegId.ShowAddButton)
            {
                completionBRegId.ShowAddButton = true;
            }
            completionBRegId.ReadOnly = false;
            // Both filter kinds are cleared before the new ones are added, so the filters of the
            // previously focused row never linger.
            completionBRegId.DataModel.HardFilters.Clear();
            completionBRegId.DataModel.SoftFilters.Clear();
            if (focusedRecord == null || focusedRecord.EgaisAlcCode == null)
            {
                return;
            }
            // Shop writeoffs limit the choices to transactions with the row's alc code as a hard
            // filter. Mark fix documents apply the same predicate as a soft filter, and other
            // document types get no filter.
            if (IsEgaisShopWriteoff)
            {
                completionBRegId.DataModel.AddHardFilter(trans => EgaisBRegIdHardFilter(focusedRecord.EgaisAlcCode, trans as EgaisTransactionPart));
            }
            else if (IsEgaisMarkFix)
            {
                completionBRegId.DataModel.AddSoftFilter(trans => EgaisBRegIdHardFilter(focusedRecord.EgaisAlcCode, trans as EgaisTransactionPart));
            }
        }

        private void TrySetEgaisProductByBRegId(BrarovoCompletion completion)
        {
            // Only mark fix documents take their EGAIS product from the chosen BRegId. The step is
            // skipped while completionBRegId_ProcessNewValue is assigning a value it built from
            // the typed text.
            if (!IsEgaisMarkFix || isSettingNewBRegId)
            {
                return;
            }
            var existing = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            var record = existing as IEgaisRecordWithTransactionBRegId;
            if (existing == null || record == null || completion == null)
            {
                return;
            }
            var newValue = completion.EditValue as EgaisTransactionPart;
            // The row's product info is looked up in egaisProducts by the transaction's alc code.
            // When there is no value or no matching product, the row gets an empty
            // EgaisProductInfo.
            existing.NullableProductInfo = egaisProducts.FirstOrDefault(product => newValue != null && product.AlcCode == newValue.Key.AlcCode) ?? new EgaisProductInfo();
            record.TransactionBRegId = newValue;
        }

        private bool EgaisBRegIdHardFilter(string egaisAlcCode, EgaisTransactionPart transaction)
        {
            // Serves as both the hard filter and the soft filter in UpdateBRegId. A transaction
            // passes only when its alc code equals the row's alc code.
            return egaisAlcCode == transaction.Key.AlcCode;
        }

        private bool EgaisProductHardFilter(Product product, EgaisProductInfo info)
        {
            HashSet<string> alcCodes;
            // A product missing from productMap accepts every EGAIS product. For a product mapped
            // to codes A and B, info with code A passes and info with code C is filtered out.
            if (!productMap.TryGetValue(product, out alcCodes))
            {
                return true;
            }
            var result = alcCodes.Contains(info.AlcCode);
            return result;
        }

        private void RefreshRowNumbers()
        {
            // Writes 1-based numbers into the Num column by row handle. For example, three rows
            // left after a delete become 1, 2 and 3 again.
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                gridView.SetRowCellValue(i, columnNum, i + 1);
            }
        }

        private void DeleteSelectedRecord()
        {
            if (isReadOnly)
            {
                return;
            }
            // The handler is removed while rows are deleted and renumbered, so the Num writes do
            // not raise Changed once per row. Re-adding it in finally keeps it attached even if
            // the delete throws.
            gridView.CellValueChanged -= gridView_CellValueChanged;
            try
            {
                gridView.DeleteSelectedRows();
                RefreshRowNumbers();
            }
            finally
            {
                gridView.CellValueChanged += gridView_CellValueChanged;
            }
            // One Changed event with an empty list reports the whole delete.
            RaiseChangedEvent(new List<EgaisAbstractDocumentItem>(0));
        }

        private void RaiseChangedEvent(List<EgaisAbstractDocumentItem> changerItems)
        {
            // Without subscribers, nothing is raised.
            if (Changed != null)
            {
                var arg = new EventArgs<List<EgaisAbstractDocumentItem>>(changerItems);
                Changed(this, arg);
            }
        }

        private ToolTipControlInfo GetTooltipInfoData(CellToolTipInfo cellInfo, string text, DevExpress.Utils.ToolTipIconType iconType)
        {
            return new ToolTipControlInfo(cellInfo, text, Resources.Attention, iconType);
        }

        private bool ProductCodeHardFilter(object data)
        {
            // Entries that are not ProductNumCompletionData are rejected outright.
            var product = data as ProductNumCompletionData;
            if (product == null)
            {
                return false;
            }
            var instance = product.Product;
            return instance != null && instance.Type == ProductType.GOODS && instance.AlcoholClass != null;
        }

        private void UpdateFocusedNewItemRow()
        {
            // Commits the focused new item row to the data source before cut or copy, so the
            // clipboard works with the values just typed.
            if (gridView.IsNewItemRow(gridView.FocusedRowHandle))
            {
                gridView.UpdateCurrentRow();
            }
        }

        private bool IsErrorOnCell(GridColumn column, EgaisAbstractDocumentItem row)
        {
            // Checks that colour a cell as an error. Each check applies only to its own column and
            // only when that column is visible. gridView_RowCellStyle calls this method for every
            // visible cell.
            if (column.In(columnEgaisAlcoCode, columnEgaisProduct) && IsEgaisAlcoCodeRequired(row))
            {
                return true;
            }
            if (column == columnAmount && IsAmountNegative(row))
            {
                return true;
            }
            if (column == columnAmount && IsIncorrectPackedAmount(row))
            {
                return true;
            }
            // Each of the two helpers already requires the other organization to be missing or
            // invalid. The error therefore appears only when both columns are visible, neither
            // producer nor importer has a correct ClientRegId, and the document is not a mark fix.
            if (column.In(columnProducer, columnImporter) && IsProducerRequired(row) && IsImporterRequired(row))
            {
                return true;
            }
            if (column == columnAlcoholClass && IsAlcoholClassRequired(row))
            {
                return true;
            }
            var recordWithMarks = row as IEgaisRecordWithMarks;
            // Mark errors are invalid symbols, a mark repeated within the row, and a mark already
            // chosen in another row. The cross-row check uses the record type that matches the
            // document kind.
            if (recordWithMarks != null && column == columnMarks)
            {
                if (IsMarkHasInvalidSymbols(recordWithMarks))
                {
                    return true;
                }
                if (IsRecordHasDuplicatedMarks(recordWithMarks))
                {
                    return true;
                }
                if (IsEgaisShopWriteoff)
                {
                    if (EgaisMarkHelper.IsMarkSelectedInAnotherRecord(GetDataRecords<EgaisShopWriteoffItem>(), recordWithMarks))
                    {
                        return true;
                    }
                }
                else if (IsEgaisMarkFix)
                {
                    if (EgaisMarkHelper.IsMarkSelectedInAnotherRecord(GetDataRecords<EgaisAbstractMarkDocumentItem>(), recordWithMarks))
                    {
                        return true;
                    }
                }
            }
            var recordWithBrigId = row as IEgaisRecordWithTransactionBRegId;
            // A missing BRegId is an error only in mark fix documents. In shop writeoffs,
            // IsWarningOnCell reports it as a warning instead.
            if (recordWithBrigId != null && column == columnBRegIdWithCompletion && IsBregIdNotSelected(recordWithBrigId) && IsEgaisMarkFix)
            {
                return true;
            }
            return false;
        }

        private bool IsWarningOnCell(GridColumn column, EgaisAbstractDocumentItem row)
        {
            // Producer and importer warnings cover a missing native counteragent, incomplete
            // organization info, and an organization not assigned to the product.
            if (column == columnProducer)
            {
                if (row.IsNativeProducerNotExist)
                {
                    return true;
                }
                if (IsProducerInfoNotFull(row))
                {
                    return true;
                }
                if (row.IsProducerNotAssignedForProduct)
                {
                    return true;
                }
            }
            if (column == columnImporter)
            {
                if (row.IsNativeImporterNotExist)
                {
                    return true;
                }
                if (IsImporterInfoNotFull(row))
                {
                    return true;
                }
                if (row.IsImporterNotAssignedForProduct)
                {
                    return true;
                }
            }
            if (column == columnAmount && IsAmountRequired(row))
            {
                return true;
            }
            if (column == columnCapacity && IsIncorrectPackedCapacity(row))
            {
                return true;
            }
            if (column.In(columnProductNum, columnProduct, columnAlcoholClass) && //Если акцизный код и номенклатура одинаковы, но класс алкогольной продукции не совпадает, то выплняем: 
                row.Product != null && //если данные не содержат информации о крепости в записи, то подразумевается, что это собственный товар и ругаться нет смысла 
                row.NullableProductInfo != null && 
                !Equals(row.AlcoholClass, row.Product.AlcoholClass))
            {
                return true;
            }
            // Warns when the chosen EGAIS code is not among the codes productMap lists for the
            // row's product.
            if (column.In(columnEgaisAlcoCode, columnEgaisProduct) && IsNotSuitableEgaisProduct(row.Product, row.EgaisAlcCode))
            {
                return true;
            }
            var record = row as IEgaisRecordWithTransactionBRegId;
            if (record != null && column == columnBRegIdWithCompletion)
            {
                // An unset BRegId is only a warning in shop writeoffs. A BRegId that was not found
                // warns in every document type.
                if (IsBregIdNotSelected(record) && IsEgaisShopWriteoff)
                {
                    return true;
                }
                if (IsBRegIdNotFound(record))
                {
                    return true;
                }
            }
            var recordWithMarks = row as IEgaisRecordWithMarks;
            if (recordWithMarks != null && column == columnMarks)
            {
                // Mark warnings are a mark count that differs from the amount, and an empty mark
                // list in a mark fix document.
                if (IsMarkCountNotEqualProductAmount(recordWithMarks, row))
                {
                    return true;
                }
                if (IsRecordHasNoMarks(recordWithMarks))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsAmountRequired(EgaisAbstractDocumentItem record)
        {
            // A null amount is neither zero nor negative, so it triggers neither this warning nor
            // the negative amount error.
            return columnAmount.Visible && record.Amount == decimal.Zero;
        }

        private bool IsAmountNegative(EgaisAbstractDocumentItem record)
        {
            return columnAmount.Visible && record.Amount < decimal.Zero;
        }

        /// <summary>
        /// A packed row must have a whole amount. For example, 2.5 leaves a remainder of 0.5 and is
        /// an error, while 3 leaves 0 and passes. A null amount or an unpacked row never fails.
        /// </summary>
        private bool IsIncorrectPackedAmount(EgaisAbstractDocumentItem record)
        {
            if (columnAmount.Visible && columnPacked.Visible)
            {
                if (record.Packed.HasValue)
                {
                    if (record.Packed.Value)
                    {
                        var rest = record.Amount - Math.Truncate(record.Amount.GetValueOrDefault());
                        return rest > decimal.Zero;
                    }
                }
            }
            return false;
        }

        private bool IsIncorrectPackedCapacity(EgaisAbstractDocumentItem record)
        {
            // A packed row needs a capacity. A zero or null capacity warns only when Packed is
            // true.
            if (columnCapacity.Visible && columnPacked.Visible && (record.Capacity == decimal.Zero || record.Capacity == null))
            {
                return record.Packed.GetValueOrDefault(false);
            }
            return false;
        }

        private bool IsEgaisAlcoCodeRequired(EgaisAbstractDocumentItem record)
        {
            // Mark fix documents never require an EGAIS code here.
            return (!IsEgaisMarkFix && columnEgaisAlcoCode.Visible) && record.EgaisAlcCode.IsNullOrWhiteSpace();
        }

        private bool IsProducerRequired(EgaisAbstractDocumentItem record)
        {
            // The producer counts as required only while the importer cannot stand in for it,
            // either because the importer column is hidden or because the importer is missing or
            // invalid.
            return (!IsEgaisMarkFix && columnProducer.Visible) && 
                (record.Producer == null || !EgaisOrganizationInfo.IsCorrectClientRegId(record.Producer.ClientRegId)) && 
                (!columnImporter.Visible || record.GetImporterSafe() == null || !EgaisOrganizationInfo.IsCorrectClientRegId(record.GetImporterSafe().ClientRegId));
        }

        private bool IsImporterRequired(EgaisAbstractDocumentItem record)
        {
            // This is the mirror of IsProducerRequired, without the mark fix exception.
            return columnImporter.Visible && 
                (record.GetImporterSafe() == null || !EgaisOrganizationInfo.IsCorrectClientRegId(record.GetImporterSafe().ClientRegId)) && 
                (!columnProducer.Visible || record.Producer == null || !EgaisOrganizationInfo.IsCorrectClientRegId(record.Producer.ClientRegId));
        }

        private bool IsProducerInfoNotFull(EgaisAbstractDocumentItem record)
        {
            // Incomplete producer info warns only while the importer column is hidden or the
            // importer info is incomplete as well.
            return columnProducer.Visible && record.IsProducerInfoNotFullOrEmppty && (!columnImporter.Visible || record.IsImporterInfoNotFullOrEmpty);
        }

        private bool IsImporterInfoNotFull(EgaisAbstractDocumentItem record)
        {
            return columnImporter.Visible && record.IsImporterInfoNotFullOrEmpty && (!columnProducer.Visible || record.IsProducerInfoNotFullOrEmppty);
        }

        private bool IsAlcoholClassRequired(EgaisAbstractDocumentItem record)
        {
            return columnAlcoholClass.Visible && record.AlcoholClass == null;
        }

        private bool IsNotSuitableEgaisProduct(Product product, string alcCode)
        {
            // There is no warning without both a product and a code, or when the product has no
            // price-list entry.
            if (product == null || alcCode.IsNullOrWhiteSpace())
            {
                return false;
            }
            HashSet<string> alcCodes;
            if (!productMap.TryGetValue(product, out alcCodes))
            {
                return false;
            }
            var result = !alcCodes.Contains(alcCode);
            return result;
        }

        private bool IsMarkCountNotEqualProductAmount(IEgaisRecordWithMarks recordWithMarks, EgaisAbstractDocumentItem record)
        {
            var writeoffItem = record as EgaisShopWriteoffItem;
            // Writeoff rows that use a volume are exempt from the count check.
            if (writeoffItem != null && writeoffItem.Volume.HasValue)
            {
                return false;
            }
            if (IsEgaisShopWriteoff)
            {
                if (record.Packed.HasValue)
                {
                    if (record.Packed.Value)
                    {
                        // Only packed, non-beer rows in shop writeoffs must have as many marks as
                        // units. For example, an amount of 6 with 5 marks warns.
                        return recordWithMarks.MarkCount != record.Amount && !record.IsProductABeer;
                    }
                }
            }
            return false;
        }

        private bool IsRecordHasNoMarks(IEgaisRecordWithMarks recordWithMarks)
        {
            // A mark fix row needs at least one mark.
            return IsEgaisMarkFix && recordWithMarks.MarkCount == 0;
        }

        private bool IsBRegIdNotFound(IEgaisRecordWithTransactionBRegId record)
        {
            // A chosen BRegId whose transaction has DateIncoming equal to DateTime.MinValue is
            // reported as not found. Read-only documents never show this warning.
            return !isReadOnly && record.TransactionBRegId != null && !record.TransactionBRegId.Key.BRegId.IsNullOrWhiteSpace() && record.TransactionBRegId.DateIncoming == DateTime.MinValue;
        }

        private bool IsBregIdNotSelected(IEgaisRecordWithTransactionBRegId record)
        {
            return record.TransactionBRegId == null || record.TransactionBRegId.Key.BRegId.IsNullOrWhiteSpace();
        }

        private bool IsMarkHasInvalidSymbols(IEgaisRecordWithMarks recordWithMarks)
        {
            return recordWithMarks.Marks != null && recordWithMarks.Marks.Any(mark => mark.HasInvalidSymbols);
        }

        private bool IsRecordHasDuplicatedMarks(IEgaisRecordWithMarks recordWithMarks)
        {
            // Marks are grouped by their text. For example, the marks X, Y, X form a group X with
            // two entries, which counts as a duplicate.
            return recordWithMarks.Marks != null && recordWithMarks.Marks
                .GroupBy(mark => mark.Mark)
                .Any(group => group.Count() > 1);
        }

        private void RefreshEgaisProductCompletion(IEnumerable<EgaisAbstractDocumentItem> items, bool serverRequest)
        {
            if (serverRequest)
            {
                // Only with a server request is the set reloaded, using the nomenclature keys
                // whose entities are not Deleted.
                egaisProducts.Set(EgaisDocumentHelper.GetEgaisNomenclatureEntitiesMap().Where(mapElement => !mapElement.Value.Deleted).Select(mapElement => mapElement.Key));
            }
            if (items != null)
            {
                // The rows' own ProductInfo is added, so products already used in the document
                // stay selectable even when the server list lacks them.
                egaisProducts.UnionWith(items.Select(item => item.ProductInfo));
            }

            // Two models are built from the same set: one searched by code and one by name.
            var alcoCodeDataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisProductModelByCode(egaisProducts);
            repositoryItemCompletionEgaisAlcoCode.DataModel = alcoCodeDataModel;

            var egaisNameDataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisProductModel(egaisProducts);
            repositoryItemCompletionEgaisProduct.DataModel = egaisNameDataModel;
        }

        private bool IsEmptyRow(int rowHandle)
        {
            var record = gridView.GetRow<EgaisAbstractDocumentItem>(rowHandle);
            // A row is empty while it has neither a product nor EGAIS product info.
            return record == null || (record.Product == null && record.NullableProductInfo == null);
        }

        private RepositoryItem GetDefaultRepositoryItem(GridColumn column)
        {
            if (column == columnCapacity)
            {
                return repositoryItemEditCapacity;
            }
            if (column == columnPacked)
            {
                return repositoryItemCheckPacked;
            }
            // Only the capacity and packed columns have a default editor.
            // gridView_CustomRowCellEdit calls this method only for those two.
            throw new ArgumentOutOfRangeException(nameof(column));
        }

        private void FinishRowEditing()
        {
            // For an existing row, the editor value is posted and the editor closed before
            // refreshing. A new item row is committed to the data source instead.
            if (!gridView.IsNewItemRow(gridView.FocusedRowHandle))
            {
                gridView.PostEditor();
                gridView.CloseEditor();
                gridView.RefreshData();
                return;
            }
            gridView.UpdateCurrentRow();
        }

        private void ClipboardOnBeforePasteFromClipBoard(BrarovoClipboardOperationInfo brarovoClipboardOperationInfo)
        {
            // Removed for the whole paste. OnAfterPasteFromClipBoard adds the handler back.
            gridView.CellValueChanged -= gridView_CellValueChanged;
        }

        private void Clipboard_BeforeCuttingRecord(BrarovoClipboardOperationInfo obj)
        {
            UpdateFocusedNewItemRow();
        }

        private void Clipboard_BeforeCopyToClipBoard(BrarovoClipboardOperationInfo e)
        {
            UpdateFocusedNewItemRow();
        }

        private void Clipboard_AfterPasteRecord(object pastedRecord)
        {
            // Pasted rows resolve their BRegId only in shop writeoff and mark fix documents.
            if (!IsEgaisShopWriteoff && !IsEgaisMarkFix)
            {
                return;
            }
            var record = pastedRecord as EgaisAbstractDocumentItem;
            if (record == null)
            {
                return;
            }
            FillBregId(record);
        }

        private void OnAfterPasteFromClipBoard(BrarovoClipboardOperationDataInfo e)
        {
            gridView.BeginDataUpdate();
            try
            {
                var items = GetDataRecords();
                // Pasted rows add their ProductInfo to the product completions without another
                // server request. The rows are then renumbered in one data update.
                RefreshEgaisProductCompletion(items, false);
                RefreshRowNumbers();
            }
            finally
            {
                gridView.EndDataUpdate();
            }
            // Adding the handler back here pairs with its removal in
            // ClipboardOnBeforePasteFromClipBoard. The paste is then reported once.
            gridView.CellValueChanged += gridView_CellValueChanged;
            RaiseChangedEvent(new List<EgaisAbstractDocumentItem>(0));
        }

        private void gridControl_ContextAction(object sender, ContextMenuActionArgs e)
        {
            // The context menu and the Delete key both go through DeleteSelectedRecord, which
            // honours read-only mode.
            if (e.Action == ActionType.REMOVE)
            {
                DeleteSelectedRecord();
            }
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedRecord();
            }
        }

        private void gridControl_OnShowContextMenu(object sender, EventArgs e, ToolStripItemCollection toolStrip)
        {
            // The menu event always arrives with mouse arguments, and the hit test uses their
            // location.
            var mouseEventArgs = (MouseEventArgs) e;
            var hitInfo = gridView.CalcHitInfo(mouseEventArgs.Location);
            var row = gridView.GetRow<EgaisAbstractDocumentItem>(hitInfo.RowHandle);
            // Clicks outside a data row hide all four custom items.
            if (!hitInfo.InRow || row == null)
            {
                itemShowProducer.Visible = itemShowImporter.Visible = itemCreateProducer.Visible = itemCreateImporter.Visible = false;
                return;
            }
            // Pending edits are committed first, so the menu reflects the row's current values.
            FinishRowEditing();

            // When no inventory report exists, one is built for today with the last FsRarID, and
            // the BRegId model is rebuilt from it.
            if (inventoryReport == null)
            {
                BuildInventoryReportByLastFsRarId();
                UpdateCompletionBRegIdDataModel();
            }

            var importer = row.GetImporterSafe();
            // When the row shows no importer, its BRegId is resolved through FillBregId and the
            // importer is read again.
            if (importer == null)
            {
                FillBregId(row);
                importer = row.GetImporterSafe();
            }

            itemShowProducer.Visible = itemShowImporter.Visible = true;
            // Importer items appear only for rows implementing IEgaisRecordWithTransactionBRegId.
            // The producer item is always shown inside a row.
            itemShowImporter.Visible = row is IEgaisRecordWithTransactionBRegId;
            itemShowProducer.Enabled = row.Producer != null;
            itemShowImporter.Enabled = importer != null;

            // The create items need the CreateCounteragent callback. They are enabled only while
            // the organization exists and has no counteragent yet.
            itemCreateProducer.Visible = itemCreateImporter.Visible = CreateCounteragent != null;
            itemCreateImporter.Visible = CreateCounteragent != null && row is IEgaisRecordWithTransactionBRegId;
            itemCreateProducer.Enabled = row.Producer != null && row.Producer.Сounteragent == null;
            itemCreateImporter.Enabled = importer != null && importer.Сounteragent == null;
        }

        private void OnGridControlEditValueChanged(object sender, EventArgs e)
        {
            // Posting on every change writes the value to the cell while the user is still typing,
            // so CellValueChanged fires without waiting for the cell to lose focus.
            gridView.PostEditor();
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var record = gridView.GetRow<EgaisAbstractDocumentItem>(e.RowHandle);

            // Edits to the sale sum are reported with an empty list. Other edits report the
            // changed row.
            var changedRecords = e.Column.In(columnSumSale)
                ? new List<EgaisAbstractDocumentItem>(0)
                : new List<EgaisAbstractDocumentItem>(1) {record};
            RaiseChangedEvent(changedRecords);

            // The rest handles automatic sale sum updates, which apply only to shop writeoffs.
            if (!IsEgaisShopWriteoff)
            {
                return;
            }

            var shopWriteoffItem = gridView.GetFocusedRow<EgaisShopWriteoffItem>();

            // Once the user has typed a sum, it is never recalculated for that row.
            if (shopWriteoffItem == null || shopWriteoffItem.SumSaleWasManualyChanged)
            {
                return;
            }

            // A new EGAIS product brings a new minimum retail price, and the sum is recalculated
            // from it. If the price is not found, the old sum stays. A changed amount recalculates
            // the sum with the current price.
            if (e.Column.In(columnEgaisAlcoCode, columnEgaisProduct))
            {
                decimal minimumRetailPrice;
                if (EgaisDocumentHelper.TryGetEgaisProductEntityMinimumRetailPrice(shopWriteoffItem.EgaisAlcCode, out minimumRetailPrice))
                {
                    shopWriteoffItem.MinimumRetailPrice = minimumRetailPrice;
                    shopWriteoffItem.SumSale = shopWriteoffItem.CalculateSumSale();
                }
            }
            else if (e.Column == columnAmount)
            {
                shopWriteoffItem.SumSale = shopWriteoffItem.CalculateSumSale();
            }
            else if (e.Column == columnSumSale)
            {
                // Editing the sum itself marks it as manual, which stops all later recalculation.
                shopWriteoffItem.SumSaleWasManualyChanged = true;
            }
        }

        private void gridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var record = gridView.GetRow<EgaisAbstractDocumentItem>(e.RowHandle);
            // A new row is numbered after the rows already counted by the view.
            record.Num = gridView.DataRowCount + 1;
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var record = gridView.GetRow<EgaisAbstractDocumentItem>(e.RowHandle);
            if (record == null)
            {
                return;
            }
            var currentColumn = e.Column;
            // Hidden columns are not checked.
            if (!currentColumn.Visible)
            {
                return;
            }
            var result = ValidationResult.SuccessfulValidation;
            if (CheckDataRecord != null)
            {
                result = CheckDataRecord(record);
            }
            if (result.ValidationResultType == Validation.ValidationResultType.Success && CheckCustomColumnValue != null)
            {
                result = CheckCustomColumnValue(currentColumn, record);
            }
            // Errors take priority over warnings. A cell turns red when the host's check or the
            // control's own check reports an error, and yellow otherwise when either reports a
            // warning. Selected rows use separate colours.
            if (result.ValidationResultType == ValidationResultType.Error || IsErrorOnCell(currentColumn, record))
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedErrorBackColor : EgaisApperanceConstants.ColorErrorBackColor;
            }
            else if (result.ValidationResultType == ValidationResultType.Warning || IsWarningOnCell(currentColumn, record))
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedWarningBackColor : EgaisApperanceConstants.ColorWarningBackColor;
            }
        }

        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var selectedControl = e.SelectedControl;
            if (selectedControl == gridControl)
            {
                var info = gridView.CalcHitInfo(e.ControlMousePosition);
                // Tooltips are computed only when the pointer is over a cell that has a row
                // object.
                if (!info.InRowCell)
                {
                    return;
                }
                var record = gridView.GetRow<EgaisAbstractDocumentItem>(info.RowHandle);
                if (record == null)
                {
                    return;
                }
                var currentColumn = info.Column;
                var cellInfo = new CellToolTipInfo(info.RowHandle, currentColumn, "cell");
                var result = ValidationResult.SuccessfulValidation;
                if (CheckDataRecord != null)
                {
                    result = CheckDataRecord(record);
                }
                if (result.ValidationResultType == Validation.ValidationResultType.Success)
                {
                    if (CheckCustomColumnValue != null)
                    {
                        result = CheckCustomColumnValue(currentColumn, record);
                    }
                }
                // A host error or warning is shown as is, and the control's own checks are
                // skipped.
                switch (result.ValidationResultType)
                {
                    case Validation.ValidationResultType.Error:
                        e.Info = GetTooltipInfoData(cellInfo, result.ToolTipText, DevExpress.Utils.ToolTipIconType.Error);
                        return;
                    case Validation.ValidationResultType.Warning:
                        e.Info = GetTooltipInfoData(cellInfo, result.ToolTipText, DevExpress.Utils.ToolTipIconType.Warning);
                        return;
                }
                var toolTipIconType = DevExpress.Utils.ToolTipIconType.None;
                var toolTip = string.Empty;
                // The chain is ordered so that, for most columns, only the first matching problem
                // supplies the tooltip text.
                if (currentColumn.In(columnEgaisAlcoCode, columnEgaisProduct) && IsEgaisAlcoCodeRequired(record))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Error;
                    toolTip = Resources.EgaisDocumentRecordEmptyEgaisProductInfoError;
                }
                else if (currentColumn.In(columnEgaisAlcoCode, columnEgaisProduct) && IsNotSuitableEgaisProduct(record.Product, record.EgaisAlcCode))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                    toolTip = Resources.EgaisDocumentRecordNotSuitableProducts;
                }
                else if (currentColumn == columnAmount && IsAmountRequired(record))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                    toolTip = Resources.EgaisDocumentRecordEmptyAmountWarning;
                }
                else if (currentColumn == columnAmount && IsAmountNegative(record))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Error;
                    toolTip = Resources.EgaisDocumentRecordNegativeAmountError;
                }
                else if (currentColumn == columnAmount && IsIncorrectPackedAmount(record))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Error;
                    toolTip = Resources.EgaisDocumentRecordIncorrectUnpackedAmount;
                }
                else if (currentColumn == columnCapacity && IsIncorrectPackedCapacity(record))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                    toolTip = Resources.EgaisDocumentRecordIncorrectPackedCapacity;
                }
                else if (currentColumn.In(columnProductNum, columnProduct, columnAlcoholClass) && //Если акцизный код и номенклатура одинаковы, но класс алкогольной продукции не совпадает, то выплняем: 
                    record.Product != null && //если нет продукта, то классу взяться неоткуда
                    columnProduct.Visible && // если колонка с продуктом скрыта, то с классом алкогольки ругаться не на что
                    record.NullableProductInfo != null && //если данные не содержат информации о крепости в записи, то подразумевается, что это собственный товар и ругаться нет смысла 
                    !Equals(record.AlcoholClass, record.Product.AlcoholClass))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                    toolTip = Resources.EgaisDocumentRecordDIfferentAlcoCodesWarning;
                }
                else if (currentColumn == columnAlcoholClass && IsAlcoholClassRequired(record))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Error;
                    toolTip = Resources.EgaisDocumentRecordEmptyAlcoClassError;
                }
                else if (currentColumn.In(columnProducer, columnImporter) && IsProducerRequired(record) && IsImporterRequired(record))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Error;
                    toolTip = Resources.EgaisDocumentRecordEmptyProducerAndImporterError;
                }
                else if (currentColumn.In(columnProducer, columnImporter) && IsProducerInfoNotFull(record) && IsImporterInfoNotFull(record))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                    toolTip = Resources.EgaisDocumentRecordNotEnoughInfoProducerAndImporterWarning;
                }
                else if ((currentColumn == columnProducer && record.IsNativeProducerNotExist) || (currentColumn == columnImporter && record.IsNativeImporterNotExist))
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                    toolTip = Resources.EgaisDocumentRecordNotSelectedCounteragentError;
                }
                else if (currentColumn == columnProducer && record.IsProducerNotAssignedForProduct)
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                    toolTip = String.Format(Resources.EgaisDocumentRecordNotAssignedProducerError, record.Producer, record.Product);
                }
                else if (currentColumn == columnImporter && record.IsImporterNotAssignedForProduct)
                {
                    toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                    toolTip = String.Format(Resources.EgaisDocumentRecordNotAssignedImporterError, record.GetImporterSafe(), record.Product);
                }
                // The BRegId and marks checks run after the chain for their own columns and
                // overwrite any text set above. An unset BRegId is a warning in shop writeoffs and
                // an error otherwise.
                var recordWithBrigId = record as IEgaisRecordWithTransactionBRegId;
                if (recordWithBrigId != null && currentColumn == columnBRegIdWithCompletion)
                {
                    if (IsBregIdNotSelected(recordWithBrigId))
                    {
                        toolTipIconType = IsEgaisShopWriteoff ? DevExpress.Utils.ToolTipIconType.Warning : DevExpress.Utils.ToolTipIconType.Error;
                        toolTip = Resources.EgaisBRegIdNotSelectedToolTip;
                    }
                    else if (IsBRegIdNotFound(recordWithBrigId))
                    {
                        toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                        toolTip = Resources.EgaisBDoesNotExistToolTip;
                    }
                }
                var recordWithMarks = record as IEgaisRecordWithMarks;
                if (recordWithMarks != null && currentColumn == columnMarks)
                {
                    if (IsMarkHasInvalidSymbols(recordWithMarks))
                    {
                        toolTipIconType = DevExpress.Utils.ToolTipIconType.Error;
                        toolTip = Resources.EgaisMarkHasInvalidSymbolsTooltip;
                    }
                    else if (IsRecordHasDuplicatedMarks(recordWithMarks))
                    {
                        toolTipIconType = DevExpress.Utils.ToolTipIconType.Error;
                        toolTip = Resources.EgaisDuplicateMarksToolTip;
                    }
                    else
                    {
                        int row;
                        IList<int> selectedRows;
                        // The cross-row duplicate check also returns the row and the selected
                        // rows, which become the tooltip text.
                        if ((IsEgaisShopWriteoff && EgaisMarkHelper.IsMarkSelectedInAnotherRecord(GetDataRecords<EgaisShopWriteoffItem>(), recordWithMarks, out row, out selectedRows)) ||
                            (IsEgaisMarkFix && EgaisMarkHelper.IsMarkSelectedInAnotherRecord(GetDataRecords<EgaisAbstractMarkDocumentItem>(), recordWithMarks, out row, out selectedRows)))
                        {
                            toolTip = EgaisMarkHelper.DuplicateMarksGridToolTip(row, selectedRows);
                            toolTipIconType = DevExpress.Utils.ToolTipIconType.Error;
                        }
                        else if (IsMarkCountNotEqualProductAmount(recordWithMarks, record))
                        {
                            toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                            toolTip = Resources.EgaisShopWriteoffMarkCountNotEqualProductAmount;
                        }
                        else if (IsRecordHasNoMarks(recordWithMarks))
                        {
                            toolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
                            toolTip = Resources.EgaisNoMarksToolTip;
                        }
                    }
                }
                // No text means no tooltip at all.
                if (!toolTip.IsNullOrWhiteSpace())
                {
                    e.Info = GetTooltipInfoData(cellInfo, toolTip, toolTipIconType);
                }
            }
        }

        private void OnShowProducerOrImporterClick(object sender, EventArgs e)
        {
            var record = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            if (record == null)
            {
                return;
            }
            EgaisOrganizationInfo organization = null;
            var caption = String.Empty;
            if (sender == itemShowProducer)
            {
                // A missing organization is replaced by an empty one, so the dialog can fill it
                // in.
                organization = record.Producer ?? new EgaisOrganizationInfo();
                caption = Resources.ShowProducerMenuItemText;
            }
            else if (sender == itemShowImporter)
            {
                organization = record.GetImporterSafe() ?? new EgaisOrganizationInfo();
                caption = Resources.ShowImporterMenuItemText;
            }
            if (organization == null)
            {
                return;
            }
            // In read-only mode, the organization is only shown, never edited.
            if (ReadOnly)
            {
                EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog(this, organization, caption);
                return;
            }
            if (DialogResult.OK == EgaisOrganizationEditDialog.ShowOrganizationInfoDialog(this, organization, caption, record.Product))
            {
                // The edited organization is written back to the row. This matters when it started
                // as a new empty object.
                if (sender == itemShowProducer)
                {
                    record.Producer = organization;
                }
                else if (sender == itemShowImporter)
                {
                    record.Importer = organization;
                }
                gridView.RefreshData();
            }
        }

        private void ItemCreateProducerOnClick(object sender, EventArgs eventArgs)
        {
            var record = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            // The producer is handed to the host callback, and the grid refreshes only on a true
            // result.
            if (CreateCounteragent(record.Producer, SupplierType.PRODUCER))
            {
                gridView.RefreshData();
            }
        }

        private void ItemCreateImporterOnClick(object sender, EventArgs eventArgs)
        {
            var record = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            if (CreateCounteragent(record.GetImporterSafe(), SupplierType.IMPORTER))
            {
                gridView.RefreshData();
            }
        }

        private void OnProductEditValueChanged(object sender, EventArgs e)
        {
            // The product is posted first, so the focused row already holds the new product.
            gridView.PostEditor();
            var record = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            // The alcohol class is copied from the product only when the row has none. An existing
            // class is never overwritten.
            if (record.Product != null && record.AlcoholClass == null)
            {
                record.AlcoholClass = record.Product.AlcoholClass;
                gridView.RefreshRow(gridView.FocusedRowHandle);
            }
        }

        private void OnEgaisProductChanged(object sender, EventArgs e)
        {
            var record = gridView.GetFocusedRow<EgaisAbstractDocumentItem>() as IEgaisRecordWithTransactionBRegId;
            if (record != null)
            {
                // Picking another EGAIS product drops the row's transaction, because a BRegId is
                // tied to an alc code. The BRegId filters are then rebuilt for the new code.
                record.TransactionBRegId = null;
                if (IsShopWriteoffWithBRegId || IsEgaisMarkFix)
                {
                    UpdateBRegId();
                }
            }
            gridView.PostEditor();
        }

        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var isNewItemRow = gridView.FocusedRowHandle == GridControl.NewItemRowHandle;
            // On an empty new row, the volume, amount, capacity, packed and class cells cannot be
            // edited until a product or EGAIS product is chosen.
            if (gridView.FocusedColumn.In(columnVolume, columnAmount, columnCapacity, columnPacked, columnAlcoholClass) && isNewItemRow && IsEmptyRow(gridView.FocusedRowHandle))
            {
                e.Cancel = true;
            }
        }

        private void gridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            UpdateEgaisProductCompletionFilters();
            // Both focus handlers rebuild the product filters and, for shop writeoffs with BRegId
            // and for mark fixes, the BRegId filters, because the filter lambdas capture the
            // focused row.
            if (((IsEgaisShopWriteoff && IsShopWriteoffWithBRegId) || IsEgaisMarkFix))
            {
                UpdateBRegId();
            }
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateEgaisProductCompletionFilters();
            if ((IsEgaisShopWriteoff && IsShopWriteoffWithBRegId) || IsEgaisMarkFix)
            {
                UpdateBRegId();
            }
        }

        private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.In(columnCapacity, columnPacked))
            {
                var isNewItemRow = e.RowHandle == GridControl.NewItemRowHandle;
                // An empty new row gets the read-only stub editor in the capacity and packed
                // cells. All other rows get their normal editor.
                if (isNewItemRow && IsEmptyRow(e.RowHandle))
                {
                    e.RepositoryItem = repositoryItemStubb;
                }
                else
                {
                    e.RepositoryItem = GetDefaultRepositoryItem(e.Column);
                }
            }
        }

        private void buttonEditMarkEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!columnMarks.Visible)
            {
                return;
            }
            var record = gridView.GetFocusedRow<EgaisAbstractDocumentItem>() as IEgaisRecordWithMarks;
            if (record == null)
            {
                return;
            }
            // Opens the marks editor as a modal dialog over the main form, in read-only mode when
            // the control is read-only.
            using (EgaisMarksEditor editor = new EgaisMarksEditor(ReadOnly, false, false, false))
            {
                editor.SetData(record.Marks);
                if (editor.ShowDialog(MainFormInstance.MainForm) != DialogResult.OK)
                {
                    return;
                }
                // The row's pending edit is committed before its marks are replaced. A shop
                // writeoff item gets the new list through its Marks property, while other records
                // have their existing collection updated with Set.
                FinishRowEditing();
                var shopWriteoffItem = record as EgaisShopWriteoffItem;
                if (shopWriteoffItem != null)
                {
                    shopWriteoffItem.Marks = editor.Marks;
                }
                else
                {
                    record.Marks.Set(editor.Marks);
                }
            }
            // Reached only after OK, because a cancelled dialog returns early.
            RaiseChangedEvent(new List<EgaisAbstractDocumentItem>(0));
        }

        private void completionBRegId_EditValueChanged(object sender, EventArgs e)
        {
            // The order matters: the filters and the derived EGAIS product are updated before
            // Changed is raised, and the editor value is posted and closed last.
            UpdateBRegId();
            TrySetEgaisProductByBRegId(sender as BrarovoCompletion);
            RaiseChangedEvent(new List<EgaisAbstractDocumentItem>(0));
            gridView.PostEditor();
            gridView.CloseEditor();
        }

        private void completionBRegId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var completion = sender as BrarovoCompletion;
            if (completion == null)
            {
                return;
            }
            // Only the Plus button creates a BRegId.
            if (e.Button.Kind != ButtonPredefines.Plus)
            {
                return;
            }
            var record = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            // When the focused position is the new item row with no record yet, a row is added and
            // the last bound record is used.
            if (record == null && gridView.IsNewItemRow(gridView.FocusedRowHandle))
            {
                gridView.AddNewRow();
                record = GetDataRecords().Last();
            }
            // Outside mark fix documents, a row needs an alc code before a BRegId can be created
            // for it.
            if (record == null || (record.EgaisAlcCode.IsNullOrWhiteSpace() && !IsEgaisMarkFix))
            {
                return;
            }
            EgaisTransactionPart created;
            using (var form = new EgaisBRegIdCreateDialog(record))
            {
                if (form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    var alcCode = string.Empty;
                    // A row without an alc code reuses the latest known transaction with the
                    // entered BRegId. Only when none exists is a fake one built with an empty
                    // code. A row with an alc code always gets a fake transaction with its code
                    // and the dialog's ARegId.
                    if (record.EgaisAlcCode.IsNullOrWhiteSpace())
                    {
                        created = allTransactions.OrderByDescending(tranaction => tranaction.DateIncoming).FirstOrDefault(transaction => transaction.Key.BRegId == form.BRegId);
                        if (created == null)
                        {
                            var key = new EgaisTransactionPartKey(string.Empty, alcCode, form.ARegId, form.BRegId);
                            created = EgaisTransactionPart.CreateFakeTransaction(key);
                        }
                    }
                    else
                    {
                        alcCode = record.EgaisAlcCode;
                        var key = new EgaisTransactionPartKey(string.Empty, alcCode, form.ARegId, form.BRegId);
                        created = EgaisTransactionPart.CreateFakeTransaction(key);
                    }
                }    
                else
                {
                    return;
                }
            }
            gridView.BeginDataUpdate();

            try
            {
                completion.EditValue = created;
                var record_withBRegId = record as IEgaisRecordWithTransactionBRegId;

                if (record_withBRegId != null)
                {
                    record_withBRegId.TransactionBRegId = created;
                    UpdateBRegId();
                    TrySetEgaisProductByBRegId(sender as BrarovoCompletion);
                }
            }
            finally
            {
                // The finally block reports the change and refreshes the grid even if assigning
                // the value throws.
                RaiseChangedEvent(new List<EgaisAbstractDocumentItem>(0));
                gridView.EndDataUpdate();
                gridView.RefreshData();
            }
        }

        private void completionBRegId_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            var record = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            var newBregId = e.DisplayValue as string;
            var completion = sender as BrarovoCompletion;
            if (record == null || newBregId.IsNullOrWhiteSpace() || completion == null)
            {
                return;
            }
            gridView.BeginDataUpdate();
            try
            {
                EgaisTransactionPart newValue = null;
                // Only mark fix documents reuse a known transaction for the typed BRegId, the
                // latest by DateIncoming.
                if (IsEgaisMarkFix)
                {
                    newValue = allTransactions.OrderByDescending(tranaction => tranaction.DateIncoming).FirstOrDefault(transaction => transaction.Key.BRegId == newBregId);
                }
                // True whenever the value assigned next is a fake transaction. This stops
                // TrySetEgaisProductByBRegId from replacing the row's EGAIS product while
                // EditValue is set.
                isSettingNewBRegId = newValue == null;

                if (!IsEgaisMarkFix || newValue == null)
                {
                    // The fake key carries the row's alc code, an empty ARegId and the typed
                    // BRegId.
                    var key = new EgaisTransactionPartKey(string.Empty, record.EgaisAlcCode, string.Empty, newBregId);
                    newValue = EgaisTransactionPart.CreateFakeTransaction(key);
                }

                completion.EditValue = newValue;
                var record_withBRegId = record as IEgaisRecordWithTransactionBRegId;
                if (record_withBRegId != null)
                {
                    record_withBRegId.TransactionBRegId = newValue;
                }
            }
            finally
            {
                RaiseChangedEvent(new List<EgaisAbstractDocumentItem>(0));
                gridView.EndDataUpdate();
                gridView.RefreshData();
                isSettingNewBRegId = false;
            }
        }

        private void completionProduct_CustomCreateEntity(BrarovoCompletionCreateEntityEventArgs eventArgs)
        {
            // The new product is created from the focused row's EGAIS info, the name typed in the
            // completion, and the ARegId of the row's transaction. When a part is missing, null is
            // passed in its place.
            string egaisApk = null;
            EgaisProductInfo egais = null;
            var focused = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            if (focused != null)
            {
                egais = focused.ProductInfo;
                var record = focused as IEgaisRecordWithTransactionBRegId;
                if (record != null)
                {
                    egaisApk = record.TransactionBRegId?.Key.ARegId;
                }
            }
            eventArgs.Value = EgaisDocumentHelper.CreateAlcoholProduct(egais, eventArgs.Name, egaisApk);
        }

        private void repositoryItemEditVolume_EditValueChanged(object sender, EventArgs e)
        {
            OnGridControlEditValueChanged(sender, e);
            var focused = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            var shopWriteoff = focused as EgaisShopWriteoffItem;
            // In shop writeoffs, volume and amount exclude each other. A positive volume clears
            // the amount, and a positive amount clears the volume. The view is refreshed only for
            // rows that are already committed.
            if (shopWriteoff != null && shopWriteoff.Volume > 0)
            {
                shopWriteoff.Amount = null;
                if (!gridView.IsNewItemRow(gridView.FocusedRowHandle))
                {
                    gridView.RefreshData();
                }
            }
        }

        private void repositoryItemEditAmount_EditValueChanged(object sender, EventArgs e)
        {
            OnGridControlEditValueChanged(sender, e);
            var focused = gridView.GetFocusedRow<EgaisAbstractDocumentItem>();
            var shopWriteoff = focused as EgaisShopWriteoffItem;
            if (shopWriteoff != null && focused.Amount > decimal.Zero)
            {
                shopWriteoff.Volume = null;
                if (!gridView.IsNewItemRow(gridView.FocusedRowHandle))
                {
                    gridView.RefreshData();
                }
            }
        }
    }
}
