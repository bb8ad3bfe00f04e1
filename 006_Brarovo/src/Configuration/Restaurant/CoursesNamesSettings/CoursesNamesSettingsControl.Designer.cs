namespace Brarovo.Configuration.Restaurant.CoursesNamesSettings
{
	partial class CoursesNamesSettingsControl
	{
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoursesNamesSettingsControl));
		    Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory brarovoGridDefaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
		    this.groupControl = new DevExpress.XtraEditors.GroupControl();
		    this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
		    this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
		    this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
		    this.columnUseDefaultName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
		    this.repositoryItemCheckEditUseDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		    this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
		    this.repositoryItemBrarovoTextEditName = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
		    ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
		    this.groupControl.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUseDefault)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditName)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // groupControl
		    // 
		    resources.ApplyResources(this.groupControl, "groupControl");
		    this.groupControl.Controls.Add(this.gridControl);
		    this.groupControl.Name = "groupControl";
		    // 
		    // gridControl
		    // 
		    this.gridControl.ColumnsRemovingAvailable = false;
		    resources.ApplyResources(this.gridControl, "gridControl");
		    this.gridControl.MainView = this.gridView;
		    this.gridControl.MenuItemsFactory = brarovoGridDefaultMenuItemsFactory1;
		    this.gridControl.Name = "gridControl";
		    this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoTextEditName,
            this.repositoryItemCheckEditUseDefault});
		    this.gridControl.RestoreLayout = true;
		    this.gridControl.ShowAddMenuItem = false;
		    this.gridControl.ShowClipboardMenu = false;
		    this.gridControl.ShowContextMenu = false;
		    this.gridControl.ShowDeleteMenuItem = false;
		    this.gridControl.ShowEditMenuItem = false;
		    this.gridControl.UseMultyColumnSortHelper = false;
		    this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
		    // 
		    // gridView
		    // 
		    this.gridView.AllowCopy = false;
		    this.gridView.AllowCut = false;
		    this.gridView.AllowPaste = false;
		    this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
		    this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
		    this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
		    this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
		    this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
		    this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
		    this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
		    this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
		    this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
		    this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
		    this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
		    this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
		    this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
		    this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
		    this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
		    this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
		    this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
		    this.gridView.Appearance.OddRow.Options.UseBackColor = true;
		    this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
		    this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
		    this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
		    this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
		    this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnUseDefaultName,
            this.columnName});
		    this.gridView.ExcelExportGridHeader = null;
		    this.gridView.GridControl = this.gridControl;
		    this.gridView.Name = "gridView";
		    this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
		    this.gridView.OptionsFilter.AllowFilterEditor = false;
		    this.gridView.OptionsMenu.EnableColumnMenu = false;
		    this.gridView.OptionsMenu.EnableFooterMenu = false;
		    this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
		    this.gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
		    this.gridView.OptionsView.EnableAppearanceEvenRow = true;
		    this.gridView.OptionsView.EnableAppearanceOddRow = true;
		    this.gridView.OptionsView.ShowGroupPanel = false;
		    this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
		    this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_ShowingEditor);
		    this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
		    // 
		    // columnNumber
		    // 
		    this.columnNumber.BoundedDataId = null;
		    resources.ApplyResources(this.columnNumber, "columnNumber");
		    this.columnNumber.FieldName = "Number";
		    this.columnNumber.Name = "columnNumber";
		    this.columnNumber.OptionsColumn.AllowEdit = false;
		    this.columnNumber.OptionsColumn.AllowMove = false;
		    this.columnNumber.OptionsColumn.AllowShowHide = false;
		    this.columnNumber.OptionsColumn.AllowSize = false;
		    this.columnNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
		    this.columnNumber.OptionsColumn.ReadOnly = true;
		    this.columnNumber.OptionsFilter.AllowAutoFilter = false;
		    this.columnNumber.OptionsFilter.AllowFilter = false;
		    // 
		    // columnUseDefaultName
		    // 
		    this.columnUseDefaultName.AppearanceHeader.Options.UseTextOptions = true;
		    this.columnUseDefaultName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		    this.columnUseDefaultName.BoundedDataId = null;
		    resources.ApplyResources(this.columnUseDefaultName, "columnUseDefaultName");
		    this.columnUseDefaultName.ColumnEdit = this.repositoryItemCheckEditUseDefault;
		    this.columnUseDefaultName.FieldName = "IsUseDefaultName";
		    this.columnUseDefaultName.Name = "columnUseDefaultName";
		    this.columnUseDefaultName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
		    this.columnUseDefaultName.OptionsFilter.AllowAutoFilter = false;
		    this.columnUseDefaultName.OptionsFilter.AllowFilter = false;
		    // 
		    // repositoryItemCheckEditUseDefault
		    // 
		    resources.ApplyResources(this.repositoryItemCheckEditUseDefault, "repositoryItemCheckEditUseDefault");
		    this.repositoryItemCheckEditUseDefault.Name = "repositoryItemCheckEditUseDefault";
		    // 
		    // columnName
		    // 
		    this.columnName.BoundedDataId = null;
		    resources.ApplyResources(this.columnName, "columnName");
		    this.columnName.ColumnEdit = this.repositoryItemBrarovoTextEditName;
		    this.columnName.FieldName = "Name";
		    this.columnName.Name = "columnName";
		    this.columnName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
		    this.columnName.OptionsFilter.AllowAutoFilter = false;
		    this.columnName.OptionsFilter.AllowFilter = false;
		    // 
		    // repositoryItemBrarovoTextEditName
		    // 
		    resources.ApplyResources(this.repositoryItemBrarovoTextEditName, "repositoryItemBrarovoTextEditName");
		    this.repositoryItemBrarovoTextEditName.MaxLength = 10;
		    this.repositoryItemBrarovoTextEditName.Name = "repositoryItemBrarovoTextEditName";
		    // 
		    // CoursesNamesSettingsControl
		    // 
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.groupControl);
		    this.Name = "CoursesNamesSettingsControl";
		    ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
		    this.groupControl.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUseDefault)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditName)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnUseDefaultName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditUseDefault;
    }
}
