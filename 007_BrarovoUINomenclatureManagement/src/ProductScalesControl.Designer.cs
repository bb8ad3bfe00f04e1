namespace Brarovo.UI.NomenclatureManagement
{
	partial class ProductScalesControl
	{
		/// <summary>
		/// Обязательная переменная конструктора.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductScalesControl));
			this.treeListProductScales = new DevExpress.XtraTreeList.TreeList();
			this.columnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.columnShortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.columnIsDefault = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
			this.buttonUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditShowDeletedScales = new DevExpress.XtraEditors.CheckEdit();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barItemAddScale = new DevExpress.XtraBars.BarButtonItem();
			this.barItemEditSelection = new DevExpress.XtraBars.BarButtonItem();
			this.barItemDeleteSelection = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuProductScales = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeListProductScales)).BeginInit();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeletedScales.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuProductScales)).BeginInit();
			this.SuspendLayout();
			// 
			// treeListProductScales
			// 
			this.treeListProductScales.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.columnName,
            this.columnShortName,
            this.columnIsDefault});
			resources.ApplyResources(this.treeListProductScales, "treeListProductScales");
			this.treeListProductScales.KeyFieldName = "Id";
			this.treeListProductScales.Name = "treeListProductScales";
			this.treeListProductScales.OptionsBehavior.AllowExpandOnDblClick = false;
			this.treeListProductScales.OptionsBehavior.AllowQuickHideColumns = false;
			this.treeListProductScales.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListProductScales.OptionsSelection.MultiSelect = true;
			this.treeListProductScales.OptionsView.ShowFocusedFrame = false;
			this.treeListProductScales.OptionsView.ShowIndicator = false;
			this.treeListProductScales.ParentFieldName = "ParentId";
			this.treeListProductScales.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListProductScales_NodeCellStyle);
			this.treeListProductScales.SelectionChanged += new System.EventHandler(this.treeListProductScales_SelectionChanged);
			this.treeListProductScales.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListProductScales_CustomDrawNodeCell);
			this.treeListProductScales.DoubleClick += new System.EventHandler(this.treeListProductScales_DoubleClick);
			this.treeListProductScales.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListProductScales_MouseDown);
			this.treeListProductScales.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListProductScales_MouseUp);
			// 
			// columnName
			// 
			resources.ApplyResources(this.columnName, "columnName");
			this.columnName.FieldName = "Name";
			this.columnName.Name = "columnName";
			this.columnName.OptionsColumn.AllowEdit = false;
			this.columnName.OptionsColumn.AllowMove = false;
			this.columnName.OptionsColumn.AllowMoveToCustomizationForm = false;
			// 
			// columnShortName
			// 
			resources.ApplyResources(this.columnShortName, "columnShortName");
			this.columnShortName.FieldName = "ShortName";
			this.columnShortName.Name = "columnShortName";
			this.columnShortName.OptionsColumn.AllowEdit = false;
			this.columnShortName.OptionsColumn.AllowMove = false;
			this.columnShortName.OptionsColumn.AllowMoveToCustomizationForm = false;
			// 
			// columnIsDefault
			// 
			resources.ApplyResources(this.columnIsDefault, "columnIsDefault");
			this.columnIsDefault.FieldName = "IsDefault";
			this.columnIsDefault.Name = "columnIsDefault";
			this.columnIsDefault.OptionsColumn.AllowEdit = false;
			this.columnIsDefault.OptionsColumn.AllowMove = false;
			this.columnIsDefault.OptionsColumn.AllowMoveToCustomizationForm = false;
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.buttonAdd, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonEdit, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonDelete, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonUpdate, 4, 0);
			this.tableLayoutPanel.Controls.Add(this.checkEditShowDeletedScales, 0, 1);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// buttonEdit
			// 
			resources.ApplyResources(this.buttonEdit, "buttonEdit");
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			resources.ApplyResources(this.buttonDelete, "buttonDelete");
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonUpdate
			// 
			resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// checkEditShowDeletedScales
			// 
			this.tableLayoutPanel.SetColumnSpan(this.checkEditShowDeletedScales, 4);
			resources.ApplyResources(this.checkEditShowDeletedScales, "checkEditShowDeletedScales");
			this.checkEditShowDeletedScales.Name = "checkEditShowDeletedScales";
			this.checkEditShowDeletedScales.Properties.AutoWidth = true;
			this.checkEditShowDeletedScales.Properties.Caption = resources.GetString("checkEditShowDeletedScales.Properties.Caption");
			this.checkEditShowDeletedScales.EditValueChanged += new System.EventHandler(this.checkEditShowDeletedScales_EditValueChanged);
			// 
			// barManager
			// 
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemAddScale,
            this.barItemEditSelection,
            this.barItemDeleteSelection,
            this.barButtonItem1});
			this.barManager.MaxItemId = 5;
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
			// barItemAddScale
			// 
			resources.ApplyResources(this.barItemAddScale, "barItemAddScale");
			this.barItemAddScale.Id = 0;
			this.barItemAddScale.Name = "barItemAddScale";
			this.barItemAddScale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemAddScale_ItemClick);
			// 
			// barItemEditSelection
			// 
			resources.ApplyResources(this.barItemEditSelection, "barItemEditSelection");
			this.barItemEditSelection.Id = 2;
			this.barItemEditSelection.Name = "barItemEditSelection";
			this.barItemEditSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemEditSelection_ItemClick);
			// 
			// barItemDeleteSelection
			// 
			resources.ApplyResources(this.barItemDeleteSelection, "barItemDeleteSelection");
			this.barItemDeleteSelection.Id = 3;
			this.barItemDeleteSelection.Name = "barItemDeleteSelection";
			this.barItemDeleteSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemDeleteSelection_ItemClick);
			// 
			// barButtonItem1
			// 
			resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
			this.barButtonItem1.Id = 4;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// popupMenuProductScales
			// 
			this.popupMenuProductScales.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemAddScale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemEditSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemDeleteSelection)});
			this.popupMenuProductScales.Manager = this.barManager;
			this.popupMenuProductScales.Name = "popupMenuProductScales";
			// 
			// ProductScalesControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeListProductScales);
			this.Controls.Add(this.tableLayoutPanel);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ProductScalesControl";
			((System.ComponentModel.ISupportInitialize)(this.treeListProductScales)).EndInit();
			this.tableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeletedScales.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuProductScales)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraTreeList.TreeList treeListProductScales;
		private DevExpress.XtraTreeList.Columns.TreeListColumn columnName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn columnShortName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn columnIsDefault;
		private DevExpress.XtraEditors.SimpleButton buttonAdd;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private DevExpress.XtraEditors.SimpleButton buttonEdit;
		private DevExpress.XtraEditors.SimpleButton buttonDelete;
		private DevExpress.XtraEditors.SimpleButton buttonUpdate;
		private DevExpress.XtraEditors.CheckEdit checkEditShowDeletedScales;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barItemAddScale;
		private DevExpress.XtraBars.BarButtonItem barItemEditSelection;
		private DevExpress.XtraBars.BarButtonItem barItemDeleteSelection;
		private DevExpress.XtraBars.PopupMenu popupMenuProductScales;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
	}
}
