namespace Brarovo.UI.NomenclatureManagement
{
    sealed partial class ProductEditorImages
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
                printingSystem.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorImages));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.brarovoGridImages = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewImages = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSetImage = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem();
            this.imagePropertiesControl = new Brarovo.UI.NomenclatureManagement.ImagePropertiesControl();
            this.periodImage = new Brarovo.UI.Common.PeriodControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemCreate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.buttonActions = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            this.SuspendLayout();
            // 
            // brarovoGridImages
            // 
            resources.ApplyResources(this.brarovoGridImages, "brarovoGridImages");
            this.brarovoGridImages.ColumnsRemovingAvailable = true;
            this.brarovoGridImages.MainView = this.gridViewImages;
            this.brarovoGridImages.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridImages.Name = "brarovoGridImages";
            this.brarovoGridImages.RestoreLayout = true;
            this.brarovoGridImages.ShowAddMenuItem = false;
            this.brarovoGridImages.ShowClipboardMenu = false;
            this.brarovoGridImages.ShowContextMenu = false;
            this.brarovoGridImages.ShowDeleteMenuItem = false;
            this.brarovoGridImages.ShowEditMenuItem = false;
            this.brarovoGridImages.UseMultyColumnSortHelper = false;
            this.brarovoGridImages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImages,
            this.gridView2});
            // 
            // gridViewImages
            // 
            this.gridViewImages.AllowCopy = false;
            this.gridViewImages.AllowCut = false;
            this.gridViewImages.AllowPaste = false;
            this.gridViewImages.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.FocusedCell.BackColor")));
            this.gridViewImages.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.FocusedCell.ForeColor")));
            this.gridViewImages.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewImages.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewImages.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.FocusedRow.BackColor")));
            this.gridViewImages.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.FocusedRow.ForeColor")));
            this.gridViewImages.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewImages.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewImages.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.HideSelectionRow.BackColor")));
            this.gridViewImages.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewImages.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewImages.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewImages.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.HorzLine.BackColor")));
            this.gridViewImages.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.HorzLine.ForeColor")));
            this.gridViewImages.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewImages.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewImages.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.OddRow.BackColor")));
            this.gridViewImages.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewImages.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.SelectedRow.BackColor")));
            this.gridViewImages.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewImages.Appearance.SelectedRow.ForeColor")));
            this.gridViewImages.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewImages.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewImages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnType,
            this.gridColumnDateStart,
            this.gridColumnDateEnd});
            this.gridViewImages.GridControl = this.brarovoGridImages;
            this.gridViewImages.Name = "gridViewImages";
            this.gridViewImages.OptionsBehavior.Editable = false;
            this.gridViewImages.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewImages.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewImages.OptionsCustomization.AllowFilter = false;
            this.gridViewImages.OptionsCustomization.AllowGroup = false;
            this.gridViewImages.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewImages.OptionsFilter.AllowFilterEditor = false;
            this.gridViewImages.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewImages.OptionsMenu.EnableColumnMenu = false;
            this.gridViewImages.OptionsMenu.EnableFooterMenu = false;
            this.gridViewImages.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewImages.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewImages.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewImages.OptionsView.ShowGroupPanel = false;
            this.gridViewImages.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnType, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDateStart, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDateEnd, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewImages.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewImages_FocusedDataRecordChanged);
            // 
            // gridColumnType
            // 
            resources.ApplyResources(this.gridColumnType, "gridColumnType");
            this.gridColumnType.FieldName = "Type";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumnDateStart
            // 
            resources.ApplyResources(this.gridColumnDateStart, "gridColumnDateStart");
            this.gridColumnDateStart.FieldName = "DateStart";
            this.gridColumnDateStart.Name = "gridColumnDateStart";
            this.gridColumnDateStart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDateStart.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumnDateEnd
            // 
            resources.ApplyResources(this.gridColumnDateEnd, "gridColumnDateEnd");
            this.gridColumnDateEnd.FieldName = "DateEnd";
            this.gridColumnDateEnd.Name = "gridColumnDateEnd";
            this.gridColumnDateEnd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDateEnd.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridView2
            // 
            this.gridView2.AllowCopy = true;
            this.gridView2.AllowCut = true;
            this.gridView2.AllowPaste = true;
            this.gridView2.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.BackColor")));
            this.gridView2.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.ForeColor")));
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.BackColor")));
            this.gridView2.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.ForeColor")));
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HideSelectionRow.BackColor")));
            this.gridView2.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HideSelectionRow.ForeColor")));
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HorzLine.BackColor")));
            this.gridView2.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HorzLine.ForeColor")));
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView2.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.OddRow.BackColor")));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.BackColor")));
            this.gridView2.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.ForeColor")));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.GridControl = this.brarovoGridImages;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            // 
            // pictureEdit
            // 
            resources.ApplyResources(this.pictureEdit, "pictureEdit");
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.NullText = resources.GetString("pictureEdit.Properties.NullText");
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            // 
            // comboBoxEditType
            // 
            resources.ApplyResources(this.comboBoxEditType, "comboBoxEditType");
            this.comboBoxEditType.Name = "comboBoxEditType";
            this.comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditType.Properties.Buttons"))))});
            this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditType.SelectedValueChanged += new System.EventHandler(this.comboBoxEditType_SelectedValueChanged);
            this.comboBoxEditType.EditValueChanged += new System.EventHandler(this.comboBoxEditType_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // buttonSetImage
            // 
            resources.ApplyResources(this.buttonSetImage, "buttonSetImage");
            this.buttonSetImage.Name = "buttonSetImage";
            this.buttonSetImage.Click += new System.EventHandler(this.buttonSetImage_Click);
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // imagePropertiesControl
            // 
            resources.ApplyResources(this.imagePropertiesControl, "imagePropertiesControl");
            this.imagePropertiesControl.Name = "imagePropertiesControl";
            // 
            // periodImage
            // 
            resources.ApplyResources(this.periodImage, "periodImage");
            this.periodImage.CurrentPeriodOnly = false;
            this.periodImage.CustomPeriodsVisible = true;
            this.periodImage.DateFrom = new System.DateTime(((long)(0)));
            this.periodImage.DateFromEnabled = true;
            this.periodImage.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodImage.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodImage.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodImage.DateToEnabled = true;
            this.periodImage.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodImage.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodImage.Name = "periodImage";
            this.periodImage.PeriodLabelVisible = true;
            this.periodImage.ShowCurrentPeriod = false;
            this.periodImage.ShowTime = false;
            this.periodImage.VerticalLayout = false;
            this.periodImage.Changed += new System.EventHandler(this.periodImage_Changed);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCreate,
            this.barButtonItemEdit,
            this.barButtonItemDelete});
            this.barManager.MaxItemId = 3;
            // 
            // barButtonItemCreate
            // 
            resources.ApplyResources(this.barButtonItemCreate, "barButtonItemCreate");
            this.barButtonItemCreate.Id = 0;
            this.barButtonItemCreate.Name = "barButtonItemCreate";
            this.barButtonItemCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreate_ItemClick);
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Enabled = false;
            this.barButtonItemEdit.Id = 1;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Enabled = false;
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // buttonActions
            // 
            this.buttonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.buttonActions.DropDownControl = this.popupMenuActions;
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.MenuManager = this.barManager;
            this.buttonActions.Name = "buttonActions";
            // 
            // ProductEditorImages
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonActions);
            this.Controls.Add(this.periodImage);
            this.Controls.Add(this.imagePropertiesControl);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonSetImage);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditType);
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.brarovoGridImages);
            this.Name = "ProductEditorImages";
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridImages;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridViewImages;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateStart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateEnd;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridView2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonSetImage;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private ImagePropertiesControl imagePropertiesControl;
        private UI.Common.PeriodControl periodImage;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraEditors.DropDownButton buttonActions;
        private DevExpress.XtraBars.PopupMenu popupMenuActions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
    }
}
