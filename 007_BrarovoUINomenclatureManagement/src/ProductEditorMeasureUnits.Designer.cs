namespace Brarovo.UI.NomenclatureManagement
{
	partial class ProductEditorMeasureUnits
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.Columns.GridColumn weightContainer;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorMeasureUnits));
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.splitPanel = new DevExpress.XtraEditors.SplitContainerControl();
			this.brarovoGridMesaureUnits = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridUseBalance = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.repositoryItemTextEditNum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.muOnlyWeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.weightGross = new DevExpress.XtraGrid.Columns.GridColumn();
			this.brarovoTextEditQuantity = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			this.weightMesureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.weightPack = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnOneUnitWeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnUseInFront = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.checkEditUseInFront = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridMainView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.num = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.minWeightContainer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.brarovoTextEditWeight = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			this.maxWeightContainer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.quantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.measureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.productEditorBarcode = new ProductEditorBarcode();
			this.muOnlyVolume = new DevExpress.XtraGrid.Columns.GridColumn();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteOrRestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkUseBalance = new DevExpress.XtraEditors.CheckEdit();
			this.labelMainMeasureUnit = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxMainMeasureUnit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelDensity = new DevExpress.XtraEditors.LabelControl();
			this.brarovoTextEditOneKGWeght = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.buttonCalculate = new DevExpress.XtraEditors.SimpleButton();
			this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.checkEditUseRange = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditBalanceForSell = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.checkEditCanChangeAmountCookedDish = new DevExpress.XtraEditors.CheckEdit();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblMesureUnitCapacityTitle = new DevExpress.XtraEditors.LabelControl();
			this.edtMesureUnitCapacity = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			weightContainer = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel)).BeginInit();
			this.splitPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.brarovoGridMesaureUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridUseBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditQuantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseInFront)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMainView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditWeight)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkUseBalance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxMainMeasureUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditOneKGWeght.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseRange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditBalanceForSell.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCanChangeAmountCookedDish.Properties)).BeginInit();
			this.flowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtMesureUnitCapacity.Properties)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// weightContainer
			// 
			resources.ApplyResources(weightContainer, "weightContainer");
			weightContainer.ColumnEdit = this.brarovoTextEditQuantity;
			weightContainer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			weightContainer.FieldName = "WeightContainer";
			weightContainer.Name = "weightContainer";
			weightContainer.OptionsColumn.AllowMove = false;
			weightContainer.OptionsColumn.AllowSize = false;
			weightContainer.OptionsColumn.FixedWidth = true;
			weightContainer.OptionsFilter.AllowAutoFilter = false;
			weightContainer.OptionsFilter.AllowFilter = false;
			// 
			// splitPanel
			// 
			resources.ApplyResources(this.splitPanel, "splitPanel");
			this.splitPanel.Horizontal = false;
			this.splitPanel.Name = "splitPanel";
			this.splitPanel.Panel1.Controls.Add(this.brarovoGridMesaureUnits);
			resources.ApplyResources(this.splitPanel.Panel1, "splitPanel.Panel1");
			this.splitPanel.Panel2.Controls.Add(this.productEditorBarcode);
			resources.ApplyResources(this.splitPanel.Panel2, "splitPanel.Panel2");
			this.splitPanel.SplitterPosition = 111;
			// 
			// brarovoGridMesaureUnits
			// 
			this.brarovoGridMesaureUnits.ColumnsRemovingAvailable = false;
			this.brarovoGridMesaureUnits.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.brarovoGridMesaureUnits, "brarovoGridMesaureUnits");
			gridLevelNode1.LevelTemplate = this.gridUseBalance;
			gridLevelNode1.RelationName = "UseBalance";
			this.brarovoGridMesaureUnits.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.brarovoGridMesaureUnits.MainView = this.gridMainView;
			this.brarovoGridMesaureUnits.MenuItemsFactory = defaultMenuItemsFactory1;
			this.brarovoGridMesaureUnits.Name = "brarovoGridMesaureUnits";
			this.brarovoGridMesaureUnits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.checkEditUseInFront,
			this.brarovoTextEditWeight,
			this.brarovoTextEditQuantity,
			this.repositoryItemTextEditNum});
			this.brarovoGridMesaureUnits.RestoreLayout = true;
			this.brarovoGridMesaureUnits.ShowAddMenuItem = false;
			this.brarovoGridMesaureUnits.ShowClipboardMenu = false;
			this.brarovoGridMesaureUnits.ShowContextMenu = false;
			this.brarovoGridMesaureUnits.ShowDeleteMenuItem = false;
			this.brarovoGridMesaureUnits.ShowEditMenuItem = false;
			this.brarovoGridMesaureUnits.UseMultyColumnSortHelper = false;
			this.brarovoGridMesaureUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridUseBalance,
			this.gridMainView});
			this.brarovoGridMesaureUnits.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.brarovoGridMesaureUnits_ProcessGridKey);
			// 
			// gridUseBalance
			// 
			this.gridUseBalance.ActiveFilterEnabled = false;
			this.gridUseBalance.AllowCopy = false;
			this.gridUseBalance.AllowCut = false;
			this.gridUseBalance.AllowPaste = false;
			this.gridUseBalance.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.FocusedCell.BackColor")));
			this.gridUseBalance.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.FocusedCell.ForeColor")));
			this.gridUseBalance.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridUseBalance.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridUseBalance.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.FocusedRow.BackColor")));
			this.gridUseBalance.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.FocusedRow.ForeColor")));
			this.gridUseBalance.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridUseBalance.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridUseBalance.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.HideSelectionRow.BackColor")));
			this.gridUseBalance.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.HideSelectionRow.ForeColor")));
			this.gridUseBalance.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridUseBalance.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridUseBalance.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.HorzLine.BackColor")));
			this.gridUseBalance.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.HorzLine.ForeColor")));
			this.gridUseBalance.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridUseBalance.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridUseBalance.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.OddRow.BackColor")));
			this.gridUseBalance.Appearance.OddRow.Options.UseBackColor = true;
			this.gridUseBalance.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.SelectedRow.BackColor")));
			this.gridUseBalance.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridUseBalance.Appearance.SelectedRow.ForeColor")));
			this.gridUseBalance.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridUseBalance.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridUseBalance.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.columnNum,
			this.muOnlyWeight,
			this.weightGross,
			weightContainer,
			this.weightMesureUnit,
			this.weightPack,
			this.gridColumnOneUnitWeight,
			this.columnUseInFront});
			this.gridUseBalance.ExcelExportGridHeader = null;
			this.gridUseBalance.GridControl = this.brarovoGridMesaureUnits;
			this.gridUseBalance.Name = "gridUseBalance";
			resources.ApplyResources(this.gridUseBalance, "gridUseBalance");
			this.gridUseBalance.OptionsCustomization.AllowColumnMoving = false;
			this.gridUseBalance.OptionsCustomization.AllowColumnResizing = false;
			this.gridUseBalance.OptionsCustomization.AllowFilter = false;
			this.gridUseBalance.OptionsCustomization.AllowGroup = false;
			this.gridUseBalance.OptionsMenu.EnableColumnMenu = false;
			this.gridUseBalance.OptionsMenu.EnableFooterMenu = false;
			this.gridUseBalance.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridUseBalance.OptionsView.EnableAppearanceOddRow = true;
			this.gridUseBalance.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.gridUseBalance.OptionsView.ShowGroupPanel = false;
			this.gridUseBalance.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridUseBalance_CustomDrawCell);
			this.gridUseBalance.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridMainView_InitNewRow);
			this.gridUseBalance.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridMainView_InvalidRowException);
			this.gridUseBalance.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridMainView_ValidateRow);
			this.gridUseBalance.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridMainView_RowUpdated);
			this.gridUseBalance.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridMainView_CustomRowFilter);
			this.gridUseBalance.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridMainView_MouseDown);
			// 
			// columnNum
			// 
			this.columnNum.BoundedDataId = null;
			resources.ApplyResources(this.columnNum, "columnNum");
			this.columnNum.ColumnEdit = this.repositoryItemTextEditNum;
			this.columnNum.FieldName = "Num";
			this.columnNum.Name = "columnNum";
			this.columnNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnNum.OptionsColumn.AllowMove = false;
			this.columnNum.OptionsColumn.AllowSize = false;
			this.columnNum.OptionsColumn.FixedWidth = true;
			this.columnNum.OptionsFilter.AllowAutoFilter = false;
			this.columnNum.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemTextEditNum
			// 
			resources.ApplyResources(this.repositoryItemTextEditNum, "repositoryItemTextEditNum");
			this.repositoryItemTextEditNum.MaxLength = 100;
			this.repositoryItemTextEditNum.Name = "repositoryItemTextEditNum";
			// 
			// muOnlyWeight
			// 
			resources.ApplyResources(this.muOnlyWeight, "muOnlyWeight");
			this.muOnlyWeight.FieldName = "Name";
			this.muOnlyWeight.Name = "muOnlyWeight";
			this.muOnlyWeight.OptionsFilter.AllowAutoFilter = false;
			this.muOnlyWeight.OptionsFilter.AllowFilter = false;
			// 
			// weightGross
			// 
			resources.ApplyResources(this.weightGross, "weightGross");
			this.weightGross.ColumnEdit = this.brarovoTextEditQuantity;
			this.weightGross.DisplayFormat.FormatString = "n3";
			this.weightGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.weightGross.FieldName = "WeightGross";
			this.weightGross.Name = "weightGross";
			this.weightGross.OptionsColumn.AllowMove = false;
			this.weightGross.OptionsColumn.AllowSize = false;
			this.weightGross.OptionsColumn.FixedWidth = true;
			this.weightGross.OptionsFilter.AllowAutoFilter = false;
			this.weightGross.OptionsFilter.AllowFilter = false;
			// 
			// brarovoTextEditQuantity
			// 
			this.brarovoTextEditQuantity.AllowNegativNumber = false;
			this.brarovoTextEditQuantity.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources(this.brarovoTextEditQuantity, "brarovoTextEditQuantity");
			this.brarovoTextEditQuantity.ClearValueOnProprtiesChange = true;
			this.brarovoTextEditQuantity.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
			this.brarovoTextEditQuantity.DisplayFormat.FormatString = "n3";
			this.brarovoTextEditQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.brarovoTextEditQuantity.EditFormat.FormatString = "n3";
			this.brarovoTextEditQuantity.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.brarovoTextEditQuantity.Mask.EditMask = resources.GetString("brarovoTextEditQuantity.Mask.EditMask");
			this.brarovoTextEditQuantity.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoTextEditQuantity.Mask.MaskType")));
			this.brarovoTextEditQuantity.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("brarovoTextEditQuantity.Mask.UseMaskAsDisplayFormat")));
			this.brarovoTextEditQuantity.Name = "brarovoTextEditQuantity";
			// 
			// weightMesureUnit
			// 
			this.weightMesureUnit.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("weightMesureUnit.AppearanceCell.BackColor")));
			this.weightMesureUnit.AppearanceCell.BackColor2 = ((System.Drawing.Color)(resources.GetObject("weightMesureUnit.AppearanceCell.BackColor2")));
			this.weightMesureUnit.AppearanceCell.Options.UseBackColor = true;
			this.weightMesureUnit.AppearanceCell.Options.UseTextOptions = true;
			this.weightMesureUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.weightMesureUnit, "weightMesureUnit");
			this.weightMesureUnit.FieldName = "MeasureUnit";
			this.weightMesureUnit.Name = "weightMesureUnit";
			this.weightMesureUnit.OptionsColumn.AllowEdit = false;
			this.weightMesureUnit.OptionsColumn.AllowFocus = false;
			this.weightMesureUnit.OptionsColumn.AllowMove = false;
			this.weightMesureUnit.OptionsColumn.AllowSize = false;
			this.weightMesureUnit.OptionsColumn.FixedWidth = true;
			this.weightMesureUnit.OptionsFilter.AllowAutoFilter = false;
			this.weightMesureUnit.OptionsFilter.AllowFilter = false;
			// 
			// weightPack
			// 
			resources.ApplyResources(this.weightPack, "weightPack");
			this.weightPack.ColumnEdit = this.brarovoTextEditQuantity;
			this.weightPack.DisplayFormat.FormatString = "n3";
			this.weightPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.weightPack.FieldName = "Quantity";
			this.weightPack.Name = "weightPack";
			this.weightPack.OptionsColumn.AllowMove = false;
			this.weightPack.OptionsColumn.AllowSize = false;
			this.weightPack.OptionsColumn.FixedWidth = true;
			this.weightPack.OptionsFilter.AllowAutoFilter = false;
			this.weightPack.OptionsFilter.AllowFilter = false;
			// 
			// gridColumnOneUnitWeight
			// 
			resources.ApplyResources(this.gridColumnOneUnitWeight, "gridColumnOneUnitWeight");
			this.gridColumnOneUnitWeight.ColumnEdit = this.brarovoTextEditQuantity;
			this.gridColumnOneUnitWeight.DisplayFormat.FormatString = "n3";
			this.gridColumnOneUnitWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnOneUnitWeight.FieldName = "OneUnitWeight";
			this.gridColumnOneUnitWeight.Name = "gridColumnOneUnitWeight";
			this.gridColumnOneUnitWeight.OptionsColumn.AllowEdit = false;
			this.gridColumnOneUnitWeight.OptionsColumn.AllowFocus = false;
			this.gridColumnOneUnitWeight.OptionsColumn.AllowMove = false;
			this.gridColumnOneUnitWeight.OptionsColumn.AllowSize = false;
			this.gridColumnOneUnitWeight.OptionsColumn.FixedWidth = true;
			// 
			// columnUseInFront
			// 
			this.columnUseInFront.BoundedDataId = null;
			resources.ApplyResources(this.columnUseInFront, "columnUseInFront");
			this.columnUseInFront.ColumnEdit = this.checkEditUseInFront;
			this.columnUseInFront.FieldName = "UseInFront";
			this.columnUseInFront.Name = "columnUseInFront";
			// 
			// checkEditUseInFront
			// 
			resources.ApplyResources(this.checkEditUseInFront, "checkEditUseInFront");
			this.checkEditUseInFront.Name = "checkEditUseInFront";
			// 
			// gridMainView
			// 
			this.gridMainView.AllowCopy = false;
			this.gridMainView.AllowCut = false;
			this.gridMainView.AllowPaste = false;
			this.gridMainView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.FocusedCell.BackColor")));
			this.gridMainView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.FocusedCell.ForeColor")));
			this.gridMainView.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridMainView.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridMainView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.FocusedRow.BackColor")));
			this.gridMainView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.FocusedRow.ForeColor")));
			this.gridMainView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridMainView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridMainView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.HideSelectionRow.BackColor")));
			this.gridMainView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.HideSelectionRow.ForeColor")));
			this.gridMainView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridMainView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridMainView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.HorzLine.BackColor")));
			this.gridMainView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.HorzLine.ForeColor")));
			this.gridMainView.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridMainView.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridMainView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.OddRow.BackColor")));
			this.gridMainView.Appearance.OddRow.Options.UseBackColor = true;
			this.gridMainView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.SelectedRow.BackColor")));
			this.gridMainView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMainView.Appearance.SelectedRow.ForeColor")));
			this.gridMainView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridMainView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridMainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.name,
			this.num,
			this.minWeightContainer,
			this.maxWeightContainer,
			this.quantity,
			this.measureUnit});
			this.gridMainView.ExcelExportGridHeader = null;
			this.gridMainView.GridControl = this.brarovoGridMesaureUnits;
			this.gridMainView.Name = "gridMainView";
			resources.ApplyResources(this.gridMainView, "gridMainView");
			this.gridMainView.OptionsCustomization.AllowColumnMoving = false;
			this.gridMainView.OptionsCustomization.AllowColumnResizing = false;
			this.gridMainView.OptionsCustomization.AllowFilter = false;
			this.gridMainView.OptionsCustomization.AllowGroup = false;
			this.gridMainView.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridMainView.OptionsFilter.AllowFilterEditor = false;
			this.gridMainView.OptionsFilter.AllowMRUFilterList = false;
			this.gridMainView.OptionsMenu.EnableColumnMenu = false;
			this.gridMainView.OptionsMenu.EnableFooterMenu = false;
			this.gridMainView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridMainView.OptionsView.EnableAppearanceOddRow = true;
			this.gridMainView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.gridMainView.OptionsView.ShowGroupPanel = false;
			this.gridMainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridMainView_CustomDrawCell);
			this.gridMainView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridMainView_InitNewRow);
			this.gridMainView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMainView_CellValueChanged);
			this.gridMainView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridMainView_InvalidRowException);
			this.gridMainView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridMainView_ValidateRow);
			this.gridMainView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridMainView_RowUpdated);
			this.gridMainView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridMainView_CustomRowFilter);
			this.gridMainView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridMainView_MouseDown);
			// 
			// name
			// 
			resources.ApplyResources(this.name, "name");
			this.name.FieldName = "Name";
			this.name.Name = "name";
			this.name.OptionsColumn.AllowMove = false;
			this.name.OptionsFilter.AllowAutoFilter = false;
			this.name.OptionsFilter.AllowFilter = false;
			// 
			// num
			// 
			this.num.BoundedDataId = null;
			resources.ApplyResources(this.num, "num");
			this.num.ColumnEdit = this.repositoryItemTextEditNum;
			this.num.FieldName = "Num";
			this.num.Name = "num";
			this.num.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.num.OptionsColumn.AllowMove = false;
			this.num.OptionsColumn.AllowSize = false;
			this.num.OptionsColumn.FixedWidth = true;
			this.num.OptionsFilter.AllowAutoFilter = false;
			this.num.OptionsFilter.AllowFilter = false;
			// 
			// minWeightContainer
			// 
			this.minWeightContainer.BoundedDataId = null;
			resources.ApplyResources(this.minWeightContainer, "minWeightContainer");
			this.minWeightContainer.ColumnEdit = this.brarovoTextEditWeight;
			this.minWeightContainer.DisplayFormat.FormatString = "n4";
			this.minWeightContainer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.minWeightContainer.FieldName = "MinWeightContainer";
			this.minWeightContainer.Name = "minWeightContainer";
			this.minWeightContainer.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.minWeightContainer.OptionsColumn.AllowMove = false;
			this.minWeightContainer.OptionsColumn.AllowSize = false;
			this.minWeightContainer.OptionsColumn.FixedWidth = true;
			this.minWeightContainer.OptionsFilter.AllowAutoFilter = false;
			this.minWeightContainer.OptionsFilter.AllowFilter = false;
			// 
			// brarovoTextEditWeight
			// 
			this.brarovoTextEditWeight.AllowNegativNumber = false;
			this.brarovoTextEditWeight.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources(this.brarovoTextEditWeight, "brarovoTextEditWeight");
			this.brarovoTextEditWeight.ClearValueOnProprtiesChange = true;
			this.brarovoTextEditWeight.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
			this.brarovoTextEditWeight.DisplayFormat.FormatString = "n4";
			this.brarovoTextEditWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.brarovoTextEditWeight.EditFormat.FormatString = "n4";
			this.brarovoTextEditWeight.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.brarovoTextEditWeight.Mask.EditMask = resources.GetString("brarovoTextEditWeight.Mask.EditMask");
			this.brarovoTextEditWeight.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoTextEditWeight.Mask.MaskType")));
			this.brarovoTextEditWeight.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("brarovoTextEditWeight.Mask.UseMaskAsDisplayFormat")));
			this.brarovoTextEditWeight.Name = "brarovoTextEditWeight";
			// 
			// maxWeightContainer
			// 
			this.maxWeightContainer.BoundedDataId = null;
			resources.ApplyResources(this.maxWeightContainer, "maxWeightContainer");
			this.maxWeightContainer.ColumnEdit = this.brarovoTextEditWeight;
			this.maxWeightContainer.DisplayFormat.FormatString = "n4";
			this.maxWeightContainer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.maxWeightContainer.FieldName = "MaxWeightContainer";
			this.maxWeightContainer.Name = "maxWeightContainer";
			this.maxWeightContainer.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.maxWeightContainer.OptionsColumn.AllowMove = false;
			this.maxWeightContainer.OptionsColumn.AllowSize = false;
			this.maxWeightContainer.OptionsColumn.FixedWidth = true;
			this.maxWeightContainer.OptionsFilter.AllowAutoFilter = false;
			this.maxWeightContainer.OptionsFilter.AllowFilter = false;
			// 
			// quantity
			// 
			this.quantity.AppearanceCell.Options.UseTextOptions = true;
			this.quantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.quantity, "quantity");
			this.quantity.ColumnEdit = this.brarovoTextEditQuantity;
			this.quantity.DisplayFormat.FormatString = "n3";
			this.quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.quantity.FieldName = "Quantity";
			this.quantity.Name = "quantity";
			this.quantity.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.quantity.OptionsColumn.AllowMove = false;
			this.quantity.OptionsColumn.AllowSize = false;
			this.quantity.OptionsColumn.FixedWidth = true;
			this.quantity.OptionsFilter.AllowAutoFilter = false;
			this.quantity.OptionsFilter.AllowFilter = false;
			// 
			// measureUnit
			// 
			this.measureUnit.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("measureUnit.AppearanceCell.BackColor")));
			this.measureUnit.AppearanceCell.BackColor2 = ((System.Drawing.Color)(resources.GetObject("measureUnit.AppearanceCell.BackColor2")));
			this.measureUnit.AppearanceCell.Options.UseBackColor = true;
			this.measureUnit.AppearanceCell.Options.UseTextOptions = true;
			this.measureUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.measureUnit, "measureUnit");
			this.measureUnit.FieldName = "MeasureUnit";
			this.measureUnit.Name = "measureUnit";
			this.measureUnit.OptionsColumn.AllowEdit = false;
			this.measureUnit.OptionsColumn.AllowFocus = false;
			this.measureUnit.OptionsColumn.AllowMove = false;
			this.measureUnit.OptionsColumn.AllowSize = false;
			this.measureUnit.OptionsColumn.FixedWidth = true;
			this.measureUnit.OptionsFilter.AllowAutoFilter = false;
			this.measureUnit.OptionsFilter.AllowFilter = false;
			// 
			// productEditorBarcode
			// 
			resources.ApplyResources(this.productEditorBarcode, "productEditorBarcode");
			this.productEditorBarcode.Name = "productEditorBarcode";
			// 
			// muOnlyVolume
			// 
			resources.ApplyResources(this.muOnlyVolume, "muOnlyVolume");
			this.muOnlyVolume.Name = "muOnlyVolume";
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.deleteOrRestoreToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
			// 
			// deleteOrRestoreToolStripMenuItem
			// 
			this.deleteOrRestoreToolStripMenuItem.Name = "deleteOrRestoreToolStripMenuItem";
			resources.ApplyResources(this.deleteOrRestoreToolStripMenuItem, "deleteOrRestoreToolStripMenuItem");
			this.deleteOrRestoreToolStripMenuItem.Click += new System.EventHandler(this.deleteOrRestoreToolStripMenuItem_Click);
			// 
			// checkUseBalance
			// 
			resources.ApplyResources(this.checkUseBalance, "checkUseBalance");
			this.checkUseBalance.Name = "checkUseBalance";
			this.checkUseBalance.Properties.Caption = resources.GetString("checkUseBalance.Properties.Caption");
			// 
			// labelMainMeasureUnit
			// 
			resources.ApplyResources(this.labelMainMeasureUnit, "labelMainMeasureUnit");
			this.labelMainMeasureUnit.Name = "labelMainMeasureUnit";
			// 
			// comboBoxMainMeasureUnit
			// 
			resources.ApplyResources(this.comboBoxMainMeasureUnit, "comboBoxMainMeasureUnit");
			this.comboBoxMainMeasureUnit.Name = "comboBoxMainMeasureUnit";
			this.comboBoxMainMeasureUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxMainMeasureUnit.Properties.Buttons"))))});
			this.comboBoxMainMeasureUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// labelDensity
			// 
			resources.ApplyResources(this.labelDensity, "labelDensity");
			this.labelDensity.Name = "labelDensity";
			// 
			// brarovoTextEditOneKGWeght
			// 
			resources.ApplyResources(this.brarovoTextEditOneKGWeght, "brarovoTextEditOneKGWeght");
			this.brarovoTextEditOneKGWeght.DisableValidationOnLostFocus = false;
			this.brarovoTextEditOneKGWeght.Name = "brarovoTextEditOneKGWeght";
			this.brarovoTextEditOneKGWeght.Properties.AllowNegativNumber = false;
			this.brarovoTextEditOneKGWeght.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.brarovoTextEditOneKGWeght.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextEditOneKGWeght.Properties.Appearance.BackColor")));
			this.brarovoTextEditOneKGWeght.Properties.Appearance.Options.UseBackColor = true;
			this.brarovoTextEditOneKGWeght.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
			this.brarovoTextEditOneKGWeght.Properties.DisplayFormat.FormatString = "f4";
			this.brarovoTextEditOneKGWeght.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.brarovoTextEditOneKGWeght.Properties.EditFormat.FormatString = "f4";
			this.brarovoTextEditOneKGWeght.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.brarovoTextEditOneKGWeght.Properties.Mask.EditMask = resources.GetString("brarovoTextEditOneKGWeght.Properties.Mask.EditMask");
			this.brarovoTextEditOneKGWeght.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoTextEditOneKGWeght.Properties.Mask.MaskType")));
			this.brarovoTextEditOneKGWeght.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("brarovoTextEditOneKGWeght.Properties.Mask.UseMaskAsDisplayFormat")));
			this.brarovoTextEditOneKGWeght.Properties.MinDecimalValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.brarovoTextEditOneKGWeght.EditValueChanged += new System.EventHandler(this.brarovoTextEditOneKGWeght_EditValueChanged);
			// 
			// buttonCalculate
			// 
			resources.ApplyResources(this.buttonCalculate, "buttonCalculate");
			this.buttonCalculate.Name = "buttonCalculate";
			this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// checkEditUseRange
			// 
			resources.ApplyResources(this.checkEditUseRange, "checkEditUseRange");
			this.checkEditUseRange.Name = "checkEditUseRange";
			this.checkEditUseRange.Properties.Caption = resources.GetString("checkEditUseRange.Properties.Caption");
			// 
			// checkEditBalanceForSell
			// 
			resources.ApplyResources(this.checkEditBalanceForSell, "checkEditBalanceForSell");
			this.checkEditBalanceForSell.Name = "checkEditBalanceForSell";
			this.checkEditBalanceForSell.Properties.Caption = resources.GetString("checkEditBalanceForSell.Properties.Caption");
			this.checkEditBalanceForSell.CheckedChanged += new System.EventHandler(this.checkEditBalanceForSell_CheckedChanged);
			// 
			// checkEditShowDeleted
			// 
			resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
			this.checkEditShowDeleted.Name = "checkEditShowDeleted";
			this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
			this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.splitPanel, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// flowLayoutPanel4
			// 
			resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
			this.flowLayoutPanel4.Controls.Add(this.checkUseBalance);
			this.flowLayoutPanel4.Controls.Add(this.checkEditUseRange);
			this.flowLayoutPanel4.Controls.Add(this.checkEditBalanceForSell);
			this.flowLayoutPanel4.Controls.Add(this.checkEditCanChangeAmountCookedDish);
			this.flowLayoutPanel4.Controls.Add(this.checkEditShowDeleted);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			// 
			// checkEditCanChangeAmountCookedDish
			// 
			resources.ApplyResources(this.checkEditCanChangeAmountCookedDish, "checkEditCanChangeAmountCookedDish");
			this.checkEditCanChangeAmountCookedDish.Name = "checkEditCanChangeAmountCookedDish";
			this.checkEditCanChangeAmountCookedDish.Properties.Caption = resources.GetString("checkEditCanChangeAmountCookedDish.Properties.Caption");
			this.checkEditCanChangeAmountCookedDish.CheckedChanged += new System.EventHandler(this.checkEditCanChangeAmountCookedDish_CheckedChanged);
			// 
			// flowLayoutPanel3
			// 
			resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
			this.flowLayoutPanel3.Controls.Add(this.lblMesureUnitCapacityTitle);
			this.flowLayoutPanel3.Controls.Add(this.edtMesureUnitCapacity);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			// 
			// lblMesureUnitCapacityTitle
			// 
			resources.ApplyResources(this.lblMesureUnitCapacityTitle, "lblMesureUnitCapacityTitle");
			this.lblMesureUnitCapacityTitle.Name = "lblMesureUnitCapacityTitle";
			// 
			// edtMesureUnitCapacity
			// 
			resources.ApplyResources(this.edtMesureUnitCapacity, "edtMesureUnitCapacity");
			this.edtMesureUnitCapacity.DisableValidationOnLostFocus = false;
			this.edtMesureUnitCapacity.Name = "edtMesureUnitCapacity";
			this.edtMesureUnitCapacity.Properties.AllowNegativNumber = false;
			this.edtMesureUnitCapacity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.edtMesureUnitCapacity.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("edtMesureUnitCapacity.Properties.Appearance.BackColor")));
			this.edtMesureUnitCapacity.Properties.Appearance.Options.UseBackColor = true;
			this.edtMesureUnitCapacity.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
			this.edtMesureUnitCapacity.Properties.DisplayFormat.FormatString = "f3";
			this.edtMesureUnitCapacity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtMesureUnitCapacity.Properties.EditFormat.FormatString = "f3";
			this.edtMesureUnitCapacity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtMesureUnitCapacity.Properties.Mask.EditMask = resources.GetString("edtMesureUnitCapacity.Properties.Mask.EditMask");
			this.edtMesureUnitCapacity.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("edtMesureUnitCapacity.Properties.Mask.MaskType")));
			this.edtMesureUnitCapacity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("edtMesureUnitCapacity.Properties.Mask.UseMaskAsDisplayFormat")));
			this.edtMesureUnitCapacity.Properties.MinDecimalValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.edtMesureUnitCapacity.EditValueChanged += new System.EventHandler(this.edtMesureUnitCapacity_EditValueChanged);
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.labelMainMeasureUnit);
			this.flowLayoutPanel1.Controls.Add(this.comboBoxMainMeasureUnit);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// flowLayoutPanel2
			// 
			resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Controls.Add(this.labelDensity);
			this.flowLayoutPanel2.Controls.Add(this.brarovoTextEditOneKGWeght);
			this.flowLayoutPanel2.Controls.Add(this.buttonCalculate);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			// 
			// ProductEditorMeasureUnits
			// 
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ProductEditorMeasureUnits";
			resources.ApplyResources(this, "$this");
			this.SizeChanged += new System.EventHandler(this.ProductEditorMeasureUnits_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.splitPanel)).EndInit();
			this.splitPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.brarovoGridMesaureUnits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridUseBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditQuantity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseInFront)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMainView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditWeight)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkUseBalance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxMainMeasureUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoTextEditOneKGWeght.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseRange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditBalanceForSell.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.flowLayoutPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditCanChangeAmountCookedDish.Properties)).EndInit();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtMesureUnitCapacity.Properties)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridMesaureUnits;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridMainView;
		private DevExpress.XtraGrid.Columns.GridColumn name;
		private DevExpress.XtraGrid.Columns.GridColumn quantity;
		private DevExpress.XtraGrid.Columns.GridColumn measureUnit;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridUseBalance;
		private DevExpress.XtraGrid.Columns.GridColumn muOnlyWeight;
		private DevExpress.XtraGrid.Columns.GridColumn muOnlyVolume;
		private DevExpress.XtraGrid.Columns.GridColumn weightGross;
		private DevExpress.XtraGrid.Columns.GridColumn weightPack;
		private DevExpress.XtraGrid.Columns.GridColumn weightMesureUnit;
		private DevExpress.XtraEditors.CheckEdit checkUseBalance;
		private DevExpress.XtraEditors.LabelControl labelMainMeasureUnit;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxMainMeasureUnit;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem deleteOrRestoreToolStripMenuItem;
		private DevExpress.XtraEditors.LabelControl labelDensity;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit brarovoTextEditOneKGWeght;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnOneUnitWeight;
		private DevExpress.XtraEditors.SimpleButton buttonCalculate;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnUseInFront;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEditUseInFront;
		private ProductEditorBarcode productEditorBarcode;
		private DevExpress.XtraEditors.SplitContainerControl splitPanel;
		private DevExpress.XtraEditors.CheckEdit checkEditUseRange;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn minWeightContainer;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn maxWeightContainer;
		public DevExpress.XtraEditors.CheckEdit checkEditBalanceForSell;
		private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit brarovoTextEditWeight;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit brarovoTextEditQuantity;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private DevExpress.XtraEditors.LabelControl lblMesureUnitCapacityTitle;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit edtMesureUnitCapacity;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn num;
		public DevExpress.XtraEditors.CheckEdit checkEditCanChangeAmountCookedDish;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNum;
	}
}
