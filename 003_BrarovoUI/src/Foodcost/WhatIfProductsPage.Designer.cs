namespace Brarovo.UI.Foodcost
{
	internal partial class WhatIfProductsPage
	{
	    private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMainPanel;
        private DevExpress.XtraEditors.LabelControl labelHeader;
        private Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnGroup;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnProduct;
        private Common.RepositoryItemBrarovoCompletion completionProduct;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonDelete;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductSize;
		private Common.RepositoryItemBrarovoCompletion completionProductSize;
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		    if (disposing && components != null) {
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
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhatIfProductsPage));
		    Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
		    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
		    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
		    this.tableLayoutMainPanel = new System.Windows.Forms.TableLayoutPanel();
		    this.labelHeader = new DevExpress.XtraEditors.LabelControl();
		    this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
		    this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
		    this.columnGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
		    this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
		    this.completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
		    this.columnProductSize = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
		    this.completionProductSize = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
		    this.components = new System.ComponentModel.Container();
		    this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
		    this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
		    this.barManager = new DevExpress.XtraBars.BarManager(this.components);
		    this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
		    this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
		    this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
		    this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
		    this.tableLayoutMainPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.completionProductSize)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // tableLayoutMainPanel
		    // 
		    resources.ApplyResources(this.tableLayoutMainPanel, "tableLayoutMainPanel");
		    this.tableLayoutMainPanel.Controls.Add(this.labelHeader, 1, 1);
		    this.tableLayoutMainPanel.Controls.Add(this.gridControl, 1, 2);
		    this.tableLayoutMainPanel.Name = "tableLayoutMainPanel";
		    // 
		    // labelHeader
		    // 
		    resources.ApplyResources(this.labelHeader, "labelHeader");
		    this.labelHeader.Appearance.Options.UseTextOptions = true;
		    this.labelHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		    this.labelHeader.Name = "labelHeader";
		    // 
		    // gridControl
		    // 
		    this.gridControl.ColumnsRemovingAvailable = true;
		    resources.ApplyResources(this.gridControl, "gridControl");
		    this.gridControl.MainView = this.gridView;
		    this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
		    this.gridControl.Name = "gridControl";
		    this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
		            this.completionProduct,
		            this.completionProductSize});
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
		    this.gridView.Appearance.ViewCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ViewCaption.BackColor")));
		    this.gridView.Appearance.ViewCaption.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ViewCaption.BackColor2")));
		    this.gridView.Appearance.ViewCaption.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ViewCaption.BorderColor")));
		    this.gridView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("gridView.Appearance.ViewCaption.Font")));
		    this.gridView.Appearance.ViewCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ViewCaption.ForeColor")));
		    this.gridView.Appearance.ViewCaption.Options.UseBackColor = true;
		    this.gridView.Appearance.ViewCaption.Options.UseBorderColor = true;
		    this.gridView.Appearance.ViewCaption.Options.UseFont = true;
		    this.gridView.Appearance.ViewCaption.Options.UseForeColor = true;
		    this.gridView.Appearance.ViewCaption.Options.UseTextOptions = true;
		    this.gridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		    this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		            this.columnGroup,
		            this.columnProduct,
		            this.columnProductSize});
		    this.gridView.ExcelExportGridHeader = null;
		    this.gridView.GridControl = this.gridControl;
		    this.gridView.Name = "gridView";
		    this.gridView.OptionsBehavior.FocusLeaveOnTab = true;
		    this.gridView.OptionsFilter.AllowFilterEditor = false;
		    this.gridView.OptionsFind.AllowFindPanel = false;
		    this.gridView.OptionsMenu.EnableColumnMenu = false;
		    this.gridView.OptionsMenu.EnableFooterMenu = false;
		    this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
		    this.gridView.OptionsSelection.MultiSelect = true;
		    this.gridView.OptionsView.ColumnAutoWidth = false;
		    this.gridView.OptionsView.EnableAppearanceOddRow = true;
		    this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
		    this.gridView.OptionsView.ShowGroupPanel = false;
		    this.gridView.OptionsView.ShowViewCaption = true;
		    resources.ApplyResources(this.gridView, "gridView");
		    this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView_RowCellStyle);
		    this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GridView_ShowingEditor);
		    this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseUp);
		    // 
		    // columnGroup
		    // 
		    this.columnGroup.AppearanceHeader.Options.UseTextOptions = true;
		    this.columnGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		    this.columnGroup.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		    this.columnGroup.BoundedDataId = null;
		    resources.ApplyResources(this.columnGroup, "columnGroup");
		    this.columnGroup.FieldName = "Group";
		    this.columnGroup.Name = "columnGroup";
		    this.columnGroup.OptionsColumn.AllowMove = false;
		    this.columnGroup.OptionsColumn.AllowSize = false;
		    this.columnGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
		    this.columnGroup.OptionsFilter.AllowAutoFilter = false;
		    this.columnGroup.OptionsFilter.AllowFilter = false;
		    // 
		    // columnProduct
		    // 
		    this.columnProduct.AppearanceHeader.Options.UseTextOptions = true;
		    this.columnProduct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		    this.columnProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		    this.columnProduct.BoundedDataId = null;
		    resources.ApplyResources(this.columnProduct, "columnProduct");
		    this.columnProduct.ColumnEdit = this.completionProduct;
		    this.columnProduct.FieldName = "Product";
		    this.columnProduct.Name = "columnProduct";
		    this.columnProduct.OptionsColumn.AllowMove = false;
		    this.columnProduct.OptionsColumn.AllowSize = false;
		    this.columnProduct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
		    this.columnProduct.OptionsFilter.AllowFilter = false;
		    // 
		    // completionProduct
		    // 
		    this.completionProduct.AddIfNotExists = false;
		    this.completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		    resources.ApplyResources(this.completionProduct, "completionProduct");
		    this.completionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons")))),
		            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons1"))), resources.GetString("completionProduct.Buttons2"), ((int)(resources.GetObject("completionProduct.Buttons3"))), ((bool)(resources.GetObject("completionProduct.Buttons4"))), ((bool)(resources.GetObject("completionProduct.Buttons5"))), ((bool)(resources.GetObject("completionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("completionProduct.Buttons9"), resources.GetObject("completionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProduct.Buttons11"))), ((bool)(resources.GetObject("completionProduct.Buttons12"))))});
		    this.completionProduct.CurrentObject = null;
		    this.completionProduct.DataModel = null;
		    this.completionProduct.DropDownRows = 13;
		    this.completionProduct.ExactNameDeletedITemsShow = true;
		    this.completionProduct.FirstColumnWidth = 20;
		    this.completionProduct.HotTrackItems = false;
		    this.completionProduct.ImmediatePopup = true;
		    this.completionProduct.Name = "completionProduct";
		    this.completionProduct.ShowAddButton = true;
		    this.completionProduct.ShowEditButton = true;
		    this.completionProduct.ShowFooter = false;
		    this.completionProduct.ShowHeader = false;
		    this.completionProduct.ShowPopupShadow = false;
		    this.completionProduct.SortData = true;
		    this.completionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		    this.completionProduct.ValidateOnEnterKey = true;
		    // 
		    // columnProductSize
		    // 
		    this.columnProductSize.BoundedDataId = null;
		    resources.ApplyResources(this.columnProductSize, "columnProductSize");
		    this.columnProductSize.ColumnEdit = this.completionProductSize;
		    this.columnProductSize.FieldName = "ProductSize";
		    this.columnProductSize.Name = "columnProductSize";
		    this.columnProductSize.OptionsColumn.AllowMove = false;
		    this.columnProductSize.OptionsColumn.AllowSize = false;
		    this.columnProductSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		    this.columnProductSize.OptionsFilter.AllowFilter = false;
		    // 
		    // completionProductSize
		    // 
		    this.completionProductSize.AddIfNotExists = false;
		    this.completionProductSize.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		    resources.ApplyResources(this.completionProductSize, "completionProductSize");
		    this.completionProductSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductSize.Buttons")))),
		            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductSize.Buttons1"))), resources.GetString("completionProductSize.Buttons2"), ((int)(resources.GetObject("completionProductSize.Buttons3"))), ((bool)(resources.GetObject("completionProductSize.Buttons4"))), ((bool)(resources.GetObject("completionProductSize.Buttons5"))), ((bool)(resources.GetObject("completionProductSize.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProductSize.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProductSize.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("completionProductSize.Buttons9"), resources.GetObject("completionProductSize.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProductSize.Buttons11"))), ((bool)(resources.GetObject("completionProductSize.Buttons12"))))});
		    this.completionProductSize.CurrentObject = null;
		    this.completionProductSize.DataModel = null;
		    this.completionProductSize.DropDownRows = 13;
		    this.completionProductSize.ExactNameDeletedITemsShow = true;
		    this.completionProductSize.FirstColumnWidth = 20;
		    this.completionProductSize.HotTrackItems = false;
		    this.completionProductSize.ImmediatePopup = true;
		    this.completionProductSize.Name = "completionProductSize";
		    this.completionProductSize.ShowAddButton = true;
		    this.completionProductSize.ShowEditButton = true;
		    this.completionProductSize.ShowFooter = false;
		    this.completionProductSize.ShowHeader = false;
		    this.completionProductSize.ShowPopupShadow = false;
		    this.completionProductSize.SortData = true;
		    this.completionProductSize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		    this.completionProductSize.ValidateOnEnterKey = true;
		    // 
		    // popupMenu
		    // 
		    this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
		            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete)});
		    this.popupMenu.Manager = this.barManager;
		    this.popupMenu.Name = "popupMenu";
		    this.popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenu_BeforePopup);
		    // 
		    // barButtonDelete
		    // 
		    resources.ApplyResources(this.barButtonDelete, "barButtonDelete");
		    this.barButtonDelete.Id = 0;
		    this.barButtonDelete.Name = "barButtonDelete";
		    this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonDelete_ItemClick);
		    // 
		    // barManager
		    // 
		    this.barManager.DockControls.Add(this.barDockControlTop);
		    this.barManager.DockControls.Add(this.barDockControlBottom);
		    this.barManager.DockControls.Add(this.barDockControlLeft);
		    this.barManager.DockControls.Add(this.barDockControlRight);
		    this.barManager.Form = this;
		    this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
		            this.barButtonDelete});
		    this.barManager.MaxItemId = 1;
		    // 
		    // barDockControlTop
		    // 
		    this.barDockControlTop.CausesValidation = false;
		    resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
		    this.barDockControlTop.Manager = this.barManager;
		    // 
		    // barDockControlBottom
		    // 
		    this.barDockControlBottom.CausesValidation = false;
		    resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
		    this.barDockControlBottom.Manager = this.barManager;
		    // 
		    // barDockControlLeft
		    // 
		    this.barDockControlLeft.CausesValidation = false;
		    resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
		    this.barDockControlLeft.Manager = this.barManager;
		    // 
		    // barDockControlRight
		    // 
		    this.barDockControlRight.CausesValidation = false;
		    resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
		    this.barDockControlRight.Manager = this.barManager;
		    // 
		    // WhatIfProductsPage
		    // 
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.tableLayoutMainPanel);
		    this.Controls.Add(this.barDockControlLeft);
		    this.Controls.Add(this.barDockControlRight);
		    this.Controls.Add(this.barDockControlBottom);
		    this.Controls.Add(this.barDockControlTop);
		    this.Name = "WhatIfProductsPage";
		    this.tableLayoutMainPanel.ResumeLayout(false);
		    this.tableLayoutMainPanel.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.completionProductSize)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
		#endregion
	}
}
