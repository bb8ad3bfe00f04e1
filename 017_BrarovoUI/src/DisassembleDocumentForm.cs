/*
 * Edits a disassemble document, in which one source product in the top grid is split into result
 * products in the lower grid, each with a MainProductAmountPercent share. The form adds its own
 * percent column and context menu actions to the transformation base form, and overrides the base
 * hooks for cell edits, amount changes, validation, cost calculation and printing. The lower grid
 * can be filled from the source product's assembly chart, either from the chart's first level or
 * by expanding dish and prepared items recursively. In that fill, percentages are either copied
 * from existing rows or derived from cost prices fetched from the server and cached in
 * productCostPrices. Before saving, the shares must total exactly 100 and the source amount must
 * be positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents.DisassembleDocument;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Utils;
using DocumentType = Brarovo.Data.DocumentType;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
    public sealed partial class DisassembleDocumentForm : TransformationBaseDocumentForm
    {
        #region Constructor, properties and handlers

        public DisassembleDocumentForm()
            : base(DocumentType.DISASSEMBLE_DOCUMENT)
        {
            InitializeComponent();

            // At design time the designer only needs the controls built by InitializeComponent, so
            // the runtime wiring below is skipped.
            if (VsHelper.IsDesigntime)
                return;

            // The percent editor and its column are created in InitializeComponent but are only
            // attached to the inherited grid here, so the column must be added before
            // SetColumnSummaries reads its FieldName.
            gridStoreForm.RepositoryItems.Add(textEditMainProductAmountPercent);

            gridViewStoreForm.Columns.Add(columnMainProductAmountPercent);

            contextMenuActions.Items.AddRange(new ToolStripItem[]
                {
                    toolStripMenuPrintDocument,
                    toolStripMenuFillFirstAssemblyChartLevel,
                    toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne,
                    toolStripMenuFillAssemblyChartWriteoffStrategy,
                    toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne,
                });

            // Cost per unit is editable on this form, and CheckNewCellValue turns such an edit
            // back into a percentage share.
            columnCostForOne.OptionsColumn.AllowFocus = true;
            columnCostForOne.OptionsColumn.AllowEdit = true;

            // Footer sums for amount, percent share and total cost; with AutoUpdateTotalSummary
            // the percent total reflects each edit, and ValidateControlData requires it to be 100.
            SetColumnSummaries(columnAmount, columnMainProductAmountPercent, columnCostWhole);

            gridViewStoreForm.OptionsBehavior.AutoUpdateTotalSummary = true;
            gridViewStoreForm.OptionsView.ShowFooter = true;

            // Both grids load layout settings keyed by the form's type name, so the key changes if
            // the class is renamed.
            gridStoreForm.UpdateSettings(GetType().Name);
            topGrid.gridTopForm.UpdateSettings(GetType().Name);
        }

        protected override string DocumentManagerTabId
        {
            get { return "disassembleTab"; }
        }

        protected override Store TopGridStore
        {
            // The source product is taken from the StoreFrom warehouse, and the fill actions look
            // up assembly charts for that store's department.
            get { return StoreFrom; }
        }

        protected override AbstractDocument CreateNewDocument(Guid documentId)
        {
            // A fresh document starts as NEW with the default incoming date, the next number for
            // this document type, and all optional references null.
            return new DisassembleDocument(
                documentId,
                DefaultDateIncoming,
                DocumentNumbers.NextDocumentNumber(EditorDocumentType),
                DocumentStatus.NEW,
                null,
                null,
                null,
                null,
                0,
                null);
        }

        protected override void OnTopGridGoodChanged(IncomingDocumentRecord record)
        {
            base.OnTopGridGoodChanged(record);

            // Надо этот блок оставить, т.к. нельзя подписаться на событие изменения значения Product в ДокументФорм, кажется.
            // В OnGoodChanged вызывается мало, не позволит сделать корректную проверку product!
            if (GoodProduct != null)
            {
                // Keeps the source record's cost in step whenever the top-grid product changes to
                // a non-null product.
                UpdateCostPrices();
            }
        }
        #endregion

        protected override IEnumerable<string> GetSummaryLabelInfoList()
        {
            // The label shows the lower-grid weight minus the top-grid weight, so a positive value
            // means the results weigh more than the disassembled product.
            return new List<string>
            {
                GetWeightDifference((topGridAmount, bottomGridAmount) => bottomGridAmount - topGridAmount)
            };
        }

        protected override decimal CalculateResultStoreAmount(decimal recordAmount, decimal storeAmount)
        {
            // The source product leaves the store, so its amount is subtracted: store 10, record 3
            // gives 7.
            return storeAmount - recordAmount;
        }

        protected override void UpdateCostPrices()
        {
            if (GoodProduct != null)
            {
                // If the calculator returns no value, GetValueOrDefault stores 0 in the source
                // record's per-unit and whole cost.
                GoodRecord.CostForOne = costPriceCalculator.GetCostForOne(GoodRecord).Value.GetValueOrDefault();
                GoodRecord.CostWhole = costPriceCalculator.GetCostWhole(GoodRecord).Value.GetValueOrDefault();
            }

            base.UpdateCostPrices();
        }

        protected override IDocumentCostPriceCalculator<IncomingDocumentItem, IncomingDocumentRecord> CreateCostPriceCalculator()
        {
            // An unopened document is passed as Guid.Empty, and only a PROCESSED document counts
            // as saved for the calculator.
            var id = OpenedDocument == null ? Guid.Empty : OpenedDocument.Id;
            var isSaved = OpenedDocument != null && OpenedDocument.Status == DocumentStatus.PROCESSED;

            // IsChanged and GoodRecord are passed as delegates, so the calculator reads their
            // current values on each call, not the values at creation.
            return new DisassembleCostCalculator(
                StoreFrom,
                GetProductsForServerQuery(),
                DocumentDate,
                EditorDocumentType,
                id,
                () => IsChanged,
                () => GoodRecord,
                isSaved);
        }

        protected override void CheckNewCellValue(CellValueChangedEventArgs e, IncomingDocumentRecord record)
        {
            base.CheckNewCellValue(e, record);

            // Editing the share recalculates the row's costs, and editing the per-unit cost works
            // the other way and derives the share from it.
            if (Equals(e.Column, columnMainProductAmountPercent))
            {
                RecalculateRecordCosts(record);
            }
            else if (Equals(e.Column, columnCostForOne))
            {
                CalculateMainProductPercent(record);
            }
        }

        protected override void AmountChanged(IncomingDocumentRecord record)
        {
            base.AmountChanged(record);

            // A new amount changes the row's whole cost, so costs are recomputed after the base
            // handling.
            RecalculateRecordCosts(record);
        }

        protected override bool ValidateControlData()
        {
            // The check is exact: three rows of 33.33 sum to 99.99 and are rejected.
            var resultRatio = records.Sum(r => r.MainProductAmountPercent);
            if (resultRatio != 100)
            {
                GuiUtil.ShowErrorMessage(this, Resources.MainAmountRatioConsistenceError, GuiCommonResources.ErrorMessageCaption);
                return false;
            }

            // товар, на который производится разделка, не может иметь нулевого количества
            if (GoodRecord.Amount <= 0)
            {
                GuiUtil.ShowErrorMessage(this, Resources.DisassembledProductMustHavePositiveAmout, GuiCommonResources.ErrorMessageCaption);
                return false;
            }

            // Base validation runs only after both disassemble-specific checks pass.
            return base.ValidateControlData();
        }

        protected override void OnContextMenuActionsOpening()
        {
            base.OnContextMenuActionsOpening();

            // The four fill actions need both a source product and a store for the assembly chart
            // lookup, and all four get the same state. The print item is left to the base handler
            // and its own null check.
            toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne.Enabled = toolStripMenuFillAssemblyChartWriteoffStrategy.Enabled =
                toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne.Enabled = GoodProduct != null && TopGridStore != null;
            toolStripMenuFillFirstAssemblyChartLevel.Enabled = toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne.Enabled;
        }

        protected override ITemplateDataProvider GetTemplateDataProvider()
        {
            var docProperties = new DisassembleDocumentProperties
            {
                Number = DocumentNumber,
                Datе = DocumentDate,
                Conception = DocumentConception,
                Comment = DocumentComment,
                StoreFrom = StoreFrom,
                StoreTo = StoreTo,
                ProductRecord = GoodRecord
            };
            // Only rows that have a product go into the printable data.
            var resultItems = RecordsWithProduct.ToList();

            var provider = new DisassembleDocumentDataProvider(resultItems, docProperties,
                IsSavedDocument);

            return provider;
        }

        protected override TemplateModelType GetTemplateModelType()
        {
            return TemplateModelType.DisassembleDocument;
        }

        protected override void RefreshDocument()
        {
            base.RefreshDocument();

            // Cost prices are refetched only if they were loaded before, which keeps an existing
            // cache current without fetching on every refresh.
            if (productCostPrices != null)
            {
                GetProductCostPricesFromServer();
            }
        }

        private void SetColumnSummaries(params GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                // A column without its own display format falls back to "n2" for its footer, and
                // that format string is put into the resource template.
                var formatString = column.DisplayFormat.FormatString;
                if (string.IsNullOrEmpty(formatString))
                    formatString = "n2";

                var item = new GridColumnSummaryItem(SummaryItemType.Sum, column.FieldName,
                    string.Format(Resources.DisassembleDocumentFormColumnSummaryTemplate, formatString));
                // Clearing first keeps exactly one Sum item per column, even if the designer or
                // base form already added one.
                column.Summary.Clear();
                column.Summary.Add(item);
            }
        }

        private KeyValuePair<Product, AssemblyChartsTree> GetAssemblyChartsTree()
        {
            // The tree is requested for GoodProduct only, at the document date, for the department
            // of the top-grid store.
            var callHelper = new AsyncCallHelper<Dictionary<Product, AssemblyChartsTree>>(this);

            var serviceCall = ServiceClientFactory.ProductsAssemblyChartService.GetAssemblyChartsTree(
                DocumentDate, new List<Product> {GoodProduct}, TopGridStore.GetDepartmentEntity());

            // On a failed call or an empty result, a default pair with a null Key is returned, and
            // both fill methods check that Key to show the missing-chart message.
            if (callHelper.Call(serviceCall) && callHelper.Value.Any())
                return callHelper.Value.First();

            return new KeyValuePair<Product, AssemblyChartsTree>();
        }

        /// <summary>
        /// Flattens a product's chart into (product, amount) leaves. Dish and prepared items that
        /// have their own chart with a writeoff strategy other than DO_NO_USE are expanded further;
        /// every other item is taken as-is with AmountOutMU. A product with no node in the tree
        /// yields an empty sequence.
        /// </summary>
        private IEnumerable<Tuple<Product, decimal>> GetElementsRecursively(AssemblyChartsTree tree, Product product,
            decimal? parentAmountIn)
        {
            var products = new List<Tuple<Product, decimal>>();
            var currentNode = tree.FindNodeByProduct(product);
            if (currentNode != null)
            {
                foreach (var item in currentNode.Chart.Items)
                {
                    var itemNode = tree.FindNodeByProduct(item.Product);
                    if (item.Product.Type == ProductType.DISH || item.Product.Type == ProductType.PREPARED)
                    {
                        if (itemNode != null && itemNode.Chart.WriteoffStrategy != ProductWriteoffStrategy.DO_NO_USE)
                        {
                            var amountIn = item.AmountIn;
                            // Scaling applies only below the root, because the first call passes
                            // null. For example, an item with AmountIn 2 whose own chart assembles
                            // 4, with an inner item at AmountOutMU 1, gives 1 × 2 / 4 = 0.5.
                            if (currentNode.Chart.AssembledAmount != decimal.Zero && parentAmountIn.HasValue)
                            {
                                amountIn *= parentAmountIn.Value / currentNode.Chart.AssembledAmount;
                            }
                            // The scaled input amount becomes the parent amount for the nested
                            // chart, so ratios multiply down each level.
                            products.AddRange(GetElementsRecursively(tree, item.Product, amountIn));
                        }
                        else
                        {
                            var amountOut = item.AmountOutMU;
                            if (currentNode.Chart.AssembledAmount != decimal.Zero && parentAmountIn.HasValue)
                            {
                                amountOut *= parentAmountIn.Value / currentNode.Chart.AssembledAmount;
                            }
                            products.Add(new Tuple<Product, decimal>(item.Product, amountOut));
                        }
                    }
                    else
                    {
                        var amountOut = item.AmountOutMU;
                        if (currentNode.Chart.AssembledAmount != decimal.Zero && parentAmountIn.HasValue)
                        {
                            amountOut *= parentAmountIn.Value / currentNode.Chart.AssembledAmount;
                        }
                        products.Add(new Tuple<Product, decimal>(item.Product, amountOut));
                    }
                }
            }
            return products;
        }

        private void FillRecordsByAmountOut(ILookup<Product, decimal> items, decimal assembledAmount, bool fillByPrice)
        {
            // The trailing empty row is removed before the new rows are built, and it is added
            // back with the next number at the end.
            DeleteEmptyRecord();

            var counter = 0;
            // запоминаем количество каждого товара до "размазывания"
            var amountMap = new Dictionary<Product, decimal>();

            // сформируем строки
            var newRecords = new List<IncomingDocumentRecord>();

            foreach (var group in items)
            {
                counter++;

                // Rows are numbered from 1 in lookup order, and each amount is the sum of all
                // amounts grouped under the product.
                var newRecord = new IncomingDocumentRecord
                {
                    Number = counter,
                    Product = group.Key,
                    Unit = group.Key.MainUnit,
                    Amount = items[group.Key].Sum()
                };

                // For units other than kilograms the weight is turned into a count by dividing by
                // UnitWeight, and a zero UnitWeight gives 0.
                if (!newRecord.Unit.Equals(MeasureUnit.DefaultKgUnit))
                {
                    newRecord.Amount = newRecord.Product.UnitWeight != 0 ? newRecord.Amount / newRecord.Product.UnitWeight : 0;
                }

                if (!amountMap.ContainsKey(newRecord.Product))
                {
                    // The amount is stored before scaling, and the per-price branch later
                    // multiplies it by the unit cost to get each row's whole cost.
                    amountMap.Add(newRecord.Product, newRecord.Amount);
                }
                else
                {
                    amountMap[newRecord.Product] += newRecord.Amount;
                }

                // Chart amounts are per AssembledAmount of the source, so they are scaled to the
                // document amount. A chart assembling 10 with an item at 4, with a source amount
                // of 5, gives 4 / 10 × 5 = 2, then rounded as the server rounds.
                newRecord.Amount = (newRecord.Amount / assembledAmount * GoodRecord.Amount).RoundAmountAsServer();
                newRecords.Add(newRecord);
            }

            if (fillByPrice)
            {
                // Prices are fetched only once per form, and if that fetch fails the method
                // returns before any row is set.
                if (productCostPrices == null && !GetProductCostPricesFromServer())
                    return;

                // заполняем цены
                foreach (var record in newRecords)
                {
                    EvaluableDecimalValue opCost;
                    // Rows whose product has no operating cost, or a cost without a value, keep
                    // their costs as they are.
                    bool success = CostPrices.TryGetOperatingCostByData(productCostPrices, record.Product, out opCost);
                    if (success)
                    {
                        if (opCost.Value.HasValue)
                        {
                            record.CostForOne = opCost.Value.Value;
                            record.CostWhole = record.CostForOne * amountMap[record.Product];
                        }
                    }
                }
                var totalCostWhole = newRecords.Sum(r => r.CostWhole);
                // With a zero total no share can be computed, so the method stops and no row is
                // set.
                if (totalCostWhole == 0)
                {
                    GuiUtil.ShowErrorMessage(this, Resources.ErrorMessageCostWholeIsZero);
                    return;
                }
                // Each row's share is its whole cost over the total, in percent to two decimals;
                // costs of 30 and 70 give 30.00 and 70.00. The rounded shares are then passed to
                // DecimalUtils.DistributeUniformly with 100 and 2 decimals, and its results become
                // the stored percentages.
                var amounts = Enumerable.Select(newRecords, record => Math.Round(record.CostWhole / totalCostWhole * 100, 2)).ToArray();
                var distributed = DecimalUtils.DistributeUniformly(amounts, 100, 2);

                for (var i = 0; i < distributed.Count; ++i)
                {
                    newRecords[i].MainProductAmountPercent = distributed[i];
                    RecalculateRecordCosts(newRecords[i]);
                }
            }
            else
            {
                // заполняем долю основного товара
                foreach (var newRecord in newRecords)
                {
                    if (newRecord != null && newRecord.Product != null)
                    {
                        var cachedRecord = records.FirstOrDefault(r => r.Product.Equals(newRecord.Product));
                        if (cachedRecord != null)
                        {
                            newRecord.MainProductAmountPercent = cachedRecord.MainProductAmountPercent;
                            RecalculateRecordCosts(newRecord);
                        }
                    }
                }
            }

            // The built rows replace the whole list in one call, while the caller has list events
            // switched off.
            records.Set(newRecords);

            // The counter equals the number of product rows, which AddEmptyRecord receives when it
            // appends the empty row.
            AddEmptyRecord(counter);
        }

        private bool GetProductCostPricesFromServer()
        {
            // Cost prices are computed for the department held in the nomenclature cache, not for
            // the top-grid store.
            var serviceCall = ServiceClientFactory.StoreService.ComputeProductCostPricesByDepartment(
                BackofficeNomenclatureCache.Department, true);

            var callHelper = new AsyncCallHelper<Dictionary<Product, ProductCostAndOutput>>();
            if (!callHelper.Call(serviceCall))
                return false;

            // The cache is replaced only after a successful call, and a failed call leaves the
            // earlier value, possibly null, as it was.
            productCostPrices = callHelper.Value;
            return true;
        }

        private void CalculateMainProductPercent(IncomingDocumentRecord record)
        {
            // Only a DisassembleCostCalculator can derive a share from cost. With any other
            // calculator the current share is kept and only rounded.
            var calcular = costPriceCalculator as DisassembleCostCalculator;
            if (calcular != null)
            {
                record.MainProductAmountPercent = calcular.GetMainProductAmountPercent(record).Value.GetValueOrFakeDefault();
            }

            // Shares are kept to two decimals, for example 33.3333 becomes 33.33, matching the
            // "n2" editor and the exact total of 100 checked on save.
            record.MainProductAmountPercent = Math.Round(record.MainProductAmountPercent, 2);
            RecalculateRecordCosts(record);
        }

        /// <summary>
        /// Null until the first successful fetch. RefreshDocument and the per-price fill treat null
        /// as "never loaded".
        /// </summary>
        private Dictionary<Product, ProductCostAndOutput> productCostPrices;

        private void FillRecordsByAssemblyChart(bool fillByPrice)
        {
            // The tree is fetched before grid updates are suspended, because the service call goes
            // through AsyncCallHelper.
            var assemblyChart = GetAssemblyChartsTree();

            // Repaints and list events are held back while the list is rebuilt, and the finally
            // block restores both even after the missing-chart return.
            gridStoreForm.BeginUpdate();
            records.RaiseListChangedEvents = false;
            try
            {
                // The list is cleared before the chart is checked, so a missing chart leaves the
                // lower grid empty.
                records.Clear();

                if (assemblyChart.Key == null)
                {
                    string message = string.Format(Resources.DisassembleDocumentFormMissingAssemblyChartInfo, GoodProduct);
                    GuiUtil.ShowErrorMessage(this, message);
                    return;
                }

                var chart = assemblyChart.Value.Root.Chart;
                // Only the root chart's direct items are used, without expanding nested charts,
                // each grouped by product with AmountOutMU.
                FillRecordsByAmountOut(chart.Items.ToLookup(i => i.Product, i => i.AmountOutMU), chart.AssembledAmount, fillByPrice);
            }
            finally
            {
                gridStoreForm.EndUpdate();
                records.RaiseListChangedEvents = true;
            }
        }

        private void FillRecordsByAssemblyChartUsingWriteoffStrategy(bool fillByPrice)
        {
            var assemblyChart = GetAssemblyChartsTree();

            gridStoreForm.BeginUpdate();
            records.RaiseListChangedEvents = false;
            try
            {
                records.Clear();

                if (assemblyChart.Key == null)
                {
                    string message = string.Format(Resources.DisassembleDocumentFormMissingAssemblyChartInfo, GoodProduct);
                    GuiUtil.ShowErrorMessage(this, message);
                    return;
                }
                // The root is expanded recursively with no parent amount. The same leaf product
                // reached through different branches falls into one lookup group and is summed
                // into a single row.
                var elements = GetElementsRecursively(assemblyChart.Value, assemblyChart.Key, null).ToLookup(i => i.Item1, i => i.Item2);
                // The root's AssembledAmount is still the divisor, because nested amounts were
                // already scaled to the root by GetElementsRecursively.
                FillRecordsByAmountOut(elements, assemblyChart.Value.Root.Chart.AssembledAmount, fillByPrice);
            }
            finally
            {
                gridStoreForm.EndUpdate();
                records.RaiseListChangedEvents = true;
            }
        }

        private void toolStripMenuFillFirstAssemblyChartLevel_Click(object sender, EventArgs e)
        {
            FillRecordsByAssemblyChart(false);
        }

        private void toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne_Click(object sender, EventArgs e)
        {
            FillRecordsByAssemblyChart(true);
        }

        private void toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne_Click(object sender, EventArgs e)
        {
            FillRecordsByAssemblyChartUsingWriteoffStrategy(true);
        }

        private void toolStripMenuFillAssemblyChartWriteoffStrategy_Click(object sender, EventArgs e)
        {
            FillRecordsByAssemblyChartUsingWriteoffStrategy(false);
        }

        private void toolStripMenuPrintDocument_Click(object sender, EventArgs e)
        {
            // A print needs a source product, and the notice goes to the main form, not to this
            // form.
            if (GoodProduct == null)
            {
                GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, Resources.PrintingWarningProductAbsent);
                return;
            }

            // The print properties use the OP21 template with an empty final argument. The source
            // side is the single GoodRecord, turned into a sequence of one.
            var properties = DissasembleReportHelper.GetOP21TemplateProperties(StoreFrom, StoreTo, DocumentNumber, DocumentDate, string.Empty);
            var sourceItems = GoodRecord.AsSequence().Select(r => DissasembleReportHelper.ToDisassembleSourceTemplateItem(r)).ToList();
            // если в списке заготовок нет ни одного товара, то пустая строка в конце списка не создается,
            // но если все-таки есть что печатать, печатаем и не заморачиваемся, иначе увидим экзапшен дотнетовский
            var resultItems = records.Where(r => r.Product != null).Select(r => DissasembleReportHelper.ToDisassembleResultTemplateItem(r)).ToList();

            // The container is created per print, given !IsSavedDocument as its last argument, and
            // disposed once ShowReport returns.
            using (var reportContainer = new DisassembleDocumentTemplateContainer(properties, resultItems, sourceItems, !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(reportContainer, false);
            }
        }

    }
}
