namespace Brarovo.UI
{
	partial class GoodsSalesForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsSalesForm));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.gridCtrlGoods = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridViewGoods = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.columnCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnMeasureUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnCurrency = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnFullPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnCostPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnFullCostPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnProductType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnProductGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnProductCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnAccountingCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnDiscount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnFullPriceWithoutDiscount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnFullPriceWithoutNDS = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnNDSSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnNDSPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlGoods)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewGoods)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.excelExportControl);
			this.panelControl1.Controls.Add(this.btnClose);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// excelExportControl
			// 
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.DataSource = this.gridCtrlGoods;
			this.excelExportControl.Header = null;
			this.excelExportControl.Name = "excelExportControl";
			// 
			// gridCtrlGoods
			// 
			this.gridCtrlGoods.ColumnsRemovingAvailable = true;
			resources.ApplyResources(this.gridCtrlGoods, "gridCtrlGoods");
			this.gridCtrlGoods.MainView = this.gridViewGoods;
			this.gridCtrlGoods.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridCtrlGoods.Name = "gridCtrlGoods";
			this.gridCtrlGoods.RestoreLayout = true;
			this.gridCtrlGoods.ShowAddMenuItem = false;
			this.gridCtrlGoods.ShowClipboardMenu = false;
			this.gridCtrlGoods.ShowContextMenu = true;
			this.gridCtrlGoods.ShowDeleteMenuItem = false;
			this.gridCtrlGoods.ShowEditMenuItem = false;
			this.gridCtrlGoods.UseFieldChooser = true;
			this.gridCtrlGoods.UseMultyColumnSortHelper = false;
			this.gridCtrlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGoods});
			// 
			// gridViewGoods
			// 
			this.gridViewGoods.AllowCopy = false;
			this.gridViewGoods.AllowCut = false;
			this.gridViewGoods.AllowPaste = false;
			this.gridViewGoods.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.FocusedCell.BackColor")));
			this.gridViewGoods.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.FocusedCell.ForeColor")));
			this.gridViewGoods.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewGoods.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewGoods.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.FocusedRow.BackColor")));
			this.gridViewGoods.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.FocusedRow.ForeColor")));
			this.gridViewGoods.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewGoods.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewGoods.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.HideSelectionRow.BackColor")));
			this.gridViewGoods.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.HideSelectionRow.ForeColor")));
			this.gridViewGoods.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewGoods.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewGoods.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.HorzLine.BackColor")));
			this.gridViewGoods.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.HorzLine.ForeColor")));
			this.gridViewGoods.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewGoods.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewGoods.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.OddRow.BackColor")));
			this.gridViewGoods.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewGoods.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.SelectedRow.BackColor")));
			this.gridViewGoods.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGoods.Appearance.SelectedRow.ForeColor")));
			this.gridViewGoods.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewGoods.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnCode,
            this.columnName,
            this.columnMeasureUnit,
            this.columnAmount,
            this.columnCurrency,
            this.columnPrice,
            this.columnFullPrice,
            this.columnCostPrice,
            this.columnFullCostPrice,
            this.columnProductType,
            this.columnProductGroup,
            this.columnProductCategory,
            this.columnAccountingCategory,
            this.columnDiscount,
            this.columnFullPriceWithoutDiscount,
            this.columnFullPriceWithoutNDS,
            this.columnNDSSum,
            this.columnNDSPercent});
			this.gridViewGoods.GridControl = this.gridCtrlGoods;
			this.gridViewGoods.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridViewGoods.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewGoods.GroupSummary"))), resources.GetString("gridViewGoods.GroupSummary1"), this.columnFullPrice, resources.GetString("gridViewGoods.GroupSummary2")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewGoods.GroupSummary3"))), resources.GetString("gridViewGoods.GroupSummary4"), this.columnFullCostPrice, resources.GetString("gridViewGoods.GroupSummary5")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewGoods.GroupSummary6"))), resources.GetString("gridViewGoods.GroupSummary7"), this.columnDiscount, resources.GetString("gridViewGoods.GroupSummary8")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewGoods.GroupSummary9"))), resources.GetString("gridViewGoods.GroupSummary10"), this.columnFullPriceWithoutDiscount, resources.GetString("gridViewGoods.GroupSummary11")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewGoods.GroupSummary12"))), resources.GetString("gridViewGoods.GroupSummary13"), this.columnFullPriceWithoutNDS, resources.GetString("gridViewGoods.GroupSummary14")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewGoods.GroupSummary15"))), resources.GetString("gridViewGoods.GroupSummary16"), this.columnNDSSum, resources.GetString("gridViewGoods.GroupSummary17"))});
			this.gridViewGoods.Name = "gridViewGoods";
			this.gridViewGoods.OptionsBehavior.AutoPopulateColumns = false;
			this.gridViewGoods.OptionsBehavior.Editable = false;
			this.gridViewGoods.OptionsMenu.EnableColumnMenu = false;
			this.gridViewGoods.OptionsMenu.EnableFooterMenu = false;
			this.gridViewGoods.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewGoods.OptionsView.ColumnAutoWidth = false;
			this.gridViewGoods.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewGoods.OptionsView.ShowAutoFilterRow = true;
			this.gridViewGoods.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
			this.gridViewGoods.OptionsView.ShowFooter = true;
			// 
			// columnCode
			// 
			resources.ApplyResources(this.columnCode, "columnCode");
			this.columnCode.FieldName = "ProductCode";
			this.columnCode.Name = "columnCode";
			// 
			// columnName
			// 
			resources.ApplyResources(this.columnName, "columnName");
			this.columnName.FieldName = "ProductName";
			this.columnName.Name = "columnName";
			// 
			// columnMeasureUnit
			// 
			this.columnMeasureUnit.BoundedDataId = null;
			resources.ApplyResources(this.columnMeasureUnit, "columnMeasureUnit");
			this.columnMeasureUnit.FieldName = "MeasureUnitAsString";
			this.columnMeasureUnit.Name = "columnMeasureUnit";
			// 
			// columnAmount
			// 
			this.columnAmount.BoundedDataId = null;
			resources.ApplyResources(this.columnAmount, "columnAmount");
			this.columnAmount.DisplayFormat.FormatString = "n3";
			this.columnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnAmount.FieldName = "FormattedAmount";
			this.columnAmount.GroupFormat.FormatString = "n3";
			this.columnAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnAmount.Name = "columnAmount";
			// 
			// columnCurrency
			// 
			this.columnCurrency.BoundedDataId = null;
			resources.ApplyResources(this.columnCurrency, "columnCurrency");
			this.columnCurrency.FieldName = "Currency";
			this.columnCurrency.Name = "columnCurrency";
			// 
			// columnPrice
			// 
			this.columnPrice.BoundedDataId = null;
			resources.ApplyResources(this.columnPrice, "columnPrice");
			this.columnPrice.DisplayFormat.FormatString = "n2";
			this.columnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnPrice.FieldName = "Price";
			this.columnPrice.GroupFormat.FormatString = "n2";
			this.columnPrice.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnPrice.Name = "columnPrice";
			// 
			// columnFullPrice
			// 
			this.columnFullPrice.BoundedDataId = null;
			resources.ApplyResources(this.columnFullPrice, "columnFullPrice");
			this.columnFullPrice.DisplayFormat.FormatString = "n2";
			this.columnFullPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnFullPrice.FieldName = "FullPrice";
			this.columnFullPrice.GroupFormat.FormatString = "n2";
			this.columnFullPrice.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnFullPrice.Name = "columnFullPrice";
			this.columnFullPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnFullPrice.Summary"))), resources.GetString("columnFullPrice.Summary1"), resources.GetString("columnFullPrice.Summary2"))});
			// 
			// columnCostPrice
			// 
			this.columnCostPrice.BoundedDataId = null;
			resources.ApplyResources(this.columnCostPrice, "columnCostPrice");
			this.columnCostPrice.DisplayFormat.FormatString = "n2";
			this.columnCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnCostPrice.FieldName = "CostPrice";
			this.columnCostPrice.GroupFormat.FormatString = "n2";
			this.columnCostPrice.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnCostPrice.Name = "columnCostPrice";
			// 
			// columnFullCostPrice
			// 
			this.columnFullCostPrice.BoundedDataId = null;
			resources.ApplyResources(this.columnFullCostPrice, "columnFullCostPrice");
			this.columnFullCostPrice.DisplayFormat.FormatString = "n2";
			this.columnFullCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnFullCostPrice.FieldName = "FullCostPrice";
			this.columnFullCostPrice.GroupFormat.FormatString = "n2";
			this.columnFullCostPrice.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnFullCostPrice.Name = "columnFullCostPrice";
			this.columnFullCostPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnFullCostPrice.Summary"))), resources.GetString("columnFullCostPrice.Summary1"), resources.GetString("columnFullCostPrice.Summary2"))});
			// 
			// columnProductType
			// 
			this.columnProductType.BoundedDataId = null;
			resources.ApplyResources(this.columnProductType, "columnProductType");
			this.columnProductType.FieldName = "ProductTypeAsString";
			this.columnProductType.Name = "columnProductType";
			// 
			// columnProductGroup
			// 
			this.columnProductGroup.BoundedDataId = null;
			resources.ApplyResources(this.columnProductGroup, "columnProductGroup");
			this.columnProductGroup.FieldName = "ProductGroup";
			this.columnProductGroup.Name = "columnProductGroup";
			// 
			// columnProductCategory
			// 
			this.columnProductCategory.BoundedDataId = null;
			resources.ApplyResources(this.columnProductCategory, "columnProductCategory");
			this.columnProductCategory.FieldName = "ProductCategoryAsString";
			this.columnProductCategory.Name = "columnProductCategory";
			// 
			// columnAccountingCategory
			// 
			this.columnAccountingCategory.BoundedDataId = null;
			resources.ApplyResources(this.columnAccountingCategory, "columnAccountingCategory");
			this.columnAccountingCategory.FieldName = "AccountingCategoryAsString";
			this.columnAccountingCategory.Name = "columnAccountingCategory";
			// 
			// columnDiscount
			// 
			this.columnDiscount.BoundedDataId = null;
			resources.ApplyResources(this.columnDiscount, "columnDiscount");
			this.columnDiscount.DisplayFormat.FormatString = "n2";
			this.columnDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnDiscount.FieldName = "Discount";
			this.columnDiscount.GroupFormat.FormatString = "n2";
			this.columnDiscount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnDiscount.Name = "columnDiscount";
			this.columnDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnDiscount.Summary"))), resources.GetString("columnDiscount.Summary1"), resources.GetString("columnDiscount.Summary2"))});
			// 
			// columnFullPriceWithoutDiscount
			// 
			this.columnFullPriceWithoutDiscount.BoundedDataId = null;
			resources.ApplyResources(this.columnFullPriceWithoutDiscount, "columnFullPriceWithoutDiscount");
			this.columnFullPriceWithoutDiscount.DisplayFormat.FormatString = "n2";
			this.columnFullPriceWithoutDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnFullPriceWithoutDiscount.FieldName = "FullPriceWithoutDiscount";
			this.columnFullPriceWithoutDiscount.GroupFormat.FormatString = "n2";
			this.columnFullPriceWithoutDiscount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnFullPriceWithoutDiscount.Name = "columnFullPriceWithoutDiscount";
			this.columnFullPriceWithoutDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnFullPriceWithoutDiscount.Summary"))), resources.GetString("columnFullPriceWithoutDiscount.Summary1"), resources.GetString("columnFullPriceWithoutDiscount.Summary2"))});
			// 
			// columnFullPriceWithoutNDS
			// 
			this.columnFullPriceWithoutNDS.BoundedDataId = null;
			resources.ApplyResources(this.columnFullPriceWithoutNDS, "columnFullPriceWithoutNDS");
			this.columnFullPriceWithoutNDS.DisplayFormat.FormatString = "n2";
			this.columnFullPriceWithoutNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnFullPriceWithoutNDS.FieldName = "FullPriceWithoutNDS";
			this.columnFullPriceWithoutNDS.GroupFormat.FormatString = "n2";
			this.columnFullPriceWithoutNDS.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnFullPriceWithoutNDS.Name = "columnFullPriceWithoutNDS";
			this.columnFullPriceWithoutNDS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnFullPriceWithoutNDS.Summary"))), resources.GetString("columnFullPriceWithoutNDS.Summary1"), resources.GetString("columnFullPriceWithoutNDS.Summary2"))});
			// 
			// columnNDSSum
			// 
			this.columnNDSSum.BoundedDataId = null;
			resources.ApplyResources(this.columnNDSSum, "columnNDSSum");
			this.columnNDSSum.DisplayFormat.FormatString = "n2";
			this.columnNDSSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnNDSSum.FieldName = "NDSSum";
			this.columnNDSSum.GroupFormat.FormatString = "n2";
			this.columnNDSSum.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnNDSSum.Name = "columnNDSSum";
			this.columnNDSSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnNDSSum.Summary"))), resources.GetString("columnNDSSum.Summary1"), resources.GetString("columnNDSSum.Summary2"))});
			// 
			// columnNDSPercent
			// 
			this.columnNDSPercent.BoundedDataId = null;
			resources.ApplyResources(this.columnNDSPercent, "columnNDSPercent");
			this.columnNDSPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnNDSPercent.FieldName = "NDSPercent";
			this.columnNDSPercent.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnNDSPercent.Name = "columnNDSPercent";
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Name = "btnClose";
			// 
			// GoodsSalesForm
			// 
			this.AcceptButton = this.btnClose;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridCtrlGoods);
			this.Controls.Add(this.panelControl1);
			this.Name = "GoodsSalesForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlGoods)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewGoods)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private Common.ExcelExportControl excelExportControl;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private Common.Controls.BrarovoGrid.BrarovoGrid gridCtrlGoods;
		private Common.Controls.BrarovoGrid.BrarovoGridView gridViewGoods;
		private DevExpress.XtraGrid.Columns.GridColumn columnCode;
		private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnMeasureUnit;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmount;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnPrice;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnFullPrice;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnCostPrice;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnFullCostPrice;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductCategory;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductType;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnAccountingCategory;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnDiscount;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnCurrency;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnFullPriceWithoutDiscount;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnNDSSum;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnNDSPercent;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnFullPriceWithoutNDS;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductGroup;
	}
}
