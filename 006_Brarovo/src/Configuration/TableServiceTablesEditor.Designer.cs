namespace Brarovo.Configuration
{
    partial class TableServiceTablesEditor
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.GroupControl groupControlTables;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableServiceTablesEditor));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.checkWaiterCanOpenOthersOrders = new DevExpress.XtraEditors.CheckEdit();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridTables = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridTablesView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlacesNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnPlaces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTimePay = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCheckTimePay = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.checkDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.checkRoundTablesInSectionSchema = new DevExpress.XtraEditors.CheckEdit();
            groupControlTables = new DevExpress.XtraEditors.GroupControl();
            DevExpress.XtraEditors.SimpleButton buttonAdd10 = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraEditors.SimpleButton buttonAdd1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(groupControlTables)).BeginInit();
            groupControlTables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkWaiterCanOpenOthersOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTablesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckTimePay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRoundTablesInSectionSchema.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlTables
            // 
            groupControlTables.Controls.Add(this.checkRoundTablesInSectionSchema);
            groupControlTables.Controls.Add(this.checkDeleted);
            groupControlTables.Controls.Add(this.checkWaiterCanOpenOthersOrders);
            groupControlTables.Controls.Add(this.buttonDelete);
            groupControlTables.Controls.Add(this.gridTables);
            groupControlTables.Controls.Add(buttonAdd10);
            groupControlTables.Controls.Add(buttonAdd1);
            resources.ApplyResources(groupControlTables, "groupControlTables");
            groupControlTables.Name = "groupControlTables";
            // 
            // checkDeleted
            // 
            resources.ApplyResources(this.checkDeleted, "checkDeleted");
            this.checkDeleted.Name = "checkDeleted";
            this.checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
            this.checkDeleted.CheckedChanged += new System.EventHandler(this.checkDeleted_CheckedChanged);
            // 
            // checkWaiterCanOpenOthersOrders
            // 
            resources.ApplyResources(this.checkWaiterCanOpenOthersOrders, "checkWaiterCanOpenOthersOrders");
            this.checkWaiterCanOpenOthersOrders.Name = "checkWaiterCanOpenOthersOrders";
            this.checkWaiterCanOpenOthersOrders.Properties.Caption = resources.GetString("checkWaiterCanOpenOthersOrders.Properties.Caption");
            this.checkWaiterCanOpenOthersOrders.CheckedChanged += new System.EventHandler(this.checkWaiterCanOpenOthersOrders_CheckedChanged);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Appearance.Options.UseTextOptions = true;
            this.buttonDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buttonDelete.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // gridTables
            // 
            resources.ApplyResources(this.gridTables, "gridTables");
            this.gridTables.ColumnsRemovingAvailable = true;
            this.gridTables.MainView = this.gridTablesView;
            this.gridTables.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridTables.Name = "gridTables";
            this.gridTables.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit,
            this.repositoryItemSpinEdit,
            this.repositoryItemBrarovoTextEdit1,
            this.repositoryItemCheckTimePay,
            this.completionProduct});
            this.gridTables.RestoreLayout = true;
            this.gridTables.ShowAddMenuItem = false;
            this.gridTables.ShowClipboardMenu = false;
            this.gridTables.ShowContextMenu = false;
            this.gridTables.ShowDeleteMenuItem = false;
            this.gridTables.ShowEditMenuItem = false;
            this.gridTables.UseMultyColumnSortHelper = false;
            this.gridTables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTablesView});
            // 
            // gridTablesView
            // 
            this.gridTablesView.AllowCopy = false;
            this.gridTablesView.AllowCut = false;
            this.gridTablesView.AllowPaste = false;
            this.gridTablesView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.FocusedCell.BackColor")));
            this.gridTablesView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.FocusedCell.ForeColor")));
            this.gridTablesView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridTablesView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridTablesView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.FocusedRow.BackColor")));
            this.gridTablesView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.FocusedRow.ForeColor")));
            this.gridTablesView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridTablesView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridTablesView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.HideSelectionRow.BackColor")));
            this.gridTablesView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.HideSelectionRow.ForeColor")));
            this.gridTablesView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridTablesView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridTablesView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.HorzLine.BackColor")));
            this.gridTablesView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.HorzLine.ForeColor")));
            this.gridTablesView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridTablesView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridTablesView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.OddRow.BackColor")));
            this.gridTablesView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridTablesView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.SelectedRow.BackColor")));
            this.gridTablesView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTablesView.Appearance.SelectedRow.ForeColor")));
            this.gridTablesView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridTablesView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridTablesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNumber,
            this.gridColumnName,
            this.gridColumnPlacesNum,
            this.gridColumnPlaces,
            this.gridColumnTimePay,
            this.gridColumnProduct,
            this.gridColumnDeleted});
            this.gridTablesView.ExcelExportGridHeader = null;
            this.gridTablesView.GridControl = this.gridTables;
            this.gridTablesView.Name = "gridTablesView";
            this.gridTablesView.OptionsCustomization.AllowColumnMoving = false;
            this.gridTablesView.OptionsCustomization.AllowFilter = false;
            this.gridTablesView.OptionsCustomization.AllowGroup = false;
            this.gridTablesView.OptionsCustomization.AllowSort = false;
            this.gridTablesView.OptionsDetail.AllowZoomDetail = false;
            this.gridTablesView.OptionsDetail.EnableMasterViewMode = false;
            this.gridTablesView.OptionsDetail.ShowDetailTabs = false;
            this.gridTablesView.OptionsDetail.SmartDetailExpand = false;
            this.gridTablesView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridTablesView.OptionsFilter.AllowMRUFilterList = false;
            this.gridTablesView.OptionsMenu.EnableColumnMenu = false;
            this.gridTablesView.OptionsMenu.EnableFooterMenu = false;
            this.gridTablesView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridTablesView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridTablesView.OptionsSelection.MultiSelect = true;
            this.gridTablesView.OptionsView.ColumnAutoWidth = false;
            this.gridTablesView.OptionsView.EnableAppearanceOddRow = true;
            this.gridTablesView.OptionsView.ShowDetailButtons = false;
            this.gridTablesView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridTablesView.OptionsView.ShowGroupPanel = false;
            this.gridTablesView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridTablesView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridTablesView_RowCellStyle);
            this.gridTablesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridTablesView_PopupMenuShowing);
            this.gridTablesView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridTablesView_CellValueChanged);
            this.gridTablesView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridTablesView_CustomRowFilter);
            // 
            // gridColumnNumber
            // 
            resources.ApplyResources(this.gridColumnNumber, "gridColumnNumber");
            this.gridColumnNumber.ColumnEdit = this.repositoryItemTextEdit;
            this.gridColumnNumber.FieldName = "Number";
            this.gridColumnNumber.Name = "gridColumnNumber";
            // 
            // repositoryItemTextEdit
            // 
            resources.ApplyResources(this.repositoryItemTextEdit, "repositoryItemTextEdit");
            this.repositoryItemTextEdit.Mask.EditMask = resources.GetString("repositoryItemTextEdit.Mask.EditMask");
            this.repositoryItemTextEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit.Mask.MaskType")));
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.ValidateOnEnterKey = true;
            this.repositoryItemTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_Validating);
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            // 
            // gridColumnPlacesNum
            // 
            resources.ApplyResources(this.gridColumnPlacesNum, "gridColumnPlacesNum");
            this.gridColumnPlacesNum.ColumnEdit = this.repositoryItemSpinEdit;
            this.gridColumnPlacesNum.FieldName = "PlacesNum";
            this.gridColumnPlacesNum.Name = "gridColumnPlacesNum";
            // 
            // repositoryItemSpinEdit
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit, "repositoryItemSpinEdit");
            this.repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit.IsFloatValue = false;
            this.repositoryItemSpinEdit.Mask.EditMask = resources.GetString("repositoryItemSpinEdit.Mask.EditMask");
            this.repositoryItemSpinEdit.MaxLength = 2;
            this.repositoryItemSpinEdit.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
            // 
            // gridColumnPlaces
            // 
            resources.ApplyResources(this.gridColumnPlaces, "gridColumnPlaces");
            this.gridColumnPlaces.FieldName = "PlacesText";
            this.gridColumnPlaces.Name = "gridColumnPlaces";
            // 
            // gridColumnTimePay
            // 
            this.gridColumnTimePay.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnTimePay, "gridColumnTimePay");
            this.gridColumnTimePay.ColumnEdit = this.repositoryItemCheckTimePay;
            this.gridColumnTimePay.FieldName = "IsTimePayTable";
            this.gridColumnTimePay.Name = "gridColumnTimePay";
            // 
            // repositoryItemCheckTimePay
            // 
            resources.ApplyResources(this.repositoryItemCheckTimePay, "repositoryItemCheckTimePay");
            this.repositoryItemCheckTimePay.Name = "repositoryItemCheckTimePay";
            // 
            // gridColumnProduct
            // 
            this.gridColumnProduct.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnProduct, "gridColumnProduct");
            this.gridColumnProduct.ColumnEdit = this.completionProduct;
            this.gridColumnProduct.FieldName = "DefaultProduct";
            this.gridColumnProduct.Name = "gridColumnProduct";
            // 
            // completionProduct
            // 
            this.completionProduct.AddIfNotExists = false;
            this.completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionProduct, "completionProduct");
            this.completionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons"))))});
            this.completionProduct.CurrentObject = null;
            this.completionProduct.DataModel = null;
            this.completionProduct.DropDownRows = 13;
            this.completionProduct.ExactNameDeletedITemsShow = true;
            this.completionProduct.FirstColumnWidth = 20;
            this.completionProduct.HotTrackItems = false;
            this.completionProduct.ImmediatePopup = true;
            this.completionProduct.Name = "completionProduct";
            this.completionProduct.ShowAddButton = false;
            this.completionProduct.ShowEditButton = false;
            this.completionProduct.ShowFooter = false;
            this.completionProduct.ShowHeader = false;
            this.completionProduct.ShowPopupShadow = false;
            this.completionProduct.SortData = false;
            this.completionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionProduct.ValidateOnEnterKey = true;
            this.completionProduct.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.completionProduct_ButtonClick);
            this.completionProduct.EditValueChanged += new System.EventHandler(this.rcProduct_EditValueChanged);
            // 
            // gridColumnDeleted
            // 
            this.gridColumnDeleted.AllowCopy = false;
            this.gridColumnDeleted.AllowPaste = false;
            this.gridColumnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnDeleted, "gridColumnDeleted");
            this.gridColumnDeleted.FieldName = "Deleted";
            this.gridColumnDeleted.Name = "gridColumnDeleted";
            this.gridColumnDeleted.OptionsColumn.AllowEdit = false;
            this.gridColumnDeleted.OptionsColumn.AllowMove = false;
            this.gridColumnDeleted.OptionsColumn.FixedWidth = true;
            this.gridColumnDeleted.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnDeleted.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemBrarovoTextEdit1
            // 
            this.repositoryItemBrarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
            this.repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
            // 
            // buttonAdd10
            // 
            buttonAdd10.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd10.Image")));
            buttonAdd10.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(buttonAdd10, "buttonAdd10");
            buttonAdd10.Name = "buttonAdd10";
            buttonAdd10.Click += new System.EventHandler(this.buttonAdd10_Click);
            // 
            // buttonAdd1
            // 
            buttonAdd1.Appearance.Options.UseTextOptions = true;
            buttonAdd1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonAdd1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(buttonAdd1, "buttonAdd1");
            buttonAdd1.Name = "buttonAdd1";
            buttonAdd1.Click += new System.EventHandler(this.buttonAdd1_Click);
            // 
            // checkRoundTablesInSectionSchema
            // 
            resources.ApplyResources(this.checkRoundTablesInSectionSchema, "checkRoundTablesInSectionSchema");
            this.checkRoundTablesInSectionSchema.Name = "checkRoundTablesInSectionSchema";
            this.checkRoundTablesInSectionSchema.Properties.Caption = resources.GetString("checkRoundTablesInSectionSchema.Properties.Caption");
            this.checkRoundTablesInSectionSchema.CheckedChanged += new System.EventHandler(this.checkRoundTablesInSectionSchema_CheckedChanged);
            // 
            // TableServiceTablesEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(groupControlTables);
            this.Name = "TableServiceTablesEditor";
            ((System.ComponentModel.ISupportInitialize)(groupControlTables)).EndInit();
            groupControlTables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkWaiterCanOpenOthersOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTablesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckTimePay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRoundTablesInSectionSchema.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkWaiterCanOpenOthersOrders;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridTables;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridTablesView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlacesNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlaces;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnTimePay;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckTimePay;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnProduct;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionProduct;
        private DevExpress.XtraEditors.CheckEdit checkDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnDeleted;
        private DevExpress.XtraEditors.CheckEdit checkRoundTablesInSectionSchema;
    }
}
