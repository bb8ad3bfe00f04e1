namespace Brarovo.UI
{
    partial class ProductItemCategoryManager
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

        #region Код, автоматически созданный в конструкторе компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.ProductItemCategoryManager));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory brarovoGridMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.gridMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnShortName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnIsDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.popupActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.updateButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonNew
            // 
            resources.ApplyResources(this.simpleButtonNew, "simpleButtonNew");
            this.simpleButtonNew.Name = "simpleButtonNew";
            this.simpleButtonNew.Click += new System.EventHandler(this.SimpleButtonNew_Click);
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.AutoWidth = true;
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.CheckEditShowDeleted_CheckedChanged);
            // 
            // gridMain
            // 
            resources.ApplyResources(this.gridMain, "gridMain");
            this.gridMain.ColumnsRemovingAvailable = false;
            this.gridMain.MainView = this.gridViewMain;
            this.gridMain.MenuItemsFactory = brarovoGridMenuItemsFactory;
            this.gridMain.Name = "gridMain";
            this.gridMain.RestoreLayout = true;
            this.gridMain.ShowAddMenuItem = false;
            this.gridMain.ShowClipboardMenu = false;
            this.gridMain.ShowContextMenu = false;
            this.gridMain.ShowDeleteMenuItem = false;
            this.gridMain.ShowEditMenuItem = false;
            this.gridMain.UseMultyColumnSortHelper = false;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            this.gridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridMain_KeyDown);
            this.gridMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GridMain_MouseClick);
            this.gridMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridMain_MouseDoubleClick);
            // 
            // gridViewMain
            // 
            this.gridViewMain.AllowCopy = false;
            this.gridViewMain.AllowCut = false;
            this.gridViewMain.AllowPaste = false;
            this.gridViewMain.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.FocusedCell.BackColor")));
            this.gridViewMain.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.FocusedCell.ForeColor")));
            this.gridViewMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewMain.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.FocusedRow.BackColor")));
            this.gridViewMain.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.FocusedRow.ForeColor")));
            this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.HideSelectionRow.BackColor")));
            this.gridViewMain.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.HorzLine.BackColor")));
            this.gridViewMain.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.HorzLine.ForeColor")));
            this.gridViewMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewMain.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.OddRow.BackColor")));
            this.gridViewMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.SelectedRow.BackColor")));
            this.gridViewMain.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMain.Appearance.SelectedRow.ForeColor")));
            this.gridViewMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnCode,
            this.columnName,
            this.columnShortName,
            this.columnIsDeleted});
            this.gridViewMain.ExcelExportGridHeader = null;
            this.gridViewMain.GridControl = this.gridMain;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMain.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewMain.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMain.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewMain_RowCellStyle);
            this.gridViewMain.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.GridViewMain_CustomColumnSort);
            // 
            // columnCode
            // 
            this.columnCode.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCode.BoundedDataId = null;
            resources.ApplyResources(this.columnCode, "columnCode");
            this.columnCode.FieldName = "Code";
            this.columnCode.Name = "columnCode";
            this.columnCode.OptionsColumn.AllowMove = false;
            this.columnCode.OptionsColumn.FixedWidth = true;
            this.columnCode.OptionsFilter.AllowAutoFilter = false;
            this.columnCode.OptionsFilter.AllowFilter = false;
            this.columnCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnName
            // 
            this.columnName.AppearanceCell.Options.UseTextOptions = true;
            this.columnName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.columnName.AppearanceHeader.Options.UseTextOptions = true;
            this.columnName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowMove = false;
            this.columnName.OptionsColumn.FixedWidth = true;
            this.columnName.OptionsFilter.AllowAutoFilter = false;
            this.columnName.OptionsFilter.AllowFilter = false;
            // 
            // columnShortName
            // 
            this.columnShortName.AppearanceCell.Options.UseTextOptions = true;
            this.columnShortName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.columnShortName.AppearanceHeader.Options.UseTextOptions = true;
            this.columnShortName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnShortName.BoundedDataId = null;
            resources.ApplyResources(this.columnShortName, "columnShortName");
            this.columnShortName.FieldName = "ShortName";
            this.columnShortName.Name = "columnShortName";
            this.columnShortName.OptionsColumn.AllowMove = false;
            this.columnShortName.OptionsColumn.FixedWidth = true;
            this.columnShortName.OptionsFilter.AllowAutoFilter = false;
            this.columnShortName.OptionsFilter.AllowFilter = false;
            // 
            // columnIsDeleted
            // 
            this.columnIsDeleted.AppearanceCell.Options.UseTextOptions = true;
            this.columnIsDeleted.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnIsDeleted.AppearanceHeader.Options.UseTextOptions = true;
            this.columnIsDeleted.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnIsDeleted.BoundedDataId = null;
            resources.ApplyResources(this.columnIsDeleted, "columnIsDeleted");
            this.columnIsDeleted.FieldName = "Deleted";
            this.columnIsDeleted.Name = "columnIsDeleted";
            this.columnIsDeleted.OptionsColumn.AllowMove = false;
            this.columnIsDeleted.OptionsColumn.FixedWidth = true;
            this.columnIsDeleted.OptionsFilter.AllowAutoFilter = false;
            this.columnIsDeleted.OptionsFilter.AllowFilter = false;
            // 
            // popupActions
            // 
            this.popupActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete)});
            this.popupActions.Manager = this.barManager;
            this.popupActions.Name = "popupActions";
            this.popupActions.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupActions_BeforePopup);
            // 
            // barButtonEdit
            // 
            resources.ApplyResources(this.barButtonEdit, "barButtonEdit");
            this.barButtonEdit.Id = 1;
            this.barButtonEdit.Name = "barButtonEdit";
            this.barButtonEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEdit_ItemClick);
            // 
            // barButtonRestore
            // 
            resources.ApplyResources(this.barButtonRestore, "barButtonRestore");
            this.barButtonRestore.Id = 3;
            this.barButtonRestore.Name = "barButtonRestore";
            this.barButtonRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonRestore_ItemClick);
            // 
            // barButtonDelete
            // 
            resources.ApplyResources(this.barButtonDelete, "barButtonDelete");
            this.barButtonDelete.Id = 2;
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
            this.barButtonEdit,
            this.barButtonDelete,
            this.barButtonRestore});
            this.barManager.MaxItemId = 4;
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
            // updateButton
            // 
            resources.ApplyResources(this.updateButton, "updateButton");
            this.updateButton.Name = "updateButton";
            this.updateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // ProductItemCategoryManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.checkEditShowDeleted);
            this.Controls.Add(this.simpleButtonNew);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProductItemCategoryManager";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private UI.Common.Controls.BrarovoGrid.BrarovoGrid gridMain;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridViewMain;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnCode;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnShortName;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnIsDeleted;
        private DevExpress.XtraBars.PopupMenu popupActions;
        private DevExpress.XtraBars.BarButtonItem barButtonEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonDelete;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonRestore;
        private DevExpress.XtraEditors.SimpleButton updateButton;

    }
}
