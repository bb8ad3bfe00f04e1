/*
 * Shows a read-only grid of dish sales records. The grid is bound through a BindingSource to the
 * model's ListRecords, and two checkboxes are bound to the model's DisplayTime and
 * SeparateModifiers flags. When either checkbox changes, its handler first removes grouping and
 * sets column visibility, then asks the controller to rebuild the list. Rows are filtered by the
 * model and numbered in view order. The button sends records that have an amount, with the model's
 * date, to a cooking place task preview.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.PrintTemplates.Reports.CookingPlaceTask;

namespace Brarovo.UI
{
    public class DishesSalesControl : XtraUserControl
    {
        /// <summary>
        /// Handlers read the display flags from this model, not from the checkboxes.
        /// </summary>
        private readonly DishesSalesModel model;
        private readonly DishesSalesController controller;

        private IContainer components;
        private BrarovoGrid gridDishesSales;
        private BrarovoGridView gridViewDishesSales;
        private BindingSource bindingSource;
        private BrarovoGridColumn colProduct;
        private BrarovoGridColumn colAmount;
        private BrarovoGridColumn colStore;
        private BrarovoGridColumn colBrdType;
        private BrarovoGridColumn colTimeToPrepare;
        private BrarovoGridColumn colNumber;
        private ExcelExportControl excelExportControl;
        private BrarovoGridColumn colModifiers;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private CheckEdit chkDisplayTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private CheckEdit chkSeparateModifiers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BrarovoGridColumn colDateToPrepare;
        private BrarovoGridColumn colTimeToDeliver;
        private BrarovoGridColumn colDateToDeliver;
        private SimpleButton buttonCookingPlaceTasks;

        public DishesSalesControl(DishesSalesModel model, DishesSalesController controller)
        {
            InitializeComponent();
            this.model = model;
            this.controller = controller;
            // Replaces the design-time type with the live model, so the grid and both checkbox
            // bindings work on this instance.
            bindingSource.DataSource = model;
            excelExportControl.DataSource = gridDishesSales;
            colModifiers.Visible = !model.SeparateModifiers;
            SetDateTimeColumnsVisibility();
            // The click handler reads model.Date.Value, which is only valid when a date is set.
            buttonCookingPlaceTasks.Enabled = model.Date.HasValue;
        }

        public void LoadData()
        {
            // The report is prepared before the list is rebuilt from the model.
            controller.PrepareReport(model);
            controller.UpdateDataList(model);
        }

        private void gridViewDishesSales_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colNumber)
            {
                // Numbers follow the row's position in the sorted, filtered view, so the first
                // data row shows 1 (handle 0 plus 1), not its index in the source list.
                var rowHandle = gridViewDishesSales.GetRowHandle(e.ListSourceRowIndex);
                e.Value = rowHandle + 1;
            }
        }

        private void gridViewDishesSales_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            var record = model.ListRecords[e.ListSourceRow];
            // The model's rule is combined with the grid's own filter, so a row hidden by either
            // stays hidden.
            e.Visible &= model.IsRecordVisible(record);
            // Handled is set only for hidden rows, which leaves visible rows to the grid's
            // remaining filtering.
            if (!e.Visible)
                e.Handled = true;
        }

        private void SetSeparateModifiers()
        {
            // The modifiers column is about to be hidden, so any grouping by it is cleared first.
            if (model.SeparateModifiers && colModifiers.GroupIndex > -1) //сгруппированы блюда Brd с модификаторами
                colModifiers.GroupIndex = -1; //убрать группировку
            colModifiers.Visible = !model.SeparateModifiers;
            controller.UpdateDataList(model); //обновить данные
        }

        private void chkSeparateModifiers_CheckedChanged(object sender, EventArgs e)
        {
            SetSeparateModifiers();
        }

        private void SetDisplayTime()
        {
            if (!model.DisplayTime)
            {
                //Время не показывается. Если список сгруппирован по дате или времени, убрать группировку
                if (colDateToPrepare.GroupIndex > -1 || colTimeToPrepare.GroupIndex > -1 || colDateToDeliver.GroupIndex > -1 || colTimeToDeliver.GroupIndex > -1)
                {
                    // All four date and time columns are ungrouped together if any one of them is
                    // grouped.
                    colDateToPrepare.GroupIndex = colTimeToPrepare.GroupIndex = colDateToDeliver.GroupIndex = colTimeToDeliver.GroupIndex = -1;
                }
            }
            SetDateTimeColumnsVisibility();
            controller.UpdateDataList(model);
        }

        /// <summary>
        /// Also called from the constructor, so the initial column state matches the flag.
        /// </summary>
        private void SetDateTimeColumnsVisibility()
        {
            if (model.DisplayTime)
            {
                colDateToPrepare.Visible = colTimeToPrepare.Visible = colDateToDeliver.Visible = colTimeToDeliver.Visible = true;
            }
            else
            {
                colDateToPrepare.Visible = colTimeToPrepare.Visible = colDateToDeliver.Visible = colTimeToDeliver.Visible = false;
            }
        }

        private void chkDisplayTime_CheckedChanged(object sender, EventArgs e)
        {
            SetDisplayTime();
        }

        private void buttonCookingPlaceTasks_Click(object sender, EventArgs e)
        {
            // Records without an amount are skipped, and the query is passed on unevaluated.
            var products = model.ListRecords.Where(record => record.Amount.HasValue).Select(record => new Framework.Common.Pair<Data.Product, decimal>(record.Product, record.Amount.Value));
            CookingPlaceTaskControl.ShowInTab(model.Date.Value, products, CookingPlaceTaskBuildType.Preview, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The time and date column pairs share a field but differ in format. Date columns group by
        /// day, and the time columns cannot be grouped at all. Rows start sorted by amount in
        /// ascending order.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DishesSalesControl));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            this.gridDishesSales = new BrarovoGrid();
            this.bindingSource = new BindingSource();
            this.gridViewDishesSales = new BrarovoGridView();
            this.colNumber = new BrarovoGridColumn();
            this.colProduct = new BrarovoGridColumn();
            this.colModifiers = new BrarovoGridColumn();
            this.colAmount = new BrarovoGridColumn();
            this.colStore = new BrarovoGridColumn();
            this.colBrdType = new BrarovoGridColumn();
            this.colDateToPrepare = new BrarovoGridColumn();
            this.colTimeToPrepare = new BrarovoGridColumn();
            this.colDateToDeliver = new BrarovoGridColumn();
            this.colTimeToDeliver = new BrarovoGridColumn();
            this.excelExportControl = new ExcelExportControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkSeparateModifiers = new CheckEdit();
            this.chkDisplayTime = new CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonCookingPlaceTasks = new SimpleButton();
            ((ISupportInitialize)(this.gridDishesSales)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.gridViewDishesSales)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.chkSeparateModifiers.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkDisplayTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDishesSales
            // 
            resources.ApplyResources(this.gridDishesSales, "gridDishesSales");
            this.gridDishesSales.ColumnsRemovingAvailable = false;
            this.gridDishesSales.DataSource = this.bindingSource;
            this.gridDishesSales.DataMember = "ListRecords";
            this.gridDishesSales.MainView = this.gridViewDishesSales;
            this.gridDishesSales.MenuItemsFactory = defaultMenuItemsFactory;
            this.gridDishesSales.Name = "gridDishesSales";
            this.gridDishesSales.RestoreLayout = true;
            this.gridDishesSales.ShowAddMenuItem = false;
            this.gridDishesSales.ShowClipboardMenu = true;
            this.gridDishesSales.ShowContextMenu = true;
            this.gridDishesSales.ShowDeleteMenuItem = false;
            this.gridDishesSales.ShowEditMenuItem = false;
            this.gridDishesSales.UseFieldChooser = true;
            this.gridDishesSales.UseMultyColumnSortHelper = false;
            this.gridDishesSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDishesSales});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DishesSalesModel);
            // 
            // gridViewDishesSales
            // 
            this.gridViewDishesSales.AllowCopy = true;
            this.gridViewDishesSales.AllowCut = false;
            this.gridViewDishesSales.AllowPaste = false;
            this.gridViewDishesSales.Appearance.FocusedCell.BackColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.FocusedCell.BackColor")));
            this.gridViewDishesSales.Appearance.FocusedCell.ForeColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.FocusedCell.ForeColor")));
            this.gridViewDishesSales.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDishesSales.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDishesSales.Appearance.FocusedRow.BackColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.FocusedRow.BackColor")));
            this.gridViewDishesSales.Appearance.FocusedRow.ForeColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.FocusedRow.ForeColor")));
            this.gridViewDishesSales.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDishesSales.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDishesSales.Appearance.HideSelectionRow.BackColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.HideSelectionRow.BackColor")));
            this.gridViewDishesSales.Appearance.HideSelectionRow.ForeColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewDishesSales.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDishesSales.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDishesSales.Appearance.HorzLine.BackColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.HorzLine.BackColor")));
            this.gridViewDishesSales.Appearance.HorzLine.ForeColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.HorzLine.ForeColor")));
            this.gridViewDishesSales.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDishesSales.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewDishesSales.Appearance.OddRow.BackColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.OddRow.BackColor")));
            this.gridViewDishesSales.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDishesSales.Appearance.SelectedRow.BackColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.SelectedRow.BackColor")));
            this.gridViewDishesSales.Appearance.SelectedRow.ForeColor = ((Color)(resources.GetObject("gridViewDishesSales.Appearance.SelectedRow.ForeColor")));
            this.gridViewDishesSales.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDishesSales.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDishesSales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colProduct,
            this.colModifiers,
            this.colAmount,
            this.colStore,
            this.colBrdType,
            this.colDateToPrepare,
            this.colTimeToPrepare,
            this.colDateToDeliver,
            this.colTimeToDeliver});
            this.gridViewDishesSales.GridControl = this.gridDishesSales;
            this.gridViewDishesSales.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewDishesSales.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDishesSales.GroupSummary"))), resources.GetString("gridViewDishesSales.GroupSummary1"), this.colAmount, resources.GetString("gridViewDishesSales.GroupSummary2")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDishesSales.GroupSummary3"))), resources.GetString("gridViewDishesSales.GroupSummary4"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewDishesSales.GroupSummary5"))), resources.GetString("gridViewDishesSales.GroupSummary6"))});
            this.gridViewDishesSales.Name = "gridViewDishesSales";
            this.gridViewDishesSales.OptionsBehavior.Editable = false;
            this.gridViewDishesSales.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewDishesSales.OptionsBehavior.ReadOnly = true;
            this.gridViewDishesSales.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDishesSales.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDishesSales.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDishesSales.OptionsSelection.MultiSelect = true;
            this.gridViewDishesSales.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDishesSales.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDishesSales.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewDishesSales.OptionsView.ShowFooter = true;
            this.gridViewDishesSales.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAmount, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewDishesSales.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDishesSales_CustomUnboundColumnData);
            this.gridViewDishesSales.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewDishesSales_CustomRowFilter);
            // 
            // colNumber
            // 
            this.colNumber.BoundedDataId = null;
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "colNumber";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            this.colNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colNumber.Summary"))), resources.GetString("colNumber.Summary1"), resources.GetString("colNumber.Summary2"))});
            this.colNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colProduct
            // 
            this.colProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.colProduct, "colProduct");
            this.colProduct.FieldName = "Product";
            this.colProduct.Name = "colProduct";
            this.colProduct.OptionsColumn.AllowEdit = false;
            this.colProduct.OptionsColumn.ReadOnly = true;
            // 
            // colModifiers
            // 
            this.colModifiers.AllowCopy = false;
            this.colModifiers.BoundedDataId = null;
            resources.ApplyResources(this.colModifiers, "colModifiers");
            this.colModifiers.FieldName = "Modifiers";
            this.colModifiers.Name = "colModifiers";
            this.colModifiers.OptionsColumn.AllowEdit = false;
            this.colModifiers.OptionsColumn.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.BoundedDataId = "ProductCount";
            resources.ApplyResources(this.colAmount, "colAmount");
            this.colAmount.DisplayFormat.FormatString = "f3";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colAmount.Summary"))), resources.GetString("colAmount.Summary1"), resources.GetString("colAmount.Summary2"))});
            // 
            // colStore
            // 
            this.colStore.BoundedDataId = "Store";
            resources.ApplyResources(this.colStore, "colStore");
            this.colStore.FieldName = "Store";
            this.colStore.Name = "colStore";
            this.colStore.OptionsColumn.AllowEdit = false;
            this.colStore.OptionsColumn.ReadOnly = true;
            // 
            // colBrdType
            // 
            this.colBrdType.BoundedDataId = null;
            resources.ApplyResources(this.colBrdType, "colBrdType");
            this.colBrdType.FieldName = "BrdType";
            this.colBrdType.Name = "colBrdType";
            this.colBrdType.OptionsColumn.AllowEdit = false;
            this.colBrdType.OptionsColumn.ReadOnly = true;
            // 
            // colDateToPrepare
            // 
            this.colDateToPrepare.BoundedDataId = null;
            resources.ApplyResources(this.colDateToPrepare, "colDateToPrepare");
            this.colDateToPrepare.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colDateToPrepare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateToPrepare.FieldName = "DateTimeToPrepare";
            this.colDateToPrepare.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.colDateToPrepare.Name = "colDateToPrepare";
            this.colDateToPrepare.OptionsColumn.AllowEdit = false;
            this.colDateToPrepare.OptionsColumn.ReadOnly = true;
            // 
            // colTimeToPrepare
            // 
            this.colTimeToPrepare.BoundedDataId = null;
            resources.ApplyResources(this.colTimeToPrepare, "colTimeToPrepare");
            this.colTimeToPrepare.DisplayFormat.FormatString = "HH:mm";
            this.colTimeToPrepare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeToPrepare.FieldName = "DateTimeToPrepare";
            this.colTimeToPrepare.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.colTimeToPrepare.Name = "colTimeToPrepare";
            this.colTimeToPrepare.OptionsColumn.AllowEdit = false;
            this.colTimeToPrepare.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTimeToPrepare.OptionsColumn.ReadOnly = true;
            // 
            // colDateToDeliver
            // 
            this.colDateToDeliver.BoundedDataId = null;
            resources.ApplyResources(this.colDateToDeliver, "colDateToDeliver");
            this.colDateToDeliver.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colDateToDeliver.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateToDeliver.FieldName = "DateTimeToDeliver";
            this.colDateToDeliver.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.colDateToDeliver.Name = "colDateToDeliver";
            this.colDateToDeliver.OptionsColumn.AllowEdit = false;
            this.colDateToDeliver.OptionsColumn.ReadOnly = true;
            // 
            // colTimeToDeliver
            // 
            this.colTimeToDeliver.BoundedDataId = null;
            resources.ApplyResources(this.colTimeToDeliver, "colTimeToDeliver");
            this.colTimeToDeliver.DisplayFormat.FormatString = "HH:mm";
            this.colTimeToDeliver.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeToDeliver.FieldName = "DateTimeToDeliver";
            this.colTimeToDeliver.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.colTimeToDeliver.Name = "colTimeToDeliver";
            this.colTimeToDeliver.OptionsColumn.AllowEdit = false;
            this.colTimeToDeliver.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTimeToDeliver.OptionsColumn.ReadOnly = true;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.chkSeparateModifiers);
            this.layoutControl1.Controls.Add(this.chkDisplayTime);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // chkSeparateModifiers
            // 
            this.chkSeparateModifiers.DataBindings.Add(new Binding("EditValue", this.bindingSource, "SeparateModifiers", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkSeparateModifiers, "chkSeparateModifiers");
            this.chkSeparateModifiers.Name = "chkSeparateModifiers";
            this.chkSeparateModifiers.Properties.Caption = resources.GetString("chkSeparateModifiers.Properties.Caption");
            this.chkSeparateModifiers.StyleController = this.layoutControl1;
            this.chkSeparateModifiers.CheckedChanged += new EventHandler(this.chkSeparateModifiers_CheckedChanged);
            // 
            // chkDisplayTime
            // 
            this.chkDisplayTime.DataBindings.Add(new Binding("EditValue", this.bindingSource, "DisplayTime", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkDisplayTime, "chkDisplayTime");
            this.chkDisplayTime.Name = "chkDisplayTime";
            this.chkDisplayTime.Properties.Caption = resources.GetString("chkDisplayTime.Properties.Caption");
            this.chkDisplayTime.StyleController = this.layoutControl1;
            this.chkDisplayTime.CheckedChanged += new EventHandler(this.chkDisplayTime_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(406, 25);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkDisplayTime;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(174, 25);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkSeparateModifiers;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new Point(174, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(222, 25);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // buttonCookingPlaceTasks
            // 
            resources.ApplyResources(this.buttonCookingPlaceTasks, "buttonCookingPlaceTasks");
            this.buttonCookingPlaceTasks.Name = "buttonCookingPlaceTasks";
            this.buttonCookingPlaceTasks.Click += new EventHandler(this.buttonCookingPlaceTasks_Click);
            // 
            // DishesSalesControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonCookingPlaceTasks);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.excelExportControl);
            this.Controls.Add(this.gridDishesSales);
            this.MinimumSize = new Size(640, 280);
            this.Name = "DishesSalesControl";
            ((ISupportInitialize)(this.gridDishesSales)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.gridViewDishesSales)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.chkSeparateModifiers.Properties)).EndInit();
            ((ISupportInitialize)(this.chkDisplayTime.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
