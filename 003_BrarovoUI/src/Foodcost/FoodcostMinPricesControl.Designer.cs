using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Brarovo.UI.Foodcost
{
	partial class FoodcostMinPricesControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodcostMinPricesControl));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.gridPriceLists = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridViewPriceLists = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnSupplierProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnSupplier = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnPricePerUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnContainer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnSource = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.labelHeader = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.gridPriceLists)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPriceLists)).BeginInit();
			this.SuspendLayout();
			// 
			// gridPriceLists
			// 
			this.gridPriceLists.ColumnsRemovingAvailable = true;
			resources.ApplyResources(this.gridPriceLists, "gridPriceLists");
			this.gridPriceLists.MainView = this.gridViewPriceLists;
			this.gridPriceLists.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridPriceLists.Name = "gridPriceLists";
			this.gridPriceLists.RestoreLayout = true;
			this.gridPriceLists.ShowAddMenuItem = false;
			this.gridPriceLists.ShowClipboardMenu = false;
			this.gridPriceLists.ShowContextMenu = false;
			this.gridPriceLists.ShowDeleteMenuItem = false;
			this.gridPriceLists.ShowEditMenuItem = false;
			this.gridPriceLists.UseMultyColumnSortHelper = false;
			this.gridPriceLists.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPriceLists});
			// 
			// gridViewPriceLists
			// 
			this.gridViewPriceLists.AllowCopy = false;
			this.gridViewPriceLists.AllowCut = false;
			this.gridViewPriceLists.AllowPaste = false;
			this.gridViewPriceLists.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.FocusedCell.BackColor")));
			this.gridViewPriceLists.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.FocusedCell.ForeColor")));
			this.gridViewPriceLists.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewPriceLists.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewPriceLists.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.FocusedRow.BackColor")));
			this.gridViewPriceLists.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.FocusedRow.ForeColor")));
			this.gridViewPriceLists.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewPriceLists.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewPriceLists.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.HideSelectionRow.BackColor")));
			this.gridViewPriceLists.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.HideSelectionRow.ForeColor")));
			this.gridViewPriceLists.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewPriceLists.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewPriceLists.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.HorzLine.BackColor")));
			this.gridViewPriceLists.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.HorzLine.ForeColor")));
			this.gridViewPriceLists.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewPriceLists.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewPriceLists.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.OddRow.BackColor")));
			this.gridViewPriceLists.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewPriceLists.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.SelectedRow.BackColor")));
			this.gridViewPriceLists.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPriceLists.Appearance.SelectedRow.ForeColor")));
			this.gridViewPriceLists.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewPriceLists.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewPriceLists.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnProduct,
            this.columnSupplierProduct,
            this.columnSupplier,
            this.columnPricePerUnit,
            this.columnContainer,
            this.columnPrice,
            this.columnDate,
            this.columnSource});
			this.gridViewPriceLists.ExcelExportGridHeader = null;
			this.gridViewPriceLists.GridControl = this.gridPriceLists;
			this.gridViewPriceLists.Name = "gridViewPriceLists";
			this.gridViewPriceLists.OptionsClipboard.AllowCopy = DefaultBoolean.True;
			this.gridViewPriceLists.OptionsClipboard.AllowExcelFormat = DefaultBoolean.True;
			this.gridViewPriceLists.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
			this.gridViewPriceLists.OptionsMenu.EnableColumnMenu = false;
			this.gridViewPriceLists.OptionsMenu.EnableFooterMenu = false;
			this.gridViewPriceLists.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewPriceLists.OptionsSelection.MultiSelect = true;
			this.gridViewPriceLists.OptionsView.ColumnAutoWidth = false;
			this.gridViewPriceLists.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewPriceLists.OptionsView.ShowGroupPanel = false;
			// 
			// columnProduct
			// 
			this.columnProduct.BoundedDataId = null;
			resources.ApplyResources(this.columnProduct, "columnProduct");
			this.columnProduct.FieldName = "Product";
			this.columnProduct.Name = "columnProduct";
			this.columnProduct.OptionsColumn.AllowEdit = false;
			// 
			// columnSupplierProduct
			// 
			this.columnSupplierProduct.BoundedDataId = null;
			resources.ApplyResources(this.columnSupplierProduct, "columnSupplierProduct");
			this.columnSupplierProduct.FieldName = "SupplierProduct";
			this.columnSupplierProduct.Name = "columnSupplierProduct";
			this.columnSupplierProduct.OptionsColumn.AllowEdit = false;
			// 
			// columnSupplier
			// 
			this.columnSupplier.BoundedDataId = null;
			resources.ApplyResources(this.columnSupplier, "columnSupplier");
			this.columnSupplier.FieldName = "Supplier";
			this.columnSupplier.Name = "columnSupplier";
			this.columnSupplier.OptionsColumn.AllowEdit = false;
			// 
			// columnPricePerUnit
			// 
			this.columnPricePerUnit.BoundedDataId = null;
			resources.ApplyResources(this.columnPricePerUnit, "columnPricePerUnit");
			this.columnPricePerUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnPricePerUnit.FieldName = "PricePerUnit";
			this.columnPricePerUnit.Name = "columnPricePerUnit";
			this.columnPricePerUnit.OptionsColumn.AllowEdit = false;
			// 
			// columnContainer
			// 
			this.columnContainer.BoundedDataId = null;
			resources.ApplyResources(this.columnContainer, "columnContainer");
			this.columnContainer.FieldName = "Container";
			this.columnContainer.Name = "columnContainer";
			// 
			// columnPrice
			// 
			this.columnPrice.BoundedDataId = null;
			resources.ApplyResources(this.columnPrice, "columnPrice");
			this.columnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnPrice.FieldName = "Price";
			this.columnPrice.Name = "columnPrice";
			// 
			// columnDate
			// 
			this.columnDate.BoundedDataId = null;
			resources.ApplyResources(this.columnDate, "columnDate");
			this.columnDate.FieldName = "Date";
			this.columnDate.Name = "columnDate";
			this.columnDate.OptionsColumn.AllowEdit = false;
			// 
			// columnSource
			// 
			this.columnSource.BoundedDataId = null;
			resources.ApplyResources(this.columnSource, "columnSource");
			this.columnSource.FieldName = "Source";
			this.columnSource.Name = "columnSource";
			this.columnSource.OptionsColumn.AllowEdit = false;
			// 
			// labelHeader
			// 
			this.labelHeader.AllowHtmlString = true;
			resources.ApplyResources(this.labelHeader, "labelHeader");
			this.labelHeader.Name = "labelHeader";
			// 
			// FoodcostMinPricesControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridPriceLists);
			this.Controls.Add(this.labelHeader);
			this.Name = "FoodcostMinPricesControl";
			((System.ComponentModel.ISupportInitialize)(this.gridPriceLists)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPriceLists)).EndInit();
			this.ResumeLayout(false);

		}

		private Common.Controls.BrarovoGrid.BrarovoGrid gridPriceLists;
		private Common.Controls.BrarovoGrid.BrarovoGridView gridViewPriceLists;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnProduct;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnSupplierProduct;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnSupplier;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnPricePerUnit;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnDate;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnSource;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnContainer;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnPrice;
		private DevExpress.XtraEditors.LabelControl labelHeader;

		#endregion
	}
}
