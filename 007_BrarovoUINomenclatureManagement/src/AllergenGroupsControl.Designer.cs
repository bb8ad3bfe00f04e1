namespace Brarovo.UI.NomenclatureManagement
{
    partial class AllergenGroupsControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllergenGroupsControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridAllergenGroups = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewAllergenGroups = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeleteOrRestore = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.buttonUpdate = new Brarovo.Framework.UI.Common.ActiveButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllergenGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllergenGroups)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAllergenGroups
            // 
            this.gridAllergenGroups.ColumnsRemovingAvailable = true;
            this.gridAllergenGroups.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridAllergenGroups, "gridAllergenGroups");
            this.gridAllergenGroups.MainView = this.gridViewAllergenGroups;
            this.gridAllergenGroups.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridAllergenGroups.Name = "gridAllergenGroups";
            this.gridAllergenGroups.RestoreLayout = true;
            this.gridAllergenGroups.ShowAddMenuItem = false;
            this.gridAllergenGroups.ShowClipboardMenu = false;
            this.gridAllergenGroups.ShowContextMenu = false;
            this.gridAllergenGroups.ShowDeleteMenuItem = false;
            this.gridAllergenGroups.ShowEditMenuItem = false;
            this.gridAllergenGroups.UseMultyColumnSortHelper = false;
            this.gridAllergenGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAllergenGroups});
            this.gridAllergenGroups.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(this.gridAllergenGroups_RowDoubleClicked);
            // 
            // gridViewAllergenGroups
            // 
            this.gridViewAllergenGroups.AllowCopy = false;
            this.gridViewAllergenGroups.AllowCut = false;
            this.gridViewAllergenGroups.AllowPaste = false;
            this.gridViewAllergenGroups.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.FocusedCell.BackColor")));
            this.gridViewAllergenGroups.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.FocusedCell.ForeColor")));
            this.gridViewAllergenGroups.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.FocusedRow.BackColor")));
            this.gridViewAllergenGroups.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.FocusedRow.ForeColor")));
            this.gridViewAllergenGroups.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.HideSelectionRow.BackColor")));
            this.gridViewAllergenGroups.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewAllergenGroups.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.HorzLine.BackColor")));
            this.gridViewAllergenGroups.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.HorzLine.ForeColor")));
            this.gridViewAllergenGroups.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.OddRow.BackColor")));
            this.gridViewAllergenGroups.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.SelectedRow.BackColor")));
            this.gridViewAllergenGroups.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.SelectedRow.ForeColor")));
            this.gridViewAllergenGroups.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnGroup,
            this.columnName,
            this.columnDeleted});
            this.gridViewAllergenGroups.GridControl = this.gridAllergenGroups;
            this.gridViewAllergenGroups.Name = "gridViewAllergenGroups";
            this.gridViewAllergenGroups.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAllergenGroups.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAllergenGroups.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAllergenGroups.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAllergenGroups.OptionsView.ShowGroupPanel = false;
            this.gridViewAllergenGroups.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewAllergenGroups_CustomDrawCell);
            this.gridViewAllergenGroups.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewAllergenGroups_FocusedDataRecordChanged);
            // 
            // columnGroup
            // 
            this.columnGroup.AppearanceCell.Options.UseTextOptions = true;
            this.columnGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnGroup.BoundedDataId = null;
            resources.ApplyResources(this.columnGroup, "columnGroup");
            this.columnGroup.FieldName = "Code";
            this.columnGroup.Name = "columnGroup";
            this.columnGroup.OptionsColumn.AllowEdit = false;
            this.columnGroup.OptionsColumn.AllowMove = false;
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            this.columnName.OptionsColumn.AllowMove = false;
            // 
            // columnDeleted
            // 
            this.columnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsColumn.AllowEdit = false;
            this.columnDeleted.OptionsColumn.AllowMove = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.buttonAdd, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonEdit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonDeleteOrRestore, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkEditShowDeleted, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonUpdate, 4, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
            // AllergenGroupsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAllergenGroups);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AllergenGroupsControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridAllergenGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllergenGroups)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridAllergenGroups;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewAllergenGroups;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnGroup;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteOrRestore;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDeleted;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Brarovo.Framework.UI.Common.ActiveButton buttonUpdate;
    }
}
