/*
 * Builds a report that sets ordered purchases against what was actually received, for a chosen
 * period, set of suppliers, set of stores and set of deviation types. Pressing update validates
 * these selections and passes them to BuildPurchasesDeviationsReport through AsyncCallHelper; each
 * returned item is flattened into one grid row per received purchase. The banded grid then colours
 * deviating cells, merges repeated order data across rows and sums ordered amounts in a custom
 * summary that uses summaryTempData, shared across the summary phases. Each selection getter
 * returns null for "everything selected", and ValidateControls rejects only non-null empty sets.
 * The period choice is loaded in the constructor and saved when the host calls CheckForClose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridExtentions = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridExtentions;
using Brarovo.UI.Properties;
using DevExpress.XtraGrid.Views.BandedGrid;
using SummaryItemType = DevExpress.Data.SummaryItemType;

namespace Brarovo.UI.PurchasesDeviationsReport
{
    /// <summary>
    /// Implements ICheckForClose so the host can consult the control before closing it.
    /// </summary>
    public class PurchasesDeviationsReportExternalControl : XtraUserControl, ICheckForClose
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutParameters;
        private BrarovoGrid gridReport;
        private BrarovoBandedGridView bandedGridViewReport;
        private BrarovoBandedGridColumn columnProduct;
        private BrarovoBandedGridColumn columnOrderNum;
        private BrarovoBandedGridColumn columnOrderDate;
        private BrarovoBandedGridColumn columnActualDate;
        private BrarovoBandedGridColumn columnOrderAmount;
        private BrarovoBandedGridColumn columnActualAmount;
        private BrarovoBandedGridColumn columnOrderPrice;
        private BrarovoBandedGridColumn columnActualPrice;
        private BrarovoBandedGridColumn columnInvoicesNums;
        private ExcelExportControl excelExportControl;
        private LabelControl labelSuppliers;
        private LabelControl labelStores;
        private PeriodControl periodControl;
        private StoreSelectionControl storeSelectionControl;
        private ActiveButton buttonUpdate;
        private LabelControl labelPeriod;
        private BrarovoBandedGridColumn columnSupplier;
        private BrarovoBandedGridColumn columnOrderDocumentDate;
        private BrarovoBandedGridColumn columnPriceDeviation;
        private BrarovoBandedGridColumn columnPriceDeviationPercent;
        private BrarovoBandedGridColumn columnAmountDeviation;
        private BrarovoBandedGridColumn columnAmountDeviationPercent;
        private TableLayoutPanel tableLayoutMain;
        private TreeList treeViewDeviationsFilter;
        private TreeListColumn treeListColumnDeviationFilter;
        private PopupContainerControl popupContainerDeviationsFilter;
        private PopupContainerEdit dropDownDeviationsFilter;
        private LabelControl lazaldaLiationsFilter;
        private CheckedComboBoxEdit comboSuppliers;
        private GridBand gridBandProduct;
        private BrarovoBandedGridColumn columnContainer;
        private GridBand gridBandOrder;
        private GridBand gridBandActual;
        private GridBand gridBandDeviations;

        /// <summary>
        /// Holds the rows gathered during one custom summary pass; because the set uses
        /// OrderPurchasesComparer, rows the comparer treats as equal are counted once. For example,
        /// two rows that compare equal and each show OrderAmount 10 add 10 to the total, not 20.
        /// </summary>
        private readonly ISet<PurchaseDeviationExternalRecord> summaryTempData = new HashSet<PurchaseDeviationExternalRecord>(PurchaseDeviationExternalRecord.OrderPurchasesComparer);

        public PurchasesDeviationsReportExternalControl()
        {
            InitializeComponent();

            // In the designer only the layout is built, so no entities or services are touched.
            if (VsHelper.IsDesigntime)
                return;

            // Suppliers and the filter tree are filled before the grid layout and period settings
            // are restored below.
            storeSelectionControl.InitData(false);
            SetupSuppliers();
            SetupFilterTree();

            bandedGridViewReport.Appearance.VertLine.BackColor = Color.Black;
            bandedGridViewReport.Appearance.HorzLine.BackColor = Color.Black;

            // When VAT is not included in prices, both price columns get the without-VAT caption
            // before the currency captions are applied to them.
            if (CompanySetup.Corporation.VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
                columnOrderPrice.Caption = columnActualPrice.Caption = Brarovo.GuiCommon.Properties.Resources.PriceWithoutVatCaptionWithCurrency;

            gridReport.SetDefaultCurrencyCaption(columnOrderPrice);
            gridReport.SetDefaultCurrencyCaption(columnActualPrice);
            gridReport.SetDefaultCurrencyCaption(columnPriceDeviation);

            // Restores the saved grid layout under this control's type name.
            gridReport.UpdateSettings(GetType().Name);
            LoadTabSettings();
        }

        /// <summary>
        /// Only the period choice is persisted for this tab; the suppliers, stores and deviation
        /// filter are not.
        /// </summary>
        private sealed class PurchasesDeviationsReportSettings
        {
            public DatePeriod DatePeriod;
        }

        public SimpleButton GetButtonUpdate()
        {
            return buttonUpdate;
        }

        /// <summary>
        /// Adds the non-deleted users that are flagged as suppliers, are visible and represent
        /// neither a store nor a franchise connection group, ordered by local name. The User
        /// objects are the item values, which GetSelectedSuppliers casts back.
        /// </summary>
        private void SetupSuppliers()
        {
            EnumerableEx.ForEach(EntityManager.INSTANCE.GetAllNotDeleted<User>().Where(user => user.Supplier && UserHelper.IsVisible(user) && !user.RepresentsStore && !user.RepresentsFranchiseConnectionGroup).OrderBy(user => user.NameLocal), supplier => comboSuppliers.Properties.Items.Add(supplier));
        }

        /// <summary>
        /// Builds a fixed tree: a root with the no-deviation and not-received leaves and a
        /// deviations group holding the date, amount and price leaves. Every node starts checked,
        /// so all types are selected until the user changes them. Only the leaves carry an
        /// OrderDeviationTypeNode; the root and group carry plain caption strings, which
        /// GetCheckedFilterNodes skips.
        /// </summary>
        private void SetupFilterTree()
        {
            treeViewDeviationsFilter.BeginUnboundLoad();
            try
            {
                TreeListNode reportFilterNode = AppendFilterNode(Resources.OrderDeviationFilter, null);
                AppendFilterNode(new OrderDeviationTypeNode(Resources.OrderDeviationFilterNoDeviations, OrderDeviationType.NO_DEVIATIONS), reportFilterNode);
                TreeListNode deviationsNode = AppendFilterNode(Resources.OrderDeviationFilterDeviations, reportFilterNode);
                AppendFilterNode(new OrderDeviationTypeNode(Resources.OrderDeviationFilterDeviationsByDate, OrderDeviationType.DEVIATIONS_BY_DATE), deviationsNode);
                AppendFilterNode(new OrderDeviationTypeNode(Resources.OrderDeviationFilterDeviationsByAmount, OrderDeviationType.DEVIATIONS_BY_AMOUNT), deviationsNode);
                AppendFilterNode(new OrderDeviationTypeNode(Resources.OrderDeviationFilterDeviationsByPrice, OrderDeviationType.DEVIATIONS_BY_PRICE), deviationsNode);
                AppendFilterNode(new OrderDeviationTypeNode(Resources.OrderDeviationFilterNoReceives, OrderDeviationType.NOT_RECEIVED), reportFilterNode);
            }
            finally
            {
                // Closed in finally so that a failure while adding nodes still ends the unbound
                // load.
                treeViewDeviationsFilter.EndUnboundLoad();
            }
            // Expanded once here; the BeforeCollapse handler keeps the tree expanded afterwards.
            treeViewDeviationsFilter.ExpandAll();
        }

        private TreeListNode AppendFilterNode(object nodeObject, TreeListNode parentNode)
        {
            // Each node stores one cell value, which GetCheckedFilterNodes reads back as element 0
            // of the node's ArrayList record.
            return treeViewDeviationsFilter.AppendNode(new[] { nodeObject }, parentNode, CheckState.Checked);
        }

        private void SaveTabSettings()
        {
            var tabSettingsPersister = new TabSettingsPersister<PurchasesDeviationsReportSettings>(GetType().Name, null);
            var currentSettings = new PurchasesDeviationsReportSettings();
            // A null period, meaning freely chosen dates, is saved as CUSTOM.
            currentSettings.DatePeriod = periodControl.DatePeriod ?? DatePeriod.CUSTOM;
            tabSettingsPersister.SaveSettings(currentSettings);
        }

        private void LoadTabSettings()
        {
            var defaultSettings = new PurchasesDeviationsReportSettings();
            defaultSettings.DatePeriod = DatePeriod.CUSTOM;
            var tabSettingsPersister = new TabSettingsPersister<PurchasesDeviationsReportSettings>(GetType().Name, defaultSettings);
            var settings = tabSettingsPersister.LoadSettings();

            // A custom period is not restored with its dates; it becomes the month ending now, for
            // example 15 April to 15 May when loaded on 15 May.
            if (settings.DatePeriod == DatePeriod.CUSTOM)
            {
                periodControl.DateFrom = DateTime.Now.AddMonths(-1);
                periodControl.DateTo = DateTime.Now;
            }
            else
            {
                periodControl.SetPeriod(settings.DatePeriod);
            }
        }

        /// <summary>
        /// Runs nothing when a selection is empty. Any null selection stands for "all selected".
        /// </summary>
        public void LoadData()
        {
            if (!ValidateControls())
                return;

            gridReport.BeginUpdate();
            try
            {
                var helper = new AsyncCallHelper<ICollection<PurchasesDeviationsReportItem>>(this);
                // The end date is moved one day forward so the whole last day is covered: a period
                // of 1 to 31 March is sent as 1 March to 1 April.
                var call = ServiceClientFactory.EdiService.BuildPurchasesDeviationsReport(periodControl.DateFrom.Date, periodControl.DateTo.Date.AddDays(1), GetSelectedSuppliers(), GetSelectedStores(), GetDeviationFilter());
                // The data source is replaced only when Call reports success; otherwise the
                // previous rows stay in the grid.
                if (helper.Call(call))
                    gridReport.DataSource = GetGridRecords(helper.Value);
            }
            finally
            {
                gridReport.EndUpdate();
            }
        }

        /// <summary>
        /// A purchase contributes as many rows as it has received purchases, each pairing the
        /// purchase with one receipt. Rows are sorted by order number, then product local name,
        /// then container name, which keeps the rows of one order adjacent for cell merging.
        /// </summary>
        private IList<PurchaseDeviationExternalRecord> GetGridRecords(IEnumerable<PurchasesDeviationsReportItem> purchases)
        {
            return purchases
                .SelectMany(purchase => purchase.ReceivedPurchases.Select(receivedPurchase => new PurchaseDeviationExternalRecord(purchase, receivedPurchase)))
                .OrderBy(purchase => purchase.Order.Number)
                .ThenBy(purchase => purchase.Product.NameLocal)
                .ThenBy(purchase => purchase.Container.Name)
                .ToList();
        }

        /// <summary>
        /// Checks suppliers, stores and deviation types in that order. The first empty selection
        /// shows an error, opens that selector and stops; a null selection passes.
        /// </summary>
        private bool ValidateControls()
        {
            var suppliers = GetSelectedSuppliers();
            if (suppliers != null && suppliers.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectSupplier);
                comboSuppliers.ShowPopup();
                return false;
            }

            var stores = GetSelectedStores();
            if (stores != null && stores.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.DocumentControlMustSelectStore);
                storeSelectionControl.ShowMenu();
                return false;
            }

            var deviationFilter = GetDeviationFilter();
            if (deviationFilter != null && deviationFilter.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.OrderDeviationFilterRequired);
                dropDownDeviationsFilter.ShowPopup();
                return false;
            }
            return true;
        }

        /// <summary>
        /// In a chain without a department filter, a fully checked list returns null. In every
        /// other case an explicit set is returned, possibly empty.
        /// </summary>
        private HashSet<User> GetSelectedSuppliers()
        {
            var suppliersNodes = comboSuppliers.Properties.Items.ToList();
            if (VisualConfiguration.INSTANCE.IsChain && !MultiDepartments.Instance.HasDepartmentFilter)
                if (suppliersNodes.All(item => item.CheckState == CheckState.Checked))
                    return null;

            var selectedUsers = suppliersNodes
                .Where(item => item.CheckState == CheckState.Checked)
                .Select(item => item.Value)
                .Cast<User>();
            return new HashSet<User>(selectedUsers);
        }

        private HashSet<Store> GetSelectedStores()
        {
            // For RMS, or when no department filter is active, "select all" returns null; in a
            // non-RMS setup with a department filter the explicit store set is always returned.
            if (VisualConfiguration.INSTANCE.IsRMS || !MultiDepartments.Instance.HasDepartmentFilter)
                return storeSelectionControl.IsSelectedAll ? null : new HashSet<Store>(storeSelectionControl.SelectedItems);

            return new HashSet<Store>(storeSelectionControl.SelectedItems);
        }

        /// <summary>
        /// Collects the OrderDeviationTypeNode values of the checked nodes and ignores the
        /// caption-only group nodes.
        /// </summary>
        private IEnumerable<OrderDeviationTypeNode> GetCheckedFilterNodes()
        {
            var checkedNodeTypes = treeViewDeviationsFilter
                .GetAllCheckedNodes().Select(node => (ArrayList)treeViewDeviationsFilter.GetDataRecordByNode(node))
                .Select(nodeData => nodeData[0]).OfType<OrderDeviationTypeNode>().ToList();

            // Returns null, meaning "all types", when the count of checked leaves equals the
            // number of OrderDeviationType values; otherwise returns the checked leaves, possibly
            // none.
            return checkedNodeTypes.Count == Enum.GetValues(typeof(OrderDeviationType)).Length ? null : checkedNodeTypes;
        }

        private HashSet<OrderDeviationType> GetDeviationFilter()
        {
            var checkedFilterNodes = GetCheckedFilterNodes();
            return checkedFilterNodes == null ? null : new HashSet<OrderDeviationType>(checkedFilterNodes.Select(filterNode => filterNode.Value));
        }

        /// <summary>
        /// Pink marks a single actual-side cell whose value differs from the order.
        /// </summary>
        private void SetupDeviationBackColor(RowCellStyleEventArgs e, bool condition, GridColumn column)
        {
            if (e.Column == column && condition)
                e.Appearance.BackColor = Color.LightPink;
        }

        /// <summary>
        /// Silver marks the whole side of a row that has no counterpart, such as the receipt cells
        /// of an unreceived order.
        /// </summary>
        private void SetupUnmatchedBackColor(RowCellStyleEventArgs e, bool condition, params GridColumn[] columns)
        {
            if (e.Column.In(columns) && condition)
                e.Appearance.BackColor = Color.Silver;
        }

        /// <summary>
        /// A positive deviation is painted red and a negative one green; null and zero leave the
        /// colour unchanged. For example, a PriceDeviation of 1.5 turns both price deviation cells
        /// red, and -2 turns them green.
        /// </summary>
        private void SetupDeviationForeColor(RowCellStyleEventArgs e, decimal? value, params GridColumn[] columns)
        {
            if (e.Column.In(columns) && value.HasValue && value != default(decimal))
                e.Appearance.ForeColor = value > default(decimal) ? Color.Red : Color.Green;
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// The silver rules run before the pink ones, so a cell that meets both conditions ends up
        /// pink.
        /// </summary>
        private void bandedGridViewReport_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = BrarovoGridExtentions.GetRow<PurchaseDeviationExternalRecord>(bandedGridViewReport, e.RowHandle);
            if (row == null)
                return;

            SetupUnmatchedBackColor(e, row.IsNotOrdered, columnOrderDate, columnOrderAmount, columnOrderPrice);
            SetupUnmatchedBackColor(e, row.IsNotReceived, columnActualDate, columnActualAmount, columnActualPrice, columnInvoicesNums);

            SetupDeviationBackColor(e, !row.DatesMatch, columnActualDate);
            SetupDeviationBackColor(e, !row.AmountsMatch, columnActualAmount);
            SetupDeviationBackColor(e, !row.PricesMatch, columnActualPrice);

            SetupDeviationForeColor(e, row.PriceDeviation, columnPriceDeviation, columnPriceDeviationPercent);
            SetupDeviationForeColor(e, row.AmountDeviation, columnAmountDeviation, columnAmountDeviationPercent);

            // Strikes the cell out when the product or supplier in that column calls for it.
            e.StrikeOutIf(BrarovoGridExtentions.NeedStrikeOut(e, row.Product, columnProduct) || BrarovoGridExtentions.NeedStrikeOut(e, row.Supplier, columnSupplier));
        }

        /// <summary>
        /// Decides merging for each pair of adjacent rows using the row records rather than the
        /// displayed text.
        /// </summary>
        private void bandedGridViewReport_CellMerge(object sender, CellMergeEventArgs e)
        {
            var firstCell = BrarovoGridExtentions.GetRow<PurchaseDeviationExternalRecord>(bandedGridViewReport, e.RowHandle1);
            var secondCell = BrarovoGridExtentions.GetRow<PurchaseDeviationExternalRecord>(bandedGridViewReport, e.RowHandle2);
            if (firstCell == null || secondCell == null)
                return;

            var observedOrdersComparer = PurchaseDeviationExternalRecord.OrdersComparer;
            var observedOrderPurchasesComparer = PurchaseDeviationExternalRecord.OrderPurchasesComparer;
            // Set before the branches so that, once both rows exist, the grid's own value-based
            // merge is never used.
            e.Handled = true;

            // Order-level columns merge across all rows that OrdersComparer treats as the same
            // order.
            if (e.Column.In(columnOrderNum, columnOrderDocumentDate, columnSupplier))
            {
                e.Merge = observedOrdersComparer.Equals(firstCell, secondCell);
                return;
            }

            // Invoice numbers, product and container merge only within the same order and with
            // equal values, so identical values from different orders stay separate.
            if (e.Column == columnInvoicesNums)
            {
                e.Merge = observedOrdersComparer.Equals(firstCell, secondCell) && firstCell.InvoicesNums == secondCell.InvoicesNums;
                return;
            }

            if (e.Column == columnProduct)
            {
                e.Merge = observedOrdersComparer.Equals(firstCell, secondCell) && firstCell.Product.Equals(secondCell.Product);
                return;
            }

            if (e.Column == columnContainer)
            {
                e.Merge = observedOrdersComparer.Equals(firstCell, secondCell) && firstCell.Container.Equals(secondCell.Container);
                return;
            }

            // Ordered values and amount deviations merge across rows that OrderPurchasesComparer
            // treats as the same ordered purchase, so they are shown once for several receipts.
            if (e.Column.In(columnOrderDate, columnOrderAmount, columnOrderPrice, columnAmountDeviation, columnAmountDeviationPercent))
            {
                e.Merge = observedOrderPurchasesComparer.Equals(firstCell, secondCell);
                return;
            }

            // The actual date also requires equal dates; the actual amount, actual price and price
            // deviation columns fall through and never merge.
            if (e.Column == columnActualDate)
            {
                e.Merge = observedOrderPurchasesComparer.Equals(firstCell, secondCell) && firstCell.ActualDate == secondCell.ActualDate;
                return;
            }

            e.Merge = false;
        }

        /// <summary>
        /// Start empties the shared set, Calculate adds each row, and duplicates under
        /// OrderPurchasesComparer are dropped. Finalize sums OrderAmount over the distinct rows.
        /// </summary>
        private void bandedGridViewReport_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            var row = BrarovoGridExtentions.GetRow<PurchaseDeviationExternalRecord>(bandedGridViewReport, e.RowHandle);
            if (row == null)
                return;

            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    summaryTempData.Clear();
                    break;
                case CustomSummaryProcess.Calculate:
                    summaryTempData.Add(row);
                    break;
                case CustomSummaryProcess.Finalize:
                    e.TotalValue = summaryTempData.Sum(r => r.OrderAmount);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hit-tests the current cursor position, so only a double-click on a data cell does
        /// anything.
        /// </summary>
        private void gridReport_DoubleClick(object sender, EventArgs e)
        {
            var gridHitInfo = bandedGridViewReport.CalcHitInfo(gridReport.PointToClient(Cursor.Position));

            if (!gridHitInfo.InRowCell)
                return;

            var dataRecord = BrarovoGridExtentions.GetRow<PurchaseDeviationExternalRecord>(bandedGridViewReport, gridHitInfo.RowHandle);
            if (dataRecord == null)
                return;

            if (gridHitInfo.Column == columnInvoicesNums)
            {
                // Opens every invoice listed for the row, one window per invoice id.
                dataRecord.InvoiceIds.ForEach(invoiceId => StoreCommonInstance.INSTANCE.OpenIncomingInvoice(invoiceId));
            }
            else if (gridHitInfo.Column == columnOrderNum)
            {
                // Clicking the order number opens the external order; other columns do nothing.
                StoreCommonInstance.INSTANCE.OpenExternalOrder(dataRecord.Order);
            }
        }

        private void treeViewFilter_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            // The expand buttons are hidden, so collapsing is blocked to keep all filter types
            // reachable.
            e.CanCollapse = false;
        }

        private void popupFilter_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var checkedTypeNodes = GetCheckedFilterNodes();
            // Shows the "all" caption when every type is checked, and otherwise the names of the
            // checked leaves joined with commas, or nothing when none are checked.
            e.DisplayText = checkedTypeNodes == null ? Resources.OrderDeviationFilterAll : checkedTypeNodes.Select(filterNode => filterNode.Name).JoinWithComma();
        }

        private void excelExportControl_BeforeExport()
        {
            // Puts the period text into the export header before each export.
            excelExportControl.HeaderDetails = new[] { periodControl.ToString() };
        }

        private void treeViewDeviationsFilter_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Any change to the filter checks marks the update button as changed, as the other
            // parameter controls do through ButtonUpdateSetChanged.
            ButtonUpdateSetChanged(sender, EventArgs.Empty);
        }

        private void ButtonUpdateSetChanged(object sender, EventArgs e)
        {
            buttonUpdate.Changed();
        }

        public bool CheckForClose()
        {
            // Saves the period choice and then always allows closing.
            SaveTabSettings();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, grid bands and columns, and wires the event handlers. The handler
        /// wiring here connects parameter changes to ButtonUpdateSetChanged and the grid events to
        /// the merge, styling and summary handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(PurchasesDeviationsReportExternalControl));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            tableLayoutParameters = new TableLayoutPanel();
            labelSuppliers = new LabelControl();
            labelStores = new LabelControl();
            storeSelectionControl = new StoreSelectionControl();
            periodControl = new PeriodControl();
            labelPeriod = new LabelControl();
            comboSuppliers = new CheckedComboBoxEdit();
            dropDownDeviationsFilter = new PopupContainerEdit();
            popupContainerDeviationsFilter = new PopupContainerControl();
            treeViewDeviationsFilter = new TreeList();
            treeListColumnDeviationFilter = new TreeListColumn();
            lazaldaLiationsFilter = new LabelControl();
            buttonUpdate = new ActiveButton();
            excelExportControl = new ExcelExportControl();
            gridReport = new BrarovoGrid();
            bandedGridViewReport = new BrarovoBandedGridView();
            gridBandProduct = new GridBand();
            columnOrderNum = new BrarovoBandedGridColumn();
            columnOrderDocumentDate = new BrarovoBandedGridColumn();
            columnSupplier = new BrarovoBandedGridColumn();
            columnInvoicesNums = new BrarovoBandedGridColumn();
            columnProduct = new BrarovoBandedGridColumn();
            columnContainer = new BrarovoBandedGridColumn();
            gridBandOrder = new GridBand();
            columnOrderDate = new BrarovoBandedGridColumn();
            columnOrderAmount = new BrarovoBandedGridColumn();
            columnOrderPrice = new BrarovoBandedGridColumn();
            gridBandActual = new GridBand();
            columnActualDate = new BrarovoBandedGridColumn();
            columnActualAmount = new BrarovoBandedGridColumn();
            columnActualPrice = new BrarovoBandedGridColumn();
            gridBandDeviations = new GridBand();
            columnAmountDeviation = new BrarovoBandedGridColumn();
            columnAmountDeviationPercent = new BrarovoBandedGridColumn();
            columnPriceDeviation = new BrarovoBandedGridColumn();
            columnPriceDeviationPercent = new BrarovoBandedGridColumn();
            tableLayoutMain = new TableLayoutPanel();
            tableLayoutParameters.SuspendLayout();
            ((ISupportInitialize)comboSuppliers.Properties).BeginInit();
            ((ISupportInitialize)dropDownDeviationsFilter.Properties).BeginInit();
            ((ISupportInitialize)popupContainerDeviationsFilter).BeginInit();
            popupContainerDeviationsFilter.SuspendLayout();
            ((ISupportInitialize)treeViewDeviationsFilter).BeginInit();
            ((ISupportInitialize)gridReport).BeginInit();
            ((ISupportInitialize)bandedGridViewReport).BeginInit();
            tableLayoutMain.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutParameters
            // 
            resources.ApplyResources(tableLayoutParameters, "tableLayoutParameters");
            tableLayoutParameters.Controls.Add(labelSuppliers, 0, 1);
            tableLayoutParameters.Controls.Add(labelStores, 0, 2);
            tableLayoutParameters.Controls.Add(storeSelectionControl, 1, 2);
            tableLayoutParameters.Controls.Add(periodControl, 1, 0);
            tableLayoutParameters.Controls.Add(labelPeriod, 0, 0);
            tableLayoutParameters.Controls.Add(comboSuppliers, 1, 1);
            tableLayoutParameters.Controls.Add(dropDownDeviationsFilter, 1, 3);
            tableLayoutParameters.Controls.Add(lazaldaLiationsFilter, 0, 3);
            tableLayoutParameters.Name = "tableLayoutParameters";
            tableLayoutMain.SetRowSpan(tableLayoutParameters, 2);
            // 
            // labelSuppliers
            // 
            resources.ApplyResources(labelSuppliers, "labelSuppliers");
            labelSuppliers.Name = "labelSuppliers";
            // 
            // labelStores
            // 
            resources.ApplyResources(labelStores, "labelStores");
            labelStores.Name = "labelStores";
            // 
            // storeSelectionControl
            // 
            storeSelectionControl.Appearance.BackColor = (Color)resources.GetObject("storeSelectionControl.Appearance.BackColor");
            storeSelectionControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(storeSelectionControl, "storeSelectionControl");
            storeSelectionControl.IsNeedSelectAll = false;
            storeSelectionControl.Name = "storeSelectionControl";
            storeSelectionControl.NeedCheckAll = false;
            storeSelectionControl.Changed += ButtonUpdateSetChanged;
            // 
            // periodControl
            // 
            resources.ApplyResources(periodControl, "periodControl");
            tableLayoutParameters.SetColumnSpan(periodControl, 2);
            periodControl.CurrentPeriodOnly = false;
            periodControl.CustomPeriodsVisible = true;
            periodControl.DateFrom = new DateTime(2014, 3, 31, 0, 0, 0, 0);
            periodControl.DateFromEnabled = true;
            periodControl.DateFromMaxValue = new DateTime(2300, 1, 1, 0, 0, 0, 0);
            periodControl.DateFromMinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            periodControl.DateTo = new DateTime(2014, 3, 31, 0, 0, 0, 0);
            periodControl.DateToEnabled = true;
            periodControl.DateToMaxValue = new DateTime(2300, 1, 1, 0, 0, 0, 0);
            periodControl.DateToMinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            periodControl.Name = "periodControl";
            periodControl.PeriodLabelVisible = false;
            periodControl.ShowCurrentPeriod = false;
            periodControl.ShowTime = false;
            periodControl.VerticalLayout = false;
            periodControl.Changed += ButtonUpdateSetChanged;
            // 
            // labelPeriod
            // 
            resources.ApplyResources(labelPeriod, "labelPeriod");
            labelPeriod.Name = "labelPeriod";
            // 
            // comboSuppliers
            // 
            resources.ApplyResources(comboSuppliers, "comboSuppliers");
            comboSuppliers.Name = "comboSuppliers";
            comboSuppliers.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboSuppliers.Properties.Buttons"))});
            comboSuppliers.EditValueChanged += ButtonUpdateSetChanged;
            // 
            // dropDownDeviationsFilter
            // 
            resources.ApplyResources(dropDownDeviationsFilter, "dropDownDeviationsFilter");
            dropDownDeviationsFilter.Name = "dropDownDeviationsFilter";
            dropDownDeviationsFilter.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dropDownDeviationsFilter.Properties.Buttons"))});
            dropDownDeviationsFilter.Properties.PopupControl = popupContainerDeviationsFilter;
            dropDownDeviationsFilter.CustomDisplayText += popupFilter_CustomDisplayText;
            // 
            // popupContainerDeviationsFilter
            // 
            popupContainerDeviationsFilter.Controls.Add(treeViewDeviationsFilter);
            resources.ApplyResources(popupContainerDeviationsFilter, "popupContainerDeviationsFilter");
            popupContainerDeviationsFilter.Name = "popupContainerDeviationsFilter";
            // 
            // treeViewDeviationsFilter
            // 
            treeViewDeviationsFilter.Columns.AddRange(new TreeListColumn[] {
                treeListColumnDeviationFilter});
            resources.ApplyResources(treeViewDeviationsFilter, "treeViewDeviationsFilter");
            treeViewDeviationsFilter.Name = "treeViewDeviationsFilter";
            treeViewDeviationsFilter.OptionsBehavior.AllowRecursiveNodeChecking = true;
            treeViewDeviationsFilter.OptionsBehavior.Editable = false;
            treeViewDeviationsFilter.OptionsView.ShowButtons = false;
            treeViewDeviationsFilter.OptionsView.ShowCheckBoxes = true;
            treeViewDeviationsFilter.OptionsView.ShowColumns = false;
            treeViewDeviationsFilter.OptionsView.ShowHorzLines = false;
            treeViewDeviationsFilter.OptionsView.ShowIndicator = false;
            treeViewDeviationsFilter.OptionsView.ShowVertLines = false;
            treeViewDeviationsFilter.BeforeCollapse += treeViewFilter_BeforeCollapse;
            treeViewDeviationsFilter.AfterCheckNode += treeViewDeviationsFilter_AfterCheckNode;
            // 
            // treeListColumnDeviationFilter
            // 
            resources.ApplyResources(treeListColumnDeviationFilter, "treeListColumnDeviationFilter");
            treeListColumnDeviationFilter.FieldName = "treeListColumn1";
            treeListColumnDeviationFilter.Name = "treeListColumnDeviationFilter";
            // 
            // lazaldaLiationsFilter
            // 
            resources.ApplyResources(lazaldaLiationsFilter, "lazaldaLiationsFilter");
            lazaldaLiationsFilter.Name = "lazaldaLiationsFilter";
            // 
            // buttonUpdate
            // 
            resources.ApplyResources(buttonUpdate, "buttonUpdate");
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.SubscribedControls = null;
            buttonUpdate.Type = default(ActiveButtonType);
            buttonUpdate.Click += buttonUpdate_Click;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(excelExportControl, "excelExportControl");
            excelExportControl.DataSource = gridReport;
            excelExportControl.Name = "excelExportControl";
            excelExportControl.BeforeExport += excelExportControl_BeforeExport;
            // 
            // gridReport
            // 
            gridReport.ColumnsRemovingAvailable = true;
            gridReport.Cursor = Cursors.Default;
            resources.ApplyResources(gridReport, "gridReport");
            gridReport.MainView = bandedGridViewReport;
            gridReport.MenuItemsFactory = defaultMenuItemsFactory;
            gridReport.Name = "gridReport";
            gridReport.RestoreLayout = true;
            gridReport.ShowAddMenuItem = false;
            gridReport.ShowClipboardMenu = false;
            gridReport.ShowContextMenu = false;
            gridReport.ShowDeleteMenuItem = false;
            gridReport.ShowEditMenuItem = false;
            gridReport.UseMultyColumnSortHelper = false;
            gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                bandedGridViewReport});
            gridReport.DoubleClick += gridReport_DoubleClick;
            // 
            // bandedGridViewReport
            // 
            bandedGridViewReport.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.FocusedCell.BackColor");
            bandedGridViewReport.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.FocusedCell.ForeColor");
            bandedGridViewReport.Appearance.FocusedCell.Options.UseBackColor = true;
            bandedGridViewReport.Appearance.FocusedCell.Options.UseForeColor = true;
            bandedGridViewReport.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.FocusedRow.BackColor");
            bandedGridViewReport.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.FocusedRow.ForeColor");
            bandedGridViewReport.Appearance.FocusedRow.Options.UseBackColor = true;
            bandedGridViewReport.Appearance.FocusedRow.Options.UseForeColor = true;
            bandedGridViewReport.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.HideSelectionRow.BackColor");
            bandedGridViewReport.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.HideSelectionRow.ForeColor");
            bandedGridViewReport.Appearance.HideSelectionRow.Options.UseBackColor = true;
            bandedGridViewReport.Appearance.HideSelectionRow.Options.UseForeColor = true;
            bandedGridViewReport.Appearance.HorzLine.BackColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.HorzLine.BackColor");
            bandedGridViewReport.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.HorzLine.ForeColor");
            bandedGridViewReport.Appearance.HorzLine.Options.UseBackColor = true;
            bandedGridViewReport.Appearance.HorzLine.Options.UseForeColor = true;
            bandedGridViewReport.Appearance.OddRow.BackColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.OddRow.BackColor");
            bandedGridViewReport.Appearance.OddRow.Options.UseBackColor = true;
            bandedGridViewReport.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.SelectedRow.BackColor");
            bandedGridViewReport.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.SelectedRow.ForeColor");
            bandedGridViewReport.Appearance.SelectedRow.Options.UseBackColor = true;
            bandedGridViewReport.Appearance.SelectedRow.Options.UseForeColor = true;
            bandedGridViewReport.Appearance.VertLine.BackColor = (Color)resources.GetObject("bandedGridViewReport.Appearance.VertLine.BackColor");
            bandedGridViewReport.Appearance.VertLine.Options.UseBackColor = true;
            bandedGridViewReport.Bands.AddRange(new GridBand[] {
                gridBandProduct,
                gridBandOrder,
                gridBandActual,
                gridBandDeviations});
            bandedGridViewReport.Columns.AddRange(new BandedGridColumn[] {
                columnProduct,
                columnOrderNum,
                columnOrderAmount,
                columnOrderPrice,
                columnOrderDate,
                columnActualAmount,
                columnActualPrice,
                columnActualDate,
                columnInvoicesNums,
                columnSupplier,
                columnOrderDocumentDate,
                columnPriceDeviation,
                columnPriceDeviationPercent,
                columnAmountDeviation,
                columnAmountDeviationPercent,
                columnContainer});
            bandedGridViewReport.ExcelExportGridHeader = null;
            bandedGridViewReport.GridControl = gridReport;
            bandedGridViewReport.GroupSummary.AddRange(new GridSummaryItem[] {
                new GridGroupSummaryItem((SummaryItemType)resources.GetObject("bandedGridViewReport.GroupSummary"), resources.GetString("bandedGridViewReport.GroupSummary1"), columnActualAmount, resources.GetString("bandedGridViewReport.GroupSummary2")),
                new GridGroupSummaryItem((SummaryItemType)resources.GetObject("bandedGridViewReport.GroupSummary3"), resources.GetString("bandedGridViewReport.GroupSummary4"), columnOrderAmount, resources.GetString("bandedGridViewReport.GroupSummary5"))});
            bandedGridViewReport.Name = "bandedGridViewReport";
            bandedGridViewReport.OptionsFind.AlwaysVisible = true;
            bandedGridViewReport.OptionsFind.FindDelay = 800;
            bandedGridViewReport.OptionsFind.FindNullPrompt = "Поиск";
            bandedGridViewReport.OptionsFind.ShowFindButton = false;
            bandedGridViewReport.OptionsMenu.EnableColumnMenu = false;
            bandedGridViewReport.OptionsMenu.EnableFooterMenu = false;
            bandedGridViewReport.OptionsMenu.EnableGroupPanelMenu = false;
            bandedGridViewReport.OptionsView.AllowCellMerge = true;
            bandedGridViewReport.OptionsView.EnableAppearanceOddRow = true;
            bandedGridViewReport.OptionsView.ShowFooter = true;
            bandedGridViewReport.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            bandedGridViewReport.CellMerge += bandedGridViewReport_CellMerge;
            bandedGridViewReport.RowCellStyle += bandedGridViewReport_RowCellStyle;
            bandedGridViewReport.CustomSummaryCalculate += bandedGridViewReport_CustomSummaryCalculate;
            // 
            // gridBandProduct
            // 
            gridBandProduct.Columns.Add(columnOrderNum);
            gridBandProduct.Columns.Add(columnOrderDocumentDate);
            gridBandProduct.Columns.Add(columnSupplier);
            gridBandProduct.Columns.Add(columnInvoicesNums);
            gridBandProduct.Columns.Add(columnProduct);
            gridBandProduct.Columns.Add(columnContainer);
            resources.ApplyResources(gridBandProduct, "gridBandProduct");
            gridBandProduct.VisibleIndex = 0;
            // 
            // columnOrderNum
            // 
            columnOrderNum.BoundedDataId = null;
            resources.ApplyResources(columnOrderNum, "columnOrderNum");
            columnOrderNum.FieldName = "OrderNum";
            columnOrderNum.Name = "columnOrderNum";
            columnOrderNum.OptionsColumn.AllowEdit = false;
            columnOrderNum.SelectAllOnEnter = true;
            // 
            // columnOrderDocumentDate
            // 
            columnOrderDocumentDate.BoundedDataId = null;
            resources.ApplyResources(columnOrderDocumentDate, "columnOrderDocumentDate");
            columnOrderDocumentDate.DisplayFormat.FormatString = "d";
            columnOrderDocumentDate.DisplayFormat.FormatType = FormatType.DateTime;
            columnOrderDocumentDate.FieldName = "OrderDocumentDate";
            columnOrderDocumentDate.Name = "columnOrderDocumentDate";
            columnOrderDocumentDate.OptionsColumn.AllowEdit = false;
            columnOrderDocumentDate.SelectAllOnEnter = true;
            // 
            // columnSupplier
            // 
            columnSupplier.BoundedDataId = null;
            resources.ApplyResources(columnSupplier, "columnSupplier");
            columnSupplier.FieldName = "Supplier";
            columnSupplier.Name = "columnSupplier";
            columnSupplier.OptionsColumn.AllowEdit = false;
            columnSupplier.SelectAllOnEnter = true;
            // 
            // columnInvoicesNums
            // 
            columnInvoicesNums.BoundedDataId = null;
            resources.ApplyResources(columnInvoicesNums, "columnInvoicesNums");
            columnInvoicesNums.FieldName = "InvoicesNums";
            columnInvoicesNums.Name = "columnInvoicesNums";
            columnInvoicesNums.OptionsColumn.AllowEdit = false;
            columnInvoicesNums.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnInvoicesNums.SelectAllOnEnter = true;
            // 
            // columnProduct
            // 
            columnProduct.BoundedDataId = null;
            resources.ApplyResources(columnProduct, "columnProduct");
            columnProduct.FieldName = "Product";
            columnProduct.Name = "columnProduct";
            columnProduct.OptionsColumn.AllowEdit = false;
            columnProduct.SelectAllOnEnter = true;
            // 
            // columnContainer
            // 
            columnContainer.BoundedDataId = null;
            resources.ApplyResources(columnContainer, "columnContainer");
            columnContainer.FieldName = "Container";
            columnContainer.Name = "columnContainer";
            columnContainer.OptionsColumn.AllowEdit = false;
            columnContainer.SelectAllOnEnter = true;
            // 
            // gridBandOrder
            // 
            resources.ApplyResources(gridBandOrder, "gridBandOrder");
            gridBandOrder.Columns.Add(columnOrderDate);
            gridBandOrder.Columns.Add(columnOrderAmount);
            gridBandOrder.Columns.Add(columnOrderPrice);
            gridBandOrder.VisibleIndex = 1;
            // 
            // columnOrderDate
            // 
            columnOrderDate.BoundedDataId = null;
            resources.ApplyResources(columnOrderDate, "columnOrderDate");
            columnOrderDate.FieldName = "OrderDate";
            columnOrderDate.Name = "columnOrderDate";
            columnOrderDate.OptionsColumn.AllowEdit = false;
            columnOrderDate.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnOrderDate.SelectAllOnEnter = true;
            // 
            // columnOrderAmount
            // 
            columnOrderAmount.BoundedDataId = null;
            resources.ApplyResources(columnOrderAmount, "columnOrderAmount");
            columnOrderAmount.DisplayFormat.FormatString = "n3";
            columnOrderAmount.DisplayFormat.FormatType = FormatType.Numeric;
            columnOrderAmount.FieldName = "OrderAmount";
            columnOrderAmount.Name = "columnOrderAmount";
            columnOrderAmount.OptionsColumn.AllowEdit = false;
            columnOrderAmount.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnOrderAmount.SelectAllOnEnter = true;
            columnOrderAmount.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem((SummaryItemType)resources.GetObject("columnOrderAmount.Summary"), resources.GetString("columnOrderAmount.Summary1"), resources.GetString("columnOrderAmount.Summary2"))});
            // 
            // columnOrderPrice
            // 
            columnOrderPrice.BoundedDataId = null;
            resources.ApplyResources(columnOrderPrice, "columnOrderPrice");
            columnOrderPrice.DisplayFormat.FormatString = "n2";
            columnOrderPrice.DisplayFormat.FormatType = FormatType.Numeric;
            columnOrderPrice.FieldName = "OrderPrice";
            columnOrderPrice.Name = "columnOrderPrice";
            columnOrderPrice.OptionsColumn.AllowEdit = false;
            columnOrderPrice.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnOrderPrice.SelectAllOnEnter = true;
            // 
            // gridBandActual
            // 
            resources.ApplyResources(gridBandActual, "gridBandActual");
            gridBandActual.Columns.Add(columnActualDate);
            gridBandActual.Columns.Add(columnActualAmount);
            gridBandActual.Columns.Add(columnActualPrice);
            gridBandActual.VisibleIndex = 2;
            // 
            // columnActualDate
            // 
            columnActualDate.BoundedDataId = null;
            resources.ApplyResources(columnActualDate, "columnActualDate");
            columnActualDate.FieldName = "ActualDate";
            columnActualDate.Name = "columnActualDate";
            columnActualDate.OptionsColumn.AllowEdit = false;
            columnActualDate.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnActualDate.SelectAllOnEnter = true;
            // 
            // columnActualAmount
            // 
            columnActualAmount.BoundedDataId = null;
            resources.ApplyResources(columnActualAmount, "columnActualAmount");
            columnActualAmount.DisplayFormat.FormatString = "n3";
            columnActualAmount.DisplayFormat.FormatType = FormatType.Numeric;
            columnActualAmount.FieldName = "ActualAmount";
            columnActualAmount.Name = "columnActualAmount";
            columnActualAmount.OptionsColumn.AllowEdit = false;
            columnActualAmount.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnActualAmount.SelectAllOnEnter = true;
            columnActualAmount.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem((SummaryItemType)resources.GetObject("columnActualAmount.Summary"), resources.GetString("columnActualAmount.Summary1"), resources.GetString("columnActualAmount.Summary2"))});
            // 
            // columnActualPrice
            // 
            columnActualPrice.BoundedDataId = null;
            resources.ApplyResources(columnActualPrice, "columnActualPrice");
            columnActualPrice.DisplayFormat.FormatString = "n2";
            columnActualPrice.DisplayFormat.FormatType = FormatType.Numeric;
            columnActualPrice.FieldName = "ActualPrice";
            columnActualPrice.Name = "columnActualPrice";
            columnActualPrice.OptionsColumn.AllowEdit = false;
            columnActualPrice.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnActualPrice.SelectAllOnEnter = true;
            // 
            // gridBandDeviations
            // 
            resources.ApplyResources(gridBandDeviations, "gridBandDeviations");
            gridBandDeviations.Columns.Add(columnAmountDeviation);
            gridBandDeviations.Columns.Add(columnAmountDeviationPercent);
            gridBandDeviations.Columns.Add(columnPriceDeviation);
            gridBandDeviations.Columns.Add(columnPriceDeviationPercent);
            gridBandDeviations.VisibleIndex = 3;
            // 
            // columnAmountDeviation
            // 
            columnAmountDeviation.BoundedDataId = null;
            resources.ApplyResources(columnAmountDeviation, "columnAmountDeviation");
            columnAmountDeviation.DisplayFormat.FormatString = "n3";
            columnAmountDeviation.DisplayFormat.FormatType = FormatType.Numeric;
            columnAmountDeviation.FieldName = "AmountDeviation";
            columnAmountDeviation.Name = "columnAmountDeviation";
            columnAmountDeviation.OptionsColumn.AllowEdit = false;
            columnAmountDeviation.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnAmountDeviation.SelectAllOnEnter = true;
            // 
            // columnAmountDeviationPercent
            // 
            columnAmountDeviationPercent.BoundedDataId = null;
            resources.ApplyResources(columnAmountDeviationPercent, "columnAmountDeviationPercent");
            columnAmountDeviationPercent.DisplayFormat.FormatString = "p2";
            columnAmountDeviationPercent.DisplayFormat.FormatType = FormatType.Numeric;
            columnAmountDeviationPercent.FieldName = "AmountDeviationPercent";
            columnAmountDeviationPercent.Name = "columnAmountDeviationPercent";
            columnAmountDeviationPercent.OptionsColumn.AllowEdit = false;
            columnAmountDeviationPercent.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnAmountDeviationPercent.SelectAllOnEnter = true;
            // 
            // columnPriceDeviation
            // 
            columnPriceDeviation.BoundedDataId = null;
            resources.ApplyResources(columnPriceDeviation, "columnPriceDeviation");
            columnPriceDeviation.DisplayFormat.FormatString = "n2";
            columnPriceDeviation.DisplayFormat.FormatType = FormatType.Numeric;
            columnPriceDeviation.FieldName = "PriceDeviation";
            columnPriceDeviation.Name = "columnPriceDeviation";
            columnPriceDeviation.OptionsColumn.AllowEdit = false;
            columnPriceDeviation.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnPriceDeviation.SelectAllOnEnter = true;
            // 
            // columnPriceDeviationPercent
            // 
            columnPriceDeviationPercent.BoundedDataId = null;
            resources.ApplyResources(columnPriceDeviationPercent, "columnPriceDeviationPercent");
            columnPriceDeviationPercent.DisplayFormat.FormatString = "p2";
            columnPriceDeviationPercent.DisplayFormat.FormatType = FormatType.Numeric;
            columnPriceDeviationPercent.FieldName = "PriceDeviationPercent";
            columnPriceDeviationPercent.Name = "columnPriceDeviationPercent";
            columnPriceDeviationPercent.OptionsColumn.AllowEdit = false;
            columnPriceDeviationPercent.OptionsColumn.AllowGroup = DefaultBoolean.False;
            columnPriceDeviationPercent.SelectAllOnEnter = true;
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(tableLayoutMain, "tableLayoutMain");
            tableLayoutMain.Controls.Add(buttonUpdate, 2, 0);
            tableLayoutMain.Controls.Add(excelExportControl, 2, 1);
            tableLayoutMain.Controls.Add(tableLayoutParameters, 0, 0);
            tableLayoutMain.Name = "tableLayoutMain";
            // 
            // PurchasesDeviationsReportExternalControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(popupContainerDeviationsFilter);
            Controls.Add(gridReport);
            Controls.Add(tableLayoutMain);
            Name = "PurchasesDeviationsReportExternalControl";
            tableLayoutParameters.ResumeLayout(false);
            tableLayoutParameters.PerformLayout();
            ((ISupportInitialize)comboSuppliers.Properties).EndInit();
            ((ISupportInitialize)dropDownDeviationsFilter.Properties).EndInit();
            ((ISupportInitialize)popupContainerDeviationsFilter).EndInit();
            popupContainerDeviationsFilter.ResumeLayout(false);
            ((ISupportInitialize)treeViewDeviationsFilter).EndInit();
            ((ISupportInitialize)gridReport).EndInit();
            ((ISupportInitialize)bandedGridViewReport).EndInit();
            tableLayoutMain.ResumeLayout(false);
            tableLayoutMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
