namespace Brarovo.Configuration
{
    partial class GroupLocationForm
    {
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupLocationForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.comboBoxActive = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.brarovoGridMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridMainView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnID = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainView)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxActive
            // 
            this.comboBoxActive.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxActive.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxActive.Buttons"))))});
            this.comboBoxActive.Name = "comboBoxActive";
            this.comboBoxActive.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxActive.ValidateOnEnterKey = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // brarovoGridMain
            // 
            resources.ApplyResources(this.brarovoGridMain, "brarovoGridMain");
            this.brarovoGridMain.ColumnsRemovingAvailable = false;
            this.brarovoGridMain.EmbeddedNavigator.Name = "";
            this.brarovoGridMain.MainView = this.gridMainView;
            this.brarovoGridMain.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridMain.Name = "brarovoGridMain";
            this.brarovoGridMain.RestoreLayout = false;
            this.brarovoGridMain.SaveLayout = false;
            this.brarovoGridMain.ShowAddMenuItem = false;
            this.brarovoGridMain.ShowClipboardMenu = false;
            this.brarovoGridMain.ShowContextMenu = false;
            this.brarovoGridMain.ShowDeleteMenuItem = false;
            this.brarovoGridMain.ShowEditMenuItem = false;
            this.brarovoGridMain.UseMultyColumnSortHelper = false;
            this.brarovoGridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMainView});
            this.brarovoGridMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.brarovoGridMain.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.OnProcessGridKey);
            // 
            // gridMainView
            // 
            this.gridMainView.ActiveFilterEnabled = false;
            this.gridMainView.AllowCopy = false;
            this.gridMainView.AllowCut = false;
            this.gridMainView.AllowPaste = false;
            this.gridMainView.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridMainView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridMainView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridMainView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridMainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridMainView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridMainView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridMainView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridMainView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridMainView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridMainView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridMainView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridMainView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridMainView.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridMainView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridMainView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridMainView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridMainView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridMainView.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridMainView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridMainView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridMainView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridMainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.columnID,
            this.columnActive});
            this.gridMainView.GridControl = this.brarovoGridMain;
            this.gridMainView.Name = "gridMainView";
            resources.ApplyResources(this.gridMainView, "gridMainView");
            this.gridMainView.OptionsCustomization.AllowColumnMoving = false;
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
            this.gridMainView.OptionsView.ShowIndicator = false;
            this.gridMainView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowUpdated);
            this.gridMainView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.OnShowingEditor);
            this.gridMainView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowMove = false;
            this.columnName.OptionsFilter.AllowAutoFilter = false;
            this.columnName.OptionsFilter.AllowFilter = false;
            // 
            // columnID
            // 
            this.columnID.BoundedDataId = null;
            resources.ApplyResources(this.columnID, "columnID");
            this.columnID.FieldName = "ID";
            this.columnID.Name = "columnID";
            this.columnID.OptionsColumn.AllowMove = false;
            this.columnID.OptionsFilter.AllowAutoFilter = false;
            this.columnID.OptionsFilter.AllowFilter = false;
            // 
            // columnActive
            // 
            this.columnActive.AppearanceCell.Options.UseTextOptions = true;
            this.columnActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.columnActive, "columnActive");
            this.columnActive.FieldName = "Active";
            this.columnActive.Name = "columnActive";
            this.columnActive.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.columnActive.OptionsColumn.AllowMove = false;
            this.columnActive.OptionsFilter.AllowAutoFilter = false;
            this.columnActive.OptionsFilter.AllowFilter = false;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.OnClickDeleteMenuItem);
            // 
            // GroupLocationForm
            // 
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.brarovoGridMain);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupLocationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainView)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridMain;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridMainView;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnID;
        private DevExpress.XtraGrid.Columns.GridColumn columnActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxActive;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
