using System.Windows.Forms;

namespace Brarovo.UI.CashFlow {
	partial class CashFlowCategoriesGrid {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private TableLayoutPanel tableLayoutPanelHeader;
		private DevExpress.XtraEditors.SimpleButton buttonAddCategory;
		private DevExpress.XtraEditors.SimpleButton buttonActions;
		private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
		private Framework.UI.Common.ActiveButton buttonRefresh;
		private DevExpress.XtraBars.PopupMenu popupMenuActions;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonEdit;
		private DevExpress.XtraBars.BarButtonItem barButtonDelete;
		private DevExpress.XtraBars.BarButtonItem barButtonRestore;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExcel;
		private CashFlowCategoryTree categoryTree;
		private DevExpress.XtraBars.BarButtonItem barButtonAdd;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashFlowCategoriesGrid));
			this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
			this.buttonAddCategory = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
			this.buttonRefresh = new Framework.UI.Common.ActiveButton();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barButtonEdit = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonRestore = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
			this.categoryTree = new CashFlowCategoryTree();
			this.barButtonAdd = new DevExpress.XtraBars.BarButtonItem();
			this.tableLayoutPanelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanelHeader
			// 
			resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
			this.tableLayoutPanelHeader.Controls.Add(this.buttonAddCategory, 0, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.checkEditShowDeleted, 2, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.buttonActions, 1, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.buttonRefresh, 3, 0);
			this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
			// 
			// buttonAddCategory
			// 
			resources.ApplyResources(this.buttonAddCategory, "buttonAddCategory");
			this.buttonAddCategory.Name = "buttonAddCategory";
			this.buttonAddCategory.Click += new System.EventHandler(this.buttonAddCategory_Click);
			// 
			// checkEditShowDeleted
			// 
			resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
			this.checkEditShowDeleted.Name = "checkEditShowDeleted";
			this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
			this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
			// 
			// buttonActions
			// 
			resources.ApplyResources(this.buttonActions, "buttonActions");
			this.buttonActions.Name = "buttonActions";
			this.buttonActions.Click += new System.EventHandler(this.buttonActions_Click);
			// 
			// buttonRefresh
			// 
			resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.SubscribedControls = null;
			this.buttonRefresh.Type = Framework.UI.Common.ActiveButtonType.RefreshButton;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// barManager
			// 
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonEdit,
            this.barButtonDelete,
            this.barButtonRestore,
            this.barButtonItemExcel,
            this.barButtonAdd});
			this.barManager.MaxItemId = 8;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			// 
			// barButtonEdit
			// 
			resources.ApplyResources(this.barButtonEdit, "barButtonEdit");
			this.barButtonEdit.Id = 0;
			this.barButtonEdit.Name = "barButtonEdit";
			this.barButtonEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEdit_ItemClick);
			// 
			// barButtonDelete
			// 
			resources.ApplyResources(this.barButtonDelete, "barButtonDelete");
			this.barButtonDelete.Id = 1;
			this.barButtonDelete.Name = "barButtonDelete";
			this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
			// 
			// barButtonRestore
			// 
			resources.ApplyResources(this.barButtonRestore, "barButtonRestore");
			this.barButtonRestore.Id = 2;
			this.barButtonRestore.Name = "barButtonRestore";
			this.barButtonRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRestore_ItemClick);
			// 
			// barButtonItemExcel
			// 
			resources.ApplyResources(this.barButtonItemExcel, "barButtonItemExcel");
			this.barButtonItemExcel.Id = 6;
			this.barButtonItemExcel.Name = "barButtonItemExcel";
			this.barButtonItemExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExcel_ItemClick);
			// 
			// popupMenuActions
			// 
			this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExcel, true)});
			this.popupMenuActions.Manager = this.barManager;
			this.popupMenuActions.Name = "popupMenuActions";
			// 
			// categoryTree
			// 
			resources.ApplyResources(this.categoryTree, "categoryTree");
			this.categoryTree.IsShowDeleted = false;
			this.categoryTree.Name = "categoryTree";
			this.categoryTree.SelectedItem = null;
			// 
			// barButtonAdd
			// 
			resources.ApplyResources(this.barButtonAdd, "barButtonAdd");
			this.barButtonAdd.Id = 7;
			this.barButtonAdd.Name = "barButtonAdd";
			this.barButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAdd_ItemClick);
			// 
			// CashFlowCategoriesGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.categoryTree);
			this.Controls.Add(this.tableLayoutPanelHeader);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "CashFlowCategoriesGrid";
			this.tableLayoutPanelHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
