namespace Brarovo.Configuration.FrontReports
{
    partial class CustomEnumReportParameterEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomEnumReportParameterEditor));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.propertiesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbDefaultValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridValues = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewValues = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDeleteSelection = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.propertiesLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editText)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertiesLayoutPanel
            // 
            resources.ApplyResources(this.propertiesLayoutPanel, "propertiesLayoutPanel");
            this.propertiesLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
            this.propertiesLayoutPanel.Controls.Add(this.cbDefaultValue, 1, 0);
            this.propertiesLayoutPanel.Controls.Add(this.gridValues, 0, 1);
            this.propertiesLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.propertiesLayoutPanel.Name = "propertiesLayoutPanel";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // cbDefaultValue
            // 
            resources.ApplyResources(this.cbDefaultValue, "cbDefaultValue");
            this.cbDefaultValue.Name = "cbDefaultValue";
            this.cbDefaultValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDefaultValue.Properties.Buttons"))))});
            this.cbDefaultValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbDefaultValue.SelectedValueChanged += new System.EventHandler(this.DefaultValueChanged);
            // 
            // gridValues
            // 
            this.propertiesLayoutPanel.SetColumnSpan(this.gridValues, 2);
            this.gridValues.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridValues, "gridValues");
            this.gridValues.MainView = this.gridViewValues;
            this.gridValues.MenuItemsFactory = defaultMenuItemsFactory2;
            this.gridValues.Name = "gridValues";
            this.gridValues.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.editText});
            this.gridValues.RestoreLayout = true;
            this.gridValues.ShowAddMenuItem = false;
            this.gridValues.ShowClipboardMenu = false;
            this.gridValues.ShowContextMenu = false;
            this.gridValues.ShowDeleteMenuItem = false;
            this.gridValues.ShowEditMenuItem = false;
            this.gridValues.UseMultyColumnSortHelper = false;
            this.gridValues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewValues});
            // 
            // gridViewValues
            // 
            this.gridViewValues.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.FocusedCell.BackColor")));
            this.gridViewValues.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.FocusedCell.ForeColor")));
            this.gridViewValues.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewValues.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewValues.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.FocusedRow.BackColor")));
            this.gridViewValues.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.FocusedRow.ForeColor")));
            this.gridViewValues.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewValues.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewValues.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.HideSelectionRow.BackColor")));
            this.gridViewValues.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewValues.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewValues.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewValues.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.HorzLine.BackColor")));
            this.gridViewValues.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.HorzLine.ForeColor")));
            this.gridViewValues.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewValues.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewValues.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.OddRow.BackColor")));
            this.gridViewValues.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewValues.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.SelectedRow.BackColor")));
            this.gridViewValues.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewValues.Appearance.SelectedRow.ForeColor")));
            this.gridViewValues.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewValues.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewValues.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.columnLabel});
            this.gridViewValues.GridControl = this.gridValues;
            this.gridViewValues.Name = "gridViewValues";
            this.gridViewValues.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewValues.OptionsCustomization.AllowFilter = false;
            this.gridViewValues.OptionsCustomization.AllowGroup = false;
            this.gridViewValues.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewValues.OptionsFilter.AllowFilterEditor = false;
            this.gridViewValues.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewValues.OptionsMenu.EnableColumnMenu = false;
            this.gridViewValues.OptionsMenu.EnableFooterMenu = false;
            this.gridViewValues.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewValues.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewValues.OptionsView.ShowDetailButtons = false;
            this.gridViewValues.OptionsView.ShowGroupPanel = false;
            this.gridViewValues.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewValues_CellValueChanged);
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.ColumnEdit = this.editText;
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnName.OptionsColumn.AllowMove = false;
            this.columnName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnName.OptionsFilter.AllowAutoFilter = false;
            this.columnName.OptionsFilter.AllowFilter = false;
            this.columnName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // editText
            // 
            resources.ApplyResources(this.editText, "editText");
            this.editText.MaxLength = 255;
            this.editText.Name = "editText";
            // 
            // columnLabel
            // 
            resources.ApplyResources(this.columnLabel, "columnLabel");
            this.columnLabel.ColumnEdit = this.editText;
            this.columnLabel.FieldName = "Label";
            this.columnLabel.Name = "columnLabel";
            this.columnLabel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnLabel.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnLabel.OptionsColumn.AllowMove = false;
            this.columnLabel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnLabel.OptionsFilter.AllowAutoFilter = false;
            this.columnLabel.OptionsFilter.AllowFilter = false;
            this.columnLabel.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.propertiesLayoutPanel.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonDeleteSelection, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonAdd, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // buttonDeleteSelection
            // 
            resources.ApplyResources(this.buttonDeleteSelection, "buttonDeleteSelection");
            this.buttonDeleteSelection.Image = global::Brarovo.Configuration.Properties.Resources.Delete;
            this.buttonDeleteSelection.Name = "buttonDeleteSelection";
            this.buttonDeleteSelection.Click += new System.EventHandler(this.ButtonDeleteSelection_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Image = global::Brarovo.Configuration.Properties.Resources.Up;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // CustomEnumReportParameterEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertiesLayoutPanel);
            this.Name = "CustomEnumReportParameterEditor";
            this.propertiesLayoutPanel.ResumeLayout(false);
            this.propertiesLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editText)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel propertiesLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbDefaultValue;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridValues;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewValues;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteSelection;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit editText;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnLabel;
    }
}
