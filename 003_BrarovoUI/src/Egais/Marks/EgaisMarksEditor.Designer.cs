namespace Brarovo.UI.Egais.Marks
{
	partial class EgaisMarksEditor
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.SimpleButton ButtonCancel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSuper;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFooter;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
		private DevExpress.XtraEditors.SimpleButton buttonOk;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnBox;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnMark;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNum;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditBox;
		private System.Windows.Forms.Timer timerResetSearchText;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
		private DevExpress.XtraEditors.CheckEdit checkEditSearchMode;
		private DevExpress.XtraEditors.TextEdit textEditSearch;
		private DevExpress.XtraEditors.LabelControl labelAttention;
		private DevExpress.Utils.ToolTipController toolTipController;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnTimesScanned;
		private Brarovo.UI.Common.ExcelExportControl excelExportControl;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditMark;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnConfirmed;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPaste;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCut;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
		private DevExpress.XtraBars.BarButtonItem barButtonItemConfirmAll;
		private DevExpress.XtraBars.PopupMenu popupGridMenu;
		private DevExpress.XtraBars.BarButtonItem barButtonItemUnconfirmAll;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditConfirmed;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisMarksEditor));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanelSuper = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
			this.checkEditSearchMode = new DevExpress.XtraEditors.CheckEdit();
			this.textEditSearch = new DevExpress.XtraEditors.TextEdit();
			this.labelAttention = new DevExpress.XtraEditors.LabelControl();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnBox = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.textEditBox = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.columnMark = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.textEditMark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.columnConfirmed = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.repositoryItemCheckEditConfirmed = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.columnTimesScanned = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemPaste = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCut = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemConfirmAll = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemUnconfirmAll = new DevExpress.XtraBars.BarButtonItem();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.tableLayoutPanelFooter = new System.Windows.Forms.TableLayoutPanel();
			this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
			this.timerResetSearchText = new System.Windows.Forms.Timer(this.components);
			this.popupGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.tableLayoutPanelSuper.SuspendLayout();
			this.tableLayoutPanelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSearchMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSearch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditConfirmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			this.tableLayoutPanelFooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupGridMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonCancel
			// 
			resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Name = "ButtonCancel";
			// 
			// tableLayoutPanelSuper
			// 
			this.tableLayoutPanelSuper.Controls.Add(this.tableLayoutPanelHeader, 0, 0);
			this.tableLayoutPanelSuper.Controls.Add(this.gridControl, 0, 1);
			this.tableLayoutPanelSuper.Controls.Add(this.tableLayoutPanelFooter, 0, 2);
			resources.ApplyResources(this.tableLayoutPanelSuper, "tableLayoutPanelSuper");
			this.tableLayoutPanelSuper.Name = "tableLayoutPanelSuper";
			// 
			// tableLayoutPanelHeader
			// 
			resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
			this.tableLayoutPanelHeader.Controls.Add(this.checkEditSearchMode, 1, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.textEditSearch, 2, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.labelAttention, 0, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.excelExportControl, 3, 0);
			this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
			// 
			// checkEditSearchMode
			// 
			resources.ApplyResources(this.checkEditSearchMode, "checkEditSearchMode");
			this.checkEditSearchMode.Name = "checkEditSearchMode";
			this.checkEditSearchMode.Properties.Caption = resources.GetString("checkEditSearchMode.Properties.Caption");
			this.checkEditSearchMode.CheckedChanged += new System.EventHandler(this.checkEditSearchMode_CheckedChanged);
			// 
			// textEditSearch
			// 
			resources.ApplyResources(this.textEditSearch, "textEditSearch");
			this.textEditSearch.Name = "textEditSearch";
			this.textEditSearch.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditSearch_EditValueChanging);
			// 
			// labelAttention
			// 
			this.labelAttention.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAttention.Appearance.ForeColor")));
			this.labelAttention.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelAttention, "labelAttention");
			this.labelAttention.Name = "labelAttention";
			// 
			// excelExportControl
			// 
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.DataSource = this.gridControl;
			this.excelExportControl.Name = "excelExportControl";
			this.excelExportControl.AfterExport += new System.Action(this.excelExportControl_AfterExport);
			this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
			// 
			// gridControl
			// 
			this.gridControl.ColumnsRemovingAvailable = false;
			this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gridControl, "gridControl");
			this.gridControl.MainView = this.gridView;
			this.gridControl.MenuItemsFactory = defaultMenuItemsFactory;
			this.gridControl.MenuManager = this.barManager;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textEditBox,
            this.textEditMark,
            this.repositoryItemCheckEditConfirmed});
			this.gridControl.RestoreLayout = true;
			this.gridControl.ShowAddMenuItem = false;
			this.gridControl.ShowClipboardMenu = true;
			this.gridControl.ShowContextMenu = false;
			this.gridControl.ShowDeleteMenuItem = false;
			this.gridControl.ShowEditMenuItem = false;
			this.gridControl.ToolTipController = this.toolTipController;
			this.gridControl.UseMultyColumnSortHelper = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridView
			// 
			this.gridView.AllowCopy = true;
			this.gridView.AllowCut = true;
			this.gridView.AllowPaste = true;
			this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
			this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
			this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
			this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
			this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
			this.gridView.ColumnPanelRowHeight = 40;
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNum,
            this.columnBox,
            this.columnMark,
            this.columnConfirmed,
            this.columnTimesScanned});
			this.gridView.ExcelExportGridHeader = null;
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsFind.ShowCloseButton = false;
			this.gridView.OptionsFind.ShowFindButton = false;
			this.gridView.OptionsMenu.EnableColumnMenu = false;
			this.gridView.OptionsMenu.EnableFooterMenu = false;
			this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
			this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
			this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_InitNewRow);
			this.gridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView_FocusedColumnChanged);
			this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
			// 
			// columnNum
			// 
			this.columnNum.BoundedDataId = null;
			resources.ApplyResources(this.columnNum, "columnNum");
			this.columnNum.FieldName = "Num";
			this.columnNum.Name = "columnNum";
			this.columnNum.OptionsColumn.AllowEdit = false;
			// 
			// columnBox
			// 
			this.columnBox.BoundedDataId = "Box";
			resources.ApplyResources(this.columnBox, "columnBox");
			this.columnBox.ColumnEdit = this.textEditBox;
			this.columnBox.FieldName = "Box";
			this.columnBox.Name = "columnBox";
			// 
			// textEditBox
			// 
			resources.ApplyResources(this.textEditBox, "textEditBox");
			this.textEditBox.Name = "textEditBox";
			this.textEditBox.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditBox_EditValueChanging);
			// 
			// columnMark
			// 
			this.columnMark.BoundedDataId = "Mark";
			resources.ApplyResources(this.columnMark, "columnMark");
			this.columnMark.ColumnEdit = this.textEditMark;
			this.columnMark.FieldName = "Mark";
			this.columnMark.Name = "columnMark";
			// 
			// textEditMark
			// 
			resources.ApplyResources(this.textEditMark, "textEditMark");
			this.textEditMark.Name = "textEditMark";
			// 
			// columnConfirmed
			// 
			this.columnConfirmed.AllowCopy = false;
			this.columnConfirmed.BoundedDataId = null;
			resources.ApplyResources(this.columnConfirmed, "columnConfirmed");
			this.columnConfirmed.ColumnEdit = this.repositoryItemCheckEditConfirmed;
			this.columnConfirmed.FieldName = "Confirmed";
			this.columnConfirmed.Name = "columnConfirmed";
			// 
			// repositoryItemCheckEditConfirmed
			// 
			resources.ApplyResources(this.repositoryItemCheckEditConfirmed, "repositoryItemCheckEditConfirmed");
			this.repositoryItemCheckEditConfirmed.Name = "repositoryItemCheckEditConfirmed";
			this.repositoryItemCheckEditConfirmed.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEditConfirmed_EditValueChanging);
			// 
			// columnTimesScanned
			// 
			this.columnTimesScanned.AllowCopy = false;
			this.columnTimesScanned.BoundedDataId = "";
			resources.ApplyResources(this.columnTimesScanned, "columnTimesScanned");
			this.columnTimesScanned.FieldName = "TimesScanned";
			this.columnTimesScanned.Name = "columnTimesScanned";
			this.columnTimesScanned.OptionsColumn.ReadOnly = true;
			// 
			// barManager
			// 
			this.barManager.DockingEnabled = false;
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCopy,
            this.barButtonItemPaste,
            this.barButtonItemCut,
            this.barButtonItemDelete,
            this.barButtonItemConfirmAll,
            this.barButtonItemUnconfirmAll});
			this.barManager.MaxItemId = 25;
			this.barManager.ShowScreenTipsInMenus = true;
			this.barManager.ToolTipController = this.toolTipController;
			// 
			// barButtonItemCopy
			// 
			resources.ApplyResources(this.barButtonItemCopy, "barButtonItemCopy");
			this.barButtonItemCopy.Id = 7;
			this.barButtonItemCopy.Name = "barButtonItemCopy";
			this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
			// 
			// barButtonItemPaste
			// 
			resources.ApplyResources(this.barButtonItemPaste, "barButtonItemPaste");
			this.barButtonItemPaste.Id = 9;
			this.barButtonItemPaste.Name = "barButtonItemPaste";
			this.barButtonItemPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPaste_ItemClick);
			// 
			// barButtonItemCut
			// 
			resources.ApplyResources(this.barButtonItemCut, "barButtonItemCut");
			this.barButtonItemCut.Id = 12;
			this.barButtonItemCut.Name = "barButtonItemCut";
			this.barButtonItemCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCut_ItemClick);
			// 
			// barButtonItemDelete
			// 
			resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
			this.barButtonItemDelete.Id = 13;
			this.barButtonItemDelete.Name = "barButtonItemDelete";
			this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
			// 
			// barButtonItemConfirmAll
			// 
			resources.ApplyResources(this.barButtonItemConfirmAll, "barButtonItemConfirmAll");
			this.barButtonItemConfirmAll.Id = 21;
			this.barButtonItemConfirmAll.Name = "barButtonItemConfirmAll";
			this.barButtonItemConfirmAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfirmAll_ItemClick);
			// 
			// barButtonItemUnconfirmAll
			// 
			resources.ApplyResources(this.barButtonItemUnconfirmAll, "barButtonItemUnconfirmAll");
			this.barButtonItemUnconfirmAll.Id = 22;
			this.barButtonItemUnconfirmAll.Name = "barButtonItemUnconfirmAll";
			this.barButtonItemUnconfirmAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnconfirmAll_ItemClick);
			// 
			// toolTipController
			// 
			this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
			// 
			// tableLayoutPanelFooter
			// 
			resources.ApplyResources(this.tableLayoutPanelFooter, "tableLayoutPanelFooter");
			this.tableLayoutPanelFooter.Controls.Add(this.buttonOk, 1, 0);
			this.tableLayoutPanelFooter.Controls.Add(this.ButtonCancel, 2, 0);
			this.tableLayoutPanelFooter.Name = "tableLayoutPanelFooter";
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// timerResetSearchText
			// 
			this.timerResetSearchText.Interval = 150;
			this.timerResetSearchText.Tick += new System.EventHandler(this.timerResetSearchText_Tick);
			// 
			// popupGridMenu
			// 
			this.popupGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConfirmAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnconfirmAll)});
			this.popupGridMenu.Manager = this.barManager;
			this.popupGridMenu.Name = "popupGridMenu";
			// 
			// EgaisMarksEditor
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.CancelButton = this.ButtonCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tableLayoutPanelSuper);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EgaisMarksEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.InputLanguageChanged += new System.Windows.Forms.InputLanguageChangedEventHandler(this.EgaisMarksEditor_InputLanguageChanged);
			this.tableLayoutPanelSuper.ResumeLayout(false);
			this.tableLayoutPanelHeader.ResumeLayout(false);
			this.tableLayoutPanelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSearchMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSearch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditConfirmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			this.tableLayoutPanelFooter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupGridMenu)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
