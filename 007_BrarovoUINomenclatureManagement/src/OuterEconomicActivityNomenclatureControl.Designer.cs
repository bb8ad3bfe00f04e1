namespace Brarovo.UI.NomenclatureManagement {
    partial class OuterEconomicActivityNomenclatureControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OuterEconomicActivityNomenclatureControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridOuterEconomicActivityNomenclature = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewOuterEconomicActivityNomenclature = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIsMarked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAllowSkipMarkScan = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonGroupEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeleteOrRestore = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.buttonUpdate = new Brarovo.Framework.UI.Common.ActiveButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridOuterEconomicActivityNomenclature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOuterEconomicActivityNomenclature)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridOuterEconomicActivityNomenclature
            // 
            this.gridOuterEconomicActivityNomenclature.ColumnsRemovingAvailable = true;
            this.gridOuterEconomicActivityNomenclature.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridOuterEconomicActivityNomenclature, "gridOuterEconomicActivityNomenclature");
            this.gridOuterEconomicActivityNomenclature.MainView = this.gridViewOuterEconomicActivityNomenclature;
            this.gridOuterEconomicActivityNomenclature.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridOuterEconomicActivityNomenclature.Name = "gridOuterEconomicActivityNomenclature";
            this.gridOuterEconomicActivityNomenclature.RestoreLayout = true;
            this.gridOuterEconomicActivityNomenclature.ShowAddMenuItem = false;
            this.gridOuterEconomicActivityNomenclature.ShowClipboardMenu = false;
            this.gridOuterEconomicActivityNomenclature.ShowContextMenu = false;
            this.gridOuterEconomicActivityNomenclature.ShowDeleteMenuItem = false;
            this.gridOuterEconomicActivityNomenclature.ShowEditMenuItem = false;
            this.gridOuterEconomicActivityNomenclature.UseMultyColumnSortHelper = false;
            this.gridOuterEconomicActivityNomenclature.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOuterEconomicActivityNomenclature});
            this.gridOuterEconomicActivityNomenclature.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(this.gridViewOuterEconomicActivityNomenclature_RowDoubleClicked);
            // 
            // gridViewOuterEconomicActivityNomenclature
            // 
            this.gridViewOuterEconomicActivityNomenclature.AllowCopy = false;
            this.gridViewOuterEconomicActivityNomenclature.AllowCut = false;
            this.gridViewOuterEconomicActivityNomenclature.AllowPaste = false;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.FocusedCell.BackColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.FocusedCell.ForeColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.FocusedRow.BackColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.FocusedRow.ForeColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.HideSelectionRow.BackColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.HorzLine.BackColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.HorzLine.ForeColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.OddRow.BackColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.SelectedRow.BackColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewOuterEconomicActivityNomenclature.Appearance.SelectedRow.ForeColor")));
            this.gridViewOuterEconomicActivityNomenclature.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewOuterEconomicActivityNomenclature.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnCode,
            this.columnName,
            this.columnIsMarked,
            this.columnAllowSkipMarkScan,
            this.columnDeleted});
            this.gridViewOuterEconomicActivityNomenclature.ExcelExportGridHeader = null;
            this.gridViewOuterEconomicActivityNomenclature.GridControl = this.gridOuterEconomicActivityNomenclature;
            this.gridViewOuterEconomicActivityNomenclature.Name = "gridViewOuterEconomicActivityNomenclature";
            this.gridViewOuterEconomicActivityNomenclature.OptionsEditForm.EditFormColumnCount = 4;
            this.gridViewOuterEconomicActivityNomenclature.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOuterEconomicActivityNomenclature.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOuterEconomicActivityNomenclature.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewOuterEconomicActivityNomenclature.OptionsSelection.MultiSelect = true;
            this.gridViewOuterEconomicActivityNomenclature.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewOuterEconomicActivityNomenclature.OptionsView.ShowGroupPanel = false;
            this.gridViewOuterEconomicActivityNomenclature.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewOuterEconomicActivityNomenclature_FocusedDataRecordChanged);
            this.gridViewOuterEconomicActivityNomenclature.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewOuterEconomicActivityNomenclature_CustomDrawCell);
            this.gridViewOuterEconomicActivityNomenclature.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewOuterEconomicActivityNomenclature_SelectionChanged);
            // 
            // columnCode
            // 
            this.columnCode.BoundedDataId = null;
            resources.ApplyResources(this.columnCode, "columnCode");
            this.columnCode.FieldName = "OuterEanCode";
            this.columnCode.Name = "columnCode";
            this.columnCode.OptionsColumn.AllowEdit = false;
            this.columnCode.OptionsColumn.AllowMove = false;
            this.columnCode.OptionsColumn.ReadOnly = true;
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.ReadOnly = true;
            // 
            // columnIsMarked
            // 
            this.columnIsMarked.BoundedDataId = null;
            resources.ApplyResources(this.columnIsMarked, "columnIsMarked");
            this.columnIsMarked.FieldName = "IsMarked";
            this.columnIsMarked.Name = "columnIsMarked";
            this.columnIsMarked.OptionsColumn.AllowEdit = false;
            this.columnIsMarked.OptionsColumn.ReadOnly = true;
            // 
            // columnAllowSkipMarkScan
            // 
            this.columnAllowSkipMarkScan.BoundedDataId = null;
            resources.ApplyResources(this.columnAllowSkipMarkScan, "columnAllowSkipMarkScan");
            this.columnAllowSkipMarkScan.FieldName = "AllowSkipMarkScan";
            this.columnAllowSkipMarkScan.Name = "columnAllowSkipMarkScan";
            this.columnAllowSkipMarkScan.OptionsColumn.AllowEdit = false;
            this.columnAllowSkipMarkScan.OptionsColumn.ReadOnly = true;
            // 
            // columnDeleted
            // 
            this.columnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsColumn.AllowEdit = false;
            this.columnDeleted.OptionsColumn.AllowMove = false;
            this.columnDeleted.OptionsColumn.ReadOnly = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.buttonGroupEdit, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonAdd, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonEdit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonDeleteOrRestore, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkEditShowDeleted, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonUpdate, 5, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // buttonGroupEdit
            // 
            resources.ApplyResources(this.buttonGroupEdit, "buttonGroupEdit");
            this.buttonGroupEdit.Name = "buttonGroupEdit";
            this.buttonGroupEdit.Click += new System.EventHandler(this.buttonGroupEdit_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDeleteOrRestore
            // 
            resources.ApplyResources(this.buttonDeleteOrRestore, "buttonDeleteOrRestore");
            this.buttonDeleteOrRestore.Name = "buttonDeleteOrRestore";
            this.buttonDeleteOrRestore.Click += new System.EventHandler(this.buttonDeleteOrRestore_Click);
            // 
            // checkEditShowDeleted
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.checkEditShowDeleted, 2);
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.AutoWidth = true;
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
            // 
            // buttonUpdate
            // 
            resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.buttonUpdate.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // OuterEconomicActivityNomenclatureControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridOuterEconomicActivityNomenclature);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "OuterEconomicActivityNomenclatureControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridOuterEconomicActivityNomenclature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOuterEconomicActivityNomenclature)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridOuterEconomicActivityNomenclature;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewOuterEconomicActivityNomenclature;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteOrRestore;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private Brarovo.Framework.UI.Common.ActiveButton buttonUpdate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnIsMarked;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAllowSkipMarkScan;
        private DevExpress.XtraEditors.SimpleButton buttonGroupEdit;
    }
}
