/*
 * Fills a read-only grid with ingredient write-off rows and opens related product and store
 * reports from its context menu. Rows come from one of two entry points: SetProducts asks the
 * production and store services to compute amounts and costs per store, while SetProcessedIds
 * rebuilds rows from the transactions of an already posted document. Both append WriteoffItem
 * objects to one list that the grid is bound to, then call RefreshDataSource and rebuild the menu.
 * The date passed in is kept in documentDate and is reused as the report date by the menu
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI
{
    /// <summary>
    /// Предоставляет интерфейс для работы с калькулятором списания сырья
    /// </summary>
    public partial class IngredientWriteoffControl : XtraUserControl
    {
        /// <summary>
        /// Grid data source; the instance is bound once in the constructor and only mutated
        /// afterwards, so every change must be followed by RefreshDataSource, because a List does
        /// not notify the grid of changes.
        /// </summary>
        private readonly List<WriteoffItem> goodsRecordList = new List<WriteoffItem>();
        private DateTime documentDate = DateTime.Now;

        public IngredientWriteoffControl()
        {
            InitializeComponent();

            this.gridCtrlIngredients.UpdateSettings();
            this.gridCtrlIngredients.DataSource = goodsRecordList;
            excelExportControl.DataSource = gridCtrlIngredients;
            // Both remainder columns show or hide together on the single store-rest permission
            // checked for the current user.
            columnIngredientsRemainderBefore.Visible = columnIngredientsRemainderAfter.Visible = Data.Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
        }

        /// <summary>
        /// Устанавливает значение заголовка отчета
        /// </summary>
        public void SetCaption(string caption)
        {
            excelExportControl.Header = caption;
        }

        /// <summary>
        /// Appends rows without clearing the list first, so calling it twice keeps the earlier
        /// rows. Null records leave the grid and the menu untouched. A store whose goods-list call
        /// fails adds no rows, but the loop still goes on to the next store.
        /// </summary>
        public void SetProducts(DateTime date, List<ProductStoreAndAmount> records)
        {
            if (records == null)
                return;

            documentDate = date;

            // Numbering runs across all stores rather than restarting per store, so the second
            // store's first row follows the last row of the first.
            var index = 1;
            // проходимся по группам записей по точкам хранения
            foreach (var recordsByStore in records.GroupBy(record => record.Store))
            {
                var productsAndAmounts = new Dictionary<Product, decimal>();

                // отбираем записи, у которых задан продукт и положительное количество
                foreach (var item in recordsByStore.Where(item => item.Product != null).
                                                    Where(item => item.InCount > 0m))
                {
                    // Merges duplicate products within one store: InCount 1.5 and 2 for the same
                    // product give a single 3.5 entry.
                    if (productsAndAmounts.ContainsKey(item.Product))
                        productsAndAmounts[item.Product] += item.InCount;
                    else
                        productsAndAmounts.Add(item.Product, item.InCount);
                }

                var goodsListHelper = new AsyncCallHelper<List<GoodRecord>>(this);
                var goodsListCall = ServiceClientFactory.ProductionService.GetGoodsListConsideringWriteoffStrategy(date, productsAndAmounts, recordsByStore.Key);
                if (goodsListHelper.Call(goodsListCall))
                {
                    var goodsList = goodsListHelper.Value;

                    // If the cost call fails, rows are still added with whatever cost values the
                    // goods records already carry.
                    var costHelper = new AsyncCallHelper<Dictionary<Product, decimal>>();
                    var costCall = ServiceClientFactory.StoreService.GetNonEstimatedSlidingProductCosts(date, new List<Store> { recordsByStore.Key });
                    if (costHelper.Call(costCall))
                    {
                        // Only products present in the cost dictionary are repriced; others keep
                        // their existing cost values.
                        foreach (var record in goodsList.Where(record => costHelper.Value.ContainsKey(record.Product)))
                        {
                            record.CostForOne = costHelper.Value[record.Product];
                            // Example: amount 3.5 at cost 12.4 gives 43.4; the product is rounded
                            // to three decimals.
                            record.CostWhole = Math.Round(record.Amount.GetValueOrFakeDefault() * costHelper.Value[record.Product], 3);
                        }
                    }

                    foreach (var goodsRecord in goodsList)
                    {
                        goodsRecordList.Add(new WriteoffItem
                        {
                            Amount = goodsRecord.Amount.GetValueOrFakeDefault(),
                            CostForOne = goodsRecord.CostForOne,
                            CostWhole = goodsRecord.CostWhole,
                            Number = index++,
                            Product = goodsRecord.Product,
                            RemainderBefore = goodsRecord.Remainder.GetValueOrFakeDefault(),
                            RemainderAfter = goodsRecord.Remainder.GetValueOrFakeDefault() - goodsRecord.Amount.GetValueOrFakeDefault(),
                            Store = recordsByStore.Key,
                            Unit = goodsRecord.Unit
                        });
                    }
                }
            }

            gridCtrlIngredients.RefreshDataSource();
            SetContextMenu();
        }

        /// <summary>
        /// Replaces the whole list with rows taken from the document's stored transactions, limited
        /// to the given item ids. If the call fails, the grid ends up empty.
        /// </summary>
        public void SetProcessedIds(DateTime date, Guid documentId, IList<Guid> itemsId)
        {
            documentDate = date;

            goodsRecordList.Clear();

            var getTransactionsHelper =
                new AsyncCallHelper<List<StoreTransactionInfo>>(this);
            var getTransactionsCall =
                ServiceClientFactory.DocumentService.GetDocumentTransactions(
                    documentId,
                    new HashSet<Guid>(itemsId)
                );
            var index = 1;

            if (getTransactionsHelper.Call(getTransactionsCall))
            {
                var storeTransactions = getTransactionsHelper.Value;
                foreach (var storeTransaction in storeTransactions)
                {
                    // Transaction amounts and sums carry the opposite sign to the displayed
                    // write-off. Example: Amount -2, Sum -50 and TotalAmountBefore 10 give a
                    // displayed Amount 2, CostForOne 25, CostWhole 50 and RemainderAfter 8.
                    goodsRecordList.Add(new WriteoffItem
                    {
                        Amount = -storeTransaction.Amount.GetValueOrFakeDefault(),
                        CostForOne = storeTransaction.Sum.GetValueOrFakeDefault() / storeTransaction.Amount.GetValueOrFakeDefault(),
                        CostWhole = -storeTransaction.Sum.GetValueOrFakeDefault(),
                        Number = index++,
                        Product = storeTransaction.Product,
                        RemainderBefore = storeTransaction.TotalAmountBefore.GetValueOrFakeDefault(),
                        RemainderAfter = storeTransaction.TotalAmountBefore.GetValueOrFakeDefault() + storeTransaction.Amount.GetValueOrFakeDefault(),
                        Store = storeTransaction.Store,
                        Unit = storeTransaction.Product.MainUnit
                    });
                }
            }
            gridCtrlIngredients.RefreshDataSource();
            SetContextMenu();
        }

        /// <summary>
        /// Clears the menu before adding items, so the repeated calls from both loaders do not
        /// stack duplicate entries.
        /// </summary>
        private void SetContextMenu()
        {
            gridCtrlIngredients.ContextMenuItems.Clear();

            var productCardMI = new ToolStripMenuItem(Properties.Resources.GoodsSalesFormNomenclatureCard);
            productCardMI.Click += miNomenclatureCard_Click;
            gridCtrlIngredients.ContextMenuItems.Add(productCardMI);

            var goodsMoveMI = new ToolStripMenuItem(Properties.Resources.InvoiceFormControlGoodsMoveMI);
            goodsMoveMI.Click += miGoodsMove_Click;
            // The movement report stays visible but disabled without the store-rest permission,
            // matching the hidden remainder columns.
            goodsMoveMI.Enabled = Data.Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
            gridCtrlIngredients.ContextMenuItems.Add(goodsMoveMI);

            var ingridientEntryMI = new ToolStripMenuItem(Properties.Resources.InvoiceFormControlIngredientEntryReportMI);
            ingridientEntryMI.Click += miIngridientEntry_Click;
            gridCtrlIngredients.ContextMenuItems.Add(ingridientEntryMI);
        }

        private void miNomenclatureCard_Click(object sender, EventArgs e)
        {
            var currentProduct = GetCurrentProduct();
            if (currentProduct != null)
            {
                NomenclatureEditorsInstance.Instance.OpenProductEditor(currentProduct);
            }
        }

        /// <summary>
        /// Needs both a product and a store from the focused row; the report runs from the end of
        /// the store's department's closed period up to documentDate.
        /// </summary>
        private void miGoodsMove_Click(object sender, EventArgs e)
        {
            var currentProduct = GetCurrentProduct();
            var currentStore = GetCurrentStore();
            if (currentProduct != null && currentStore != null)
            {
                ((IStoreCommon)StoreCommonInstance.INSTANCE).OpenDetailMoveReport(
                    currentProduct,
                    currentStore,
                    ClosePeriodUtil.GetClosePeriodEndDate(currentStore.GetDepartmentEntity()),
                    documentDate
                );
            }
        }

        private void miIngridientEntry_Click(object sender, EventArgs e)
        {
            var currentProduct = GetCurrentProduct();
            if (currentProduct != null)
            {
                ((IStoreCommon)StoreCommonInstance.INSTANCE).OpenIngredientEntryForProduct(
                    currentProduct,
                    documentDate
                );
            }                
        }

        /// <summary>
        /// Returns null when the focused row is not a WriteoffItem, including when nothing is
        /// focused, so the menu handlers then do nothing.
        /// </summary>
        private Product GetCurrentProduct()
        {
            if (gridViewIngredients.GetFocusedRow() is WriteoffItem currentRecord)
            {
                return currentRecord.Product;
            }

            return null;
        }
        
        private Store GetCurrentStore()
        {
            if (gridViewIngredients.GetFocusedRow() is WriteoffItem record)
            {
                return record.Store;
            }

            return null;
        }

        private void SetExcelHeader(List<InvoiceRecord> records)
        {   
        }

        /// <summary>
        /// Grid row model; each property name matches a column FieldName in the designer, so
        /// renaming one breaks that column's binding.
        /// </summary>
        private sealed class WriteoffItem
        {
            public int Number { get; set; }
            public Product Product { get; set; }
            public MeasureUnit Unit { get; set; }
            public decimal? Amount { get; set; }
            public decimal? RemainderBefore { get; set; }
            public decimal? RemainderAfter { get; set; }
            public decimal CostForOne { get; set; }
            public decimal CostWhole { get; set; }
            public Store Store { get; set; }
        }
    }
}
