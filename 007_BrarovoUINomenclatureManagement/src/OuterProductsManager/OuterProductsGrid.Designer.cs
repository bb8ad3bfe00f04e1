using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.NomenclatureManagement.OuterProductsManager
{
    partial class OuterProductsGrid
    {
        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OuterProductsGrid));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
			this.buttonRestore = new DevExpress.XtraEditors.SimpleButton();
			this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
			this.buttonCreate = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnEgaisCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnSuppliers = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.repositoryItemTextEditSuppliers = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.columnNativeProducts = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.repositoryItemTextEditNativeProducts = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.columnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemRestore = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.tableLayoutPanelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSuppliers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNativeProducts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanelTop
			// 
			resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
			this.tableLayoutPanelTop.Controls.Add(this.excelExportControl, 6, 0);
			this.tableLayoutPanelTop.Controls.Add(this.checkEditShowDeleted, 4, 0);
			this.tableLayoutPanelTop.Controls.Add(this.buttonEdit, 1, 0);
			this.tableLayoutPanelTop.Controls.Add(this.buttonDelete, 2, 0);
			this.tableLayoutPanelTop.Controls.Add(this.buttonRestore, 3, 0);
			this.tableLayoutPanelTop.Controls.Add(this.buttonRefresh, 5, 0);
			this.tableLayoutPanelTop.Controls.Add(this.buttonCreate, 0, 0);
			this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
			// 
			// excelExportControl
			// 
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.Name = "excelExportControl";
			// 
			// checkEditShowDeleted
			// 
			resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
			this.checkEditShowDeleted.Name = "checkEditShowDeleted";
			this.checkEditShowDeleted.Properties.AutoWidth = true;
			this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
			this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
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
			// buttonRestore
			// 
			resources.ApplyResources(this.buttonRestore, "buttonRestore");
			this.buttonRestore.Name = "buttonRestore";
			this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
			// 
			// buttonRefresh
			// 
			resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.SubscribedControls = null;
			this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// buttonCreate
			// 
			resources.ApplyResources(this.buttonCreate, "buttonCreate");
			this.buttonCreate.Name = "buttonCreate";
			this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
			// 
			// gridControl
			// 
			this.gridControl.ColumnsRemovingAvailable = true;
			this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gridControl, "gridControl");
			this.gridControl.MainView = this.gridView;
			this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditSuppliers,
            this.repositoryItemTextEditNativeProducts});
			this.gridControl.RestoreLayout = true;
			this.gridControl.ShowAddMenuItem = false;
			this.gridControl.ShowClipboardMenu = false;
			this.gridControl.ShowContextMenu = false;
			this.gridControl.ShowDeleteMenuItem = false;
			this.gridControl.ShowEditMenuItem = false;
			this.gridControl.UseMultyColumnSortHelper = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			this.gridControl.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(this.gridControl_RowDoubleClicked);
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
            this.columnNum,
            this.columnName,
            this.columnEgaisCode,
            this.columnSuppliers,
            this.columnNativeProducts,
            this.columnDeleted});
			this.gridView.ExcelExportGridHeader = null;
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowFilter = false;
			this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsFind.ShowCloseButton = false;
			this.gridView.OptionsFind.ShowFindButton = false;
			this.gridView.OptionsMenu.EnableColumnMenu = false;
			this.gridView.OptionsMenu.EnableFooterMenu = false;
			this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
			this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
			this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
			// 
			// columnNum
			// 
			this.columnNum.BoundedDataId = null;
			resources.ApplyResources(this.columnNum, "columnNum");
			this.columnNum.FieldName = "Num";
			this.columnNum.Name = "columnNum";
			// 
			// columnName
			// 
			this.columnName.BoundedDataId = null;
			resources.ApplyResources(this.columnName, "columnName");
			this.columnName.FieldName = "DisplayName";
			this.columnName.Name = "columnName";
			// 
			// columnEgaisCode
			// 
			this.columnEgaisCode.BoundedDataId = null;
			resources.ApplyResources(this.columnEgaisCode, "columnEgaisCode");
			this.columnEgaisCode.FieldName = "EgaisAlcCode";
			this.columnEgaisCode.Name = "columnEgaisCode";
			// 
			// columnSuppliers
			// 
			this.columnSuppliers.BoundedDataId = null;
			resources.ApplyResources(this.columnSuppliers, "columnSuppliers");
			this.columnSuppliers.ColumnEdit = this.repositoryItemTextEditSuppliers;
			this.columnSuppliers.FieldName = "SuppliersHtmlString";
			this.columnSuppliers.Name = "columnSuppliers";
			this.columnSuppliers.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// repositoryItemTextEditSuppliers
			// 
			this.repositoryItemTextEditSuppliers.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.repositoryItemTextEditSuppliers, "repositoryItemTextEditSuppliers");
			this.repositoryItemTextEditSuppliers.Name = "repositoryItemTextEditSuppliers";
			// 
			// columnNativeProducts
			// 
			this.columnNativeProducts.BoundedDataId = null;
			resources.ApplyResources(this.columnNativeProducts, "columnNativeProducts");
			this.columnNativeProducts.ColumnEdit = this.repositoryItemTextEditNativeProducts;
			this.columnNativeProducts.FieldName = "NativeProductsHtmlString";
			this.columnNativeProducts.Name = "columnNativeProducts";
			this.columnNativeProducts.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// repositoryItemTextEditNativeProducts
			// 
			this.repositoryItemTextEditNativeProducts.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.repositoryItemTextEditNativeProducts, "repositoryItemTextEditNativeProducts");
			this.repositoryItemTextEditNativeProducts.Name = "repositoryItemTextEditNativeProducts";
			// 
			// columnDeleted
			// 
			this.columnDeleted.BoundedDataId = null;
			resources.ApplyResources(this.columnDeleted, "columnDeleted");
			this.columnDeleted.FieldName = "Deleted";
			this.columnDeleted.Name = "columnDeleted";
			// 
			// barManager
			// 
			this.barManager.DockingEnabled = false;
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemEdit,
            this.barButtonItemDelete,
            this.barButtonItemRestore,
            this.barButtonItemAdd});
			this.barManager.MaxItemId = 4;
			// 
			// barButtonItemEdit
			// 
			resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
			this.barButtonItemEdit.Id = 0;
			this.barButtonItemEdit.Name = "barButtonItemEdit";
			this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
			// 
			// barButtonItemDelete
			// 
			resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
			this.barButtonItemDelete.Id = 1;
			this.barButtonItemDelete.Name = "barButtonItemDelete";
			this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
			// 
			// barButtonItemRestore
			// 
			resources.ApplyResources(this.barButtonItemRestore, "barButtonItemRestore");
			this.barButtonItemRestore.Id = 2;
			this.barButtonItemRestore.Name = "barButtonItemRestore";
			this.barButtonItemRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRestore_ItemClick);
			// 
			// barButtonItemAdd
			// 
			resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
			this.barButtonItemAdd.Id = 3;
			this.barButtonItemAdd.Name = "barButtonItemAdd";
			this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
			// 
			// popupMenu
			// 
			this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRestore)});
			this.popupMenu.Manager = this.barManager;
			this.popupMenu.Name = "popupMenu";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.tableLayoutPanelTop);
			this.Name = "OuterProductsGrid";
			this.Load += new System.EventHandler(this.SupplierProductsGrid_Load);
			this.tableLayoutPanelTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSuppliers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNativeProducts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			this.ResumeLayout(false);

		}

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
        private BrarovoGrid gridControl;
        private BrarovoGridView gridView;
        private ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private BrarovoGridColumn columnNum;
        private BrarovoGridColumn columnName;
        private BrarovoGridColumn columnEgaisCode;
        private BrarovoGridColumn columnDeleted;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonRestore;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRestore;
        private BrarovoGridColumn columnSuppliers;
        private BrarovoGridColumn columnNativeProducts;
        private ActiveButton buttonRefresh;
        private DevExpress.XtraEditors.SimpleButton buttonCreate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private RepositoryItemTextEdit repositoryItemTextEditSuppliers;
        private RepositoryItemTextEdit repositoryItemTextEditNativeProducts;
    }
}
