namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    partial class AutoAdditionSettingsGridControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoAdditionSettingsGridControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.brarovoGridAutoAdditionSettings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewAutoAdditionSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoAdditionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitiatorProducts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownActions = new DevExpress.XtraEditors.DropDownButton();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barItemShowDeleted = new DevExpress.XtraBars.BarCheckItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();

            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridAutoAdditionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutoAdditionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();

            this.bindingSource.DataSource = typeof(AutoAdditionSettingsModel);
            this.bindingSource.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
            this.brarovoGridAutoAdditionSettings.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.brarovoGridAutoAdditionSettings, "brarovoGridAutoAdditionSettings");
            this.brarovoGridAutoAdditionSettings.DataSource = this.bindingSource;
            this.brarovoGridAutoAdditionSettings.MainView = this.gridViewAutoAdditionSettings;
            this.brarovoGridAutoAdditionSettings.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridAutoAdditionSettings.Name = "brarovoGridAutoAdditionSettings";
            this.brarovoGridAutoAdditionSettings.RestoreLayout = true;
            this.brarovoGridAutoAdditionSettings.ShowAddMenuItem = true;
            this.brarovoGridAutoAdditionSettings.ShowClipboardMenu = false;
            this.brarovoGridAutoAdditionSettings.ShowContextMenu = true;
            this.brarovoGridAutoAdditionSettings.ShowDeleteMenuItem = true;
            this.brarovoGridAutoAdditionSettings.ShowEditMenuItem = true;
            this.brarovoGridAutoAdditionSettings.UseMultyColumnSortHelper = false;
            this.brarovoGridAutoAdditionSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAutoAdditionSettings});
            this.brarovoGridAutoAdditionSettings.ContextAction += new Brarovo.UI.Common.Controls.BrarovoGrid.ContextActionDelegate(this.brarovoGridAutoAdditionSettings_ContextAction);

            this.gridViewAutoAdditionSettings.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.FocusedCell.BackColor")));
            this.gridViewAutoAdditionSettings.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.FocusedCell.ForeColor")));
            this.gridViewAutoAdditionSettings.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAutoAdditionSettings.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAutoAdditionSettings.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.FocusedRow.BackColor")));
            this.gridViewAutoAdditionSettings.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.FocusedRow.ForeColor")));
            this.gridViewAutoAdditionSettings.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAutoAdditionSettings.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAutoAdditionSettings.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.HideSelectionRow.BackColor")));
            this.gridViewAutoAdditionSettings.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewAutoAdditionSettings.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAutoAdditionSettings.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAutoAdditionSettings.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.HorzLine.BackColor")));
            this.gridViewAutoAdditionSettings.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.HorzLine.ForeColor")));
            this.gridViewAutoAdditionSettings.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAutoAdditionSettings.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewAutoAdditionSettings.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.OddRow.BackColor")));
            this.gridViewAutoAdditionSettings.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAutoAdditionSettings.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.SelectedRow.BackColor")));
            this.gridViewAutoAdditionSettings.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAutoAdditionSettings.Appearance.SelectedRow.ForeColor")));
            this.gridViewAutoAdditionSettings.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAutoAdditionSettings.Appearance.SelectedRow.Options.UseForeColor = true;

            this.gridViewAutoAdditionSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProduct,
            this.colQuantity,
            this.colAutoAdditionType,
            this.colInitiatorProducts,
            this.colDeleted});
            this.gridViewAutoAdditionSettings.GridControl = this.brarovoGridAutoAdditionSettings;
            this.gridViewAutoAdditionSettings.Name = "gridViewAutoAdditionSettings";
            this.gridViewAutoAdditionSettings.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAutoAdditionSettings.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAutoAdditionSettings.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAutoAdditionSettings.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAutoAdditionSettings.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewAutoAdditionSettings_CustomDrawCell);
            this.gridViewAutoAdditionSettings.DoubleClick += new System.EventHandler(this.gridViewAutoAdditionSettings_DoubleClick);

            resources.ApplyResources(this.colProduct, "colProduct");
            this.colProduct.FieldName = "Product";
            this.colProduct.Name = "colProduct";
            this.colProduct.OptionsColumn.AllowEdit = false;
            this.colProduct.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n3";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colAutoAdditionType, "colAutoAdditionType");
            this.colAutoAdditionType.FieldName = "AutoAdditionType";
            this.colAutoAdditionType.Name = "colAutoAdditionType";
            this.colAutoAdditionType.OptionsColumn.AllowEdit = false;
            this.colAutoAdditionType.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colInitiatorProducts, "colInitiatorProducts");
            this.colInitiatorProducts.FieldName = "InitiatorProducts";
            this.colInitiatorProducts.Name = "colInitiatorProducts";
            this.colInitiatorProducts.OptionsColumn.AllowEdit = false;
            this.colInitiatorProducts.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colDeleted, "colDeleted");
            this.colDeleted.FieldName = "Deleted";
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.OptionsColumn.AllowEdit = false;
            this.colDeleted.OptionsColumn.ReadOnly = true;

            this.panelHeader.Controls.Add(this.buttonDelete);
            this.panelHeader.Controls.Add(this.dropDownActions);
            this.panelHeader.Controls.Add(this.buttonRefresh);
            this.panelHeader.Controls.Add(this.buttonEdit);
            this.panelHeader.Controls.Add(this.buttonAdd);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            this.dropDownActions.DropDownControl = this.popupMenuActions;
            resources.ApplyResources(this.dropDownActions, "dropDownActions");
            this.dropDownActions.Name = "dropDownActions";
            this.barManager.SetPopupContextMenu(this.dropDownActions, this.popupMenuActions);
            this.dropDownActions.Click += new System.EventHandler(this.dropDownActions_Click);

            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);

            this.panelGrid.Controls.Add(this.brarovoGridAutoAdditionSettings);
            resources.ApplyResources(this.panelGrid, "panelGrid");
            this.panelGrid.Name = "panelGrid";
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemShowDeleted)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            resources.ApplyResources(this.barItemShowDeleted, "barItemShowDeleted");
            this.barItemShowDeleted.Id = 0;
            this.barItemShowDeleted.Name = "barItemShowDeleted";
            this.barItemShowDeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemShowDeleted_ItemClick);

            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemShowDeleted});
            this.barManager.MaxItemId = 1;

            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AutoAdditionSettingsGridControl";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridAutoAdditionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutoAdditionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridAutoAdditionSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAutoAdditionSettings;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoAdditionType;
        private DevExpress.XtraGrid.Columns.GridColumn colInitiatorProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private DevExpress.XtraEditors.DropDownButton dropDownActions;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraBars.PopupMenu popupMenuActions;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem barItemShowDeleted;
    }
}
