namespace Brarovo.UI.NomenclatureManagement
{
    partial class IngredientEntryControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngredientEntryControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.rcProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.brarovoDataView = new Brarovo.UI.Common.BrarovoDataViewControl();
            this.gvMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gcChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.gcMeasureUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcGrossInMU = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColdloss = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHotLoss = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOutWeigth = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDishCostNorm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcProductInDishCostNorm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcCostNorm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductCost = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcCookingPlaceType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.comboImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.imEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonView = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barCheckItemTreeMode = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemGreedMode = new DevExpress.XtraBars.BarCheckItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintDevAct = new DevExpress.XtraBars.BarButtonItem();
            this.buttonPrint = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dropDownDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditReportEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataViewSearchControl = new Brarovo.UI.Common.BrarovoDataViewSearchControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btChange = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rcProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditReportEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditReportEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rcProduct
            // 
            resources.ApplyResources(this.rcProduct, "rcProduct");
            this.rcProduct.EnterMoveNextControl = true;
            this.rcProduct.Name = "rcProduct";
            this.rcProduct.Properties.AddIfNotExists = false;
            this.rcProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcProduct.Properties.Buttons1"))), resources.GetString("rcProduct.Properties.Buttons2"), ((int)(resources.GetObject("rcProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("rcProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("rcProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("rcProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject2)), resources.GetString("rcProduct.Properties.Buttons9"), ((object)(resources.GetObject("rcProduct.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("rcProduct.Properties.Buttons12"))))});
            this.rcProduct.Properties.CurrentObject = null;
            this.rcProduct.Properties.DataModel = null;
            this.rcProduct.Properties.DropDownRows = 13;
            this.rcProduct.Properties.ExactNameDeletedITemsShow = true;
            this.rcProduct.Properties.FirstColumnWidth = 20;
            this.rcProduct.Properties.HotTrackItems = false;
            this.rcProduct.Properties.ImmediatePopup = true;
            this.rcProduct.Properties.NullText = resources.GetString("rcProduct.Properties.NullText");
            this.rcProduct.Properties.ShowAddButton = true;
            this.rcProduct.Properties.ShowEditButton = true;
            this.rcProduct.Properties.ShowFooter = false;
            this.rcProduct.Properties.ShowHeader = false;
            this.rcProduct.Properties.ShowPopupShadow = false;
            this.rcProduct.Properties.SortData = true;
            this.rcProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcProduct.Properties.ValidateOnEnterKey = true;
            this.rcProduct.EditValueChanged += new System.EventHandler(this.rcProduct_EditValueChanged);
            // 
            // brarovoDataView
            // 
            resources.ApplyResources(this.brarovoDataView, "brarovoDataView");
            this.brarovoDataView.ColumnsRemovingAvailable = true;
            this.brarovoDataView.DataViewState = Brarovo.UI.Common.BrarovoDataViewState.GridView;
            this.brarovoDataView.ImageDirection = Brarovo.UI.Common.BrarovoDataViewImageDirection.Independent;
            this.brarovoDataView.MainView = this.gvMain;
            this.brarovoDataView.MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.brarovoDataView.Name = "brarovoDataView";
            this.brarovoDataView.NeedContextMenuBuild = true;
            this.brarovoDataView.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.comboImage,
            this.repositoryItemComboBox1,
            this.imEdit,
            this.repositoryItemImageComboBox});
            this.brarovoDataView.RestoreLayout = true;
            this.brarovoDataView.ShowAddMenuItem = false;
            this.brarovoDataView.ShowClipboardMenu = false;
            this.brarovoDataView.ShowContextMenu = true;
            this.brarovoDataView.ShowDeleteMenuItem = false;
            this.brarovoDataView.ShowEditMenuItem = false;
            this.brarovoDataView.UseMultyColumnSortHelper = false;
            this.brarovoDataView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            this.brarovoDataView.OnSwitchDataView += new Brarovo.UI.Common.SwitchStateDelegate(this.brarovoDataView_OnSwitchDataView);
            this.brarovoDataView.OnPopulateContextMenu += new Brarovo.UI.Common.Controls.BrarovoGrid.ContexMenuShowedDelegate(this.brarovoDataView_OnPopulateContextMenu);
            // 
            // gvMain
            // 
            this.gvMain.AllowCopy = false;
            this.gvMain.AllowCut = false;
            this.gvMain.AllowPaste = false;
            this.gvMain.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.BackColor")));
            this.gvMain.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.ForeColor")));
            this.gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvMain.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.BackColor")));
            this.gvMain.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.ForeColor")));
            this.gvMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvMain.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gvMain.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HideSelectionRow.BackColor")));
            this.gvMain.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HideSelectionRow.ForeColor")));
            this.gvMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HorzLine.BackColor")));
            this.gvMain.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HorzLine.ForeColor")));
            this.gvMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvMain.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.OddRow.BackColor")));
            this.gvMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.SelectedRow.BackColor")));
            this.gvMain.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.SelectedRow.ForeColor")));
            this.gvMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcChecked,
            this.gcCode,
            this.gcName,
            this.gcMeasureUnit,
            this.gcGrossInMU,
            this.gcGross,
            this.gcColdloss,
            this.gcNet,
            this.gcHotLoss,
            this.gcOutWeigth,
            this.gcCost,
            this.gcDishCostNorm,
            this.gcProductInDishCostNorm,
            this.gcCostNorm,
            this.gcProductCost,
            this.gcCookingPlaceType});
            this.gvMain.GridControl = this.brarovoDataView;
            this.gvMain.Images = this.imCollection;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvMain.OptionsFilter.AllowFilterEditor = false;
            this.gvMain.OptionsFilter.AllowMRUFilterList = false;
            this.gvMain.OptionsMenu.EnableColumnMenu = false;
            this.gvMain.OptionsMenu.EnableFooterMenu = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMain.OptionsSelection.MultiSelect = true;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.EnableAppearanceOddRow = true;
            this.gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMain.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMain_CellValueChanging);
            this.gvMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvMain_MouseDown);
            this.gvMain.DoubleClick += new System.EventHandler(this.gvMain_DoubleClick);
            // 
            // gcChecked
            // 
            resources.ApplyResources(this.gcChecked, "gcChecked");
            this.gcChecked.DisplayFormat.FormatString = "f2";
            this.gcChecked.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcChecked.FieldName = "IsRowChecked";
            this.gcChecked.MinWidth = 10;
            this.gcChecked.Name = "gcChecked";
            this.gcChecked.OptionsColumn.AllowMove = false;
            // 
            // gcCode
            // 
            this.gcCode.BoundedDataId = null;
            resources.ApplyResources(this.gcCode, "gcCode");
            this.gcCode.FieldName = "Num";
            this.gcCode.Name = "gcCode";
            this.gcCode.OptionsColumn.AllowEdit = false;
            this.gcCode.OptionsColumn.AllowMove = false;
            this.gcCode.OptionsColumn.ReadOnly = true;
            // 
            // gcName
            // 
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.ColumnEdit = this.repositoryItemImageComboBox;
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.AllowMove = false;
            this.gcName.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemImageComboBox
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox, "repositoryItemImageComboBox");
            this.repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox.Buttons"))))});
            this.repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
            this.repositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBox.SmallImages = this.imCollection;
            // 
            // imCollection
            // 
            this.imCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imCollection.ImageStream")));
            // 
            // gcMeasureUnit
            // 
            this.gcMeasureUnit.BoundedDataId = null;
            resources.ApplyResources(this.gcMeasureUnit, "gcMeasureUnit");
            this.gcMeasureUnit.FieldName = "Unit";
            this.gcMeasureUnit.Name = "gcMeasureUnit";
            this.gcMeasureUnit.OptionsColumn.AllowEdit = false;
            this.gcMeasureUnit.OptionsColumn.AllowMove = false;
            this.gcMeasureUnit.OptionsColumn.ReadOnly = true;
            // 
            // gcGrossInMU
            // 
            this.gcGrossInMU.BoundedDataId = null;
            resources.ApplyResources(this.gcGrossInMU, "gcGrossInMU");
            this.gcGrossInMU.DisplayFormat.FormatString = "n3";
            this.gcGrossInMU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGrossInMU.FieldName = "AmountInMeasureUnit";
            this.gcGrossInMU.Name = "gcGrossInMU";
            this.gcGrossInMU.OptionsColumn.AllowEdit = false;
            this.gcGrossInMU.OptionsColumn.AllowMove = false;
            this.gcGrossInMU.OptionsColumn.ReadOnly = true;
            // 
            // gcGross
            // 
            resources.ApplyResources(this.gcGross, "gcGross");
            this.gcGross.DisplayFormat.FormatString = "f3";
            this.gcGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGross.FieldName = "AmountInMainUnit";
            this.gcGross.Name = "gcGross";
            this.gcGross.OptionsColumn.AllowEdit = false;
            this.gcGross.OptionsColumn.AllowMove = false;
            this.gcGross.OptionsColumn.ReadOnly = true;
            // 
            // gcColdloss
            // 
            resources.ApplyResources(this.gcColdloss, "gcColdloss");
            this.gcColdloss.DisplayFormat.FormatString = "f2";
            this.gcColdloss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcColdloss.FieldName = "ColdLoss";
            this.gcColdloss.Name = "gcColdloss";
            this.gcColdloss.OptionsColumn.AllowEdit = false;
            this.gcColdloss.OptionsColumn.AllowMove = false;
            this.gcColdloss.OptionsColumn.ReadOnly = true;
            // 
            // gcNet
            // 
            resources.ApplyResources(this.gcNet, "gcNet");
            this.gcNet.DisplayFormat.FormatString = "f3";
            this.gcNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNet.FieldName = "AmountMiddleMainUnit";
            this.gcNet.Name = "gcNet";
            this.gcNet.OptionsColumn.AllowEdit = false;
            this.gcNet.OptionsColumn.AllowMove = false;
            this.gcNet.OptionsColumn.ReadOnly = true;
            // 
            // gcHotLoss
            // 
            resources.ApplyResources(this.gcHotLoss, "gcHotLoss");
            this.gcHotLoss.DisplayFormat.FormatString = "f2";
            this.gcHotLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcHotLoss.FieldName = "HotLoss";
            this.gcHotLoss.Name = "gcHotLoss";
            this.gcHotLoss.OptionsColumn.AllowEdit = false;
            this.gcHotLoss.OptionsColumn.AllowMove = false;
            this.gcHotLoss.OptionsColumn.ReadOnly = true;
            // 
            // gcOutWeigth
            // 
            this.gcOutWeigth.BoundedDataId = null;
            resources.ApplyResources(this.gcOutWeigth, "gcOutWeigth");
            this.gcOutWeigth.DisplayFormat.FormatString = "f3";
            this.gcOutWeigth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcOutWeigth.FieldName = "AmountOutMainUnit";
            this.gcOutWeigth.Name = "gcOutWeigth";
            this.gcOutWeigth.OptionsColumn.AllowEdit = false;
            this.gcOutWeigth.OptionsColumn.AllowMove = false;
            this.gcOutWeigth.OptionsColumn.ReadOnly = true;
            // 
            // gcCost
            // 
            resources.ApplyResources(this.gcCost, "gcCost");
            this.gcCost.DisplayFormat.FormatString = "f2";
            this.gcCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCost.FieldName = "DishSalePrice";
            this.gcCost.Name = "gcCost";
            this.gcCost.OptionsColumn.AllowEdit = false;
            this.gcCost.OptionsColumn.AllowMove = false;
            this.gcCost.OptionsColumn.ReadOnly = true;
            // 
            // gcDishCostNorm
            // 
            this.gcDishCostNorm.BoundedDataId = null;
            resources.ApplyResources(this.gcDishCostNorm, "gcDishCostNorm");
            this.gcDishCostNorm.DisplayFormat.FormatString = "n2";
            this.gcDishCostNorm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDishCostNorm.FieldName = "DishCostNorm";
            this.gcDishCostNorm.Name = "gcDishCostNorm";
            this.gcDishCostNorm.OptionsColumn.AllowEdit = false;
            this.gcDishCostNorm.OptionsColumn.AllowMove = false;
            this.gcDishCostNorm.OptionsColumn.ReadOnly = true;
            // 
            // gcProductInDishCostNorm
            // 
            this.gcProductInDishCostNorm.BoundedDataId = null;
            resources.ApplyResources(this.gcProductInDishCostNorm, "gcProductInDishCostNorm");
            this.gcProductInDishCostNorm.DisplayFormat.FormatString = "n2";
            this.gcProductInDishCostNorm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcProductInDishCostNorm.FieldName = "ProductInDishCost";
            this.gcProductInDishCostNorm.Name = "gcProductInDishCostNorm";
            this.gcProductInDishCostNorm.OptionsColumn.AllowEdit = false;
            this.gcProductInDishCostNorm.OptionsColumn.AllowMove = false;
            this.gcProductInDishCostNorm.OptionsColumn.ReadOnly = true;
            // 
            // gcCostNorm
            // 
            resources.ApplyResources(this.gcCostNorm, "gcCostNorm");
            this.gcCostNorm.DisplayFormat.FormatString = "f2";
            this.gcCostNorm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCostNorm.FieldName = "CostNorm";
            this.gcCostNorm.Name = "gcCostNorm";
            this.gcCostNorm.OptionsColumn.AllowEdit = false;
            this.gcCostNorm.OptionsColumn.AllowMove = false;
            this.gcCostNorm.OptionsColumn.ReadOnly = true;
            // 
            // gcProductCost
            // 
            this.gcProductCost.BoundedDataId = null;
            resources.ApplyResources(this.gcProductCost, "gcProductCost");
            this.gcProductCost.DisplayFormat.FormatString = "n2";
            this.gcProductCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcProductCost.FieldName = "SourceProductCostNorm";
            this.gcProductCost.Name = "gcProductCost";
            this.gcProductCost.OptionsColumn.AllowEdit = false;
            this.gcProductCost.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcProductCost.OptionsColumn.AllowMove = false;
            this.gcProductCost.OptionsColumn.ReadOnly = true;
            // 
            // gcCookingPlaceType
            // 
            this.gcCookingPlaceType.BoundedDataId = null;
            resources.ApplyResources(this.gcCookingPlaceType, "gcCookingPlaceType");
            this.gcCookingPlaceType.FieldName = "CookingPlaceType";
            this.gcCookingPlaceType.Name = "gcCookingPlaceType";
            this.gcCookingPlaceType.OptionsColumn.AllowEdit = false;
            this.gcCookingPlaceType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcCookingPlaceType.OptionsColumn.AllowMove = false;
            this.gcCookingPlaceType.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemImageEdit1
            // 
            resources.ApplyResources(this.repositoryItemImageEdit1, "repositoryItemImageEdit1");
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageEdit1.Buttons"))))});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // comboImage
            // 
            this.comboImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboImage.Buttons"))))});
            resources.ApplyResources(this.comboImage, "comboImage");
            this.comboImage.Name = "comboImage";
            this.comboImage.SmallImages = this.imCollection;
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // imEdit
            // 
            resources.ApplyResources(this.imEdit, "imEdit");
            this.imEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imEdit.Buttons"))))});
            this.imEdit.Images = this.imCollection;
            this.imEdit.Name = "imEdit";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.buttonView);
            this.panelControl1.Controls.Add(this.buttonPrint);
            this.panelControl1.Controls.Add(this.dropDownDepartment);
            this.panelControl1.Controls.Add(this.labelDepartment);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dateEditReportEdit);
            this.panelControl1.Controls.Add(this.dataViewSearchControl);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btRefresh);
            this.panelControl1.Controls.Add(this.rcProduct);
            this.panelControl1.Controls.Add(this.btEdit);
            this.panelControl1.Controls.Add(this.btChange);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // buttonView
            // 
            this.buttonView.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.SplitButton;
            this.buttonView.DropDownControl = this.popupMenuView;
            resources.ApplyResources(this.buttonView, "buttonView");
            this.buttonView.Name = "buttonView";
            // 
            // popupMenuView
            // 
            this.popupMenuView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTreeMode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGreedMode)});
            this.popupMenuView.Manager = this.barManager;
            this.popupMenuView.Name = "popupMenuView";
            // 
            // barCheckItemTreeMode
            // 
            resources.ApplyResources(this.barCheckItemTreeMode, "barCheckItemTreeMode");
            this.barCheckItemTreeMode.Id = 2;
            this.barCheckItemTreeMode.Name = "barCheckItemTreeMode";
            this.barCheckItemTreeMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemTreeMode_ItemClick);
            // 
            // barCheckItemGreedMode
            // 
            resources.ApplyResources(this.barCheckItemGreedMode, "barCheckItemGreedMode");
            this.barCheckItemGreedMode.Checked = true;
            this.barCheckItemGreedMode.Id = 3;
            this.barCheckItemGreedMode.Name = "barCheckItemGreedMode";
            this.barCheckItemGreedMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemGreedMode_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemPrint,
            this.barButtonItemPrintDevAct,
            this.barCheckItemTreeMode,
            this.barCheckItemGreedMode});
            this.barManager.MaxItemId = 4;
            // 
            // barButtonItemPrint
            // 
            resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
            this.barButtonItemPrint.Id = 0;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemPrintDevAct
            // 
            resources.ApplyResources(this.barButtonItemPrintDevAct, "barButtonItemPrintDevAct");
            this.barButtonItemPrintDevAct.Id = 1;
            this.barButtonItemPrintDevAct.Name = "barButtonItemPrintDevAct";
            this.barButtonItemPrintDevAct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintDevAct_ItemClick);
            // 
            // buttonPrint
            // 
            this.buttonPrint.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.SplitButton;
            this.buttonPrint.DropDownControl = this.popupMenuPrint;
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.MenuManager = this.barManager;
            this.buttonPrint.Name = "buttonPrint";
            // 
            // popupMenuPrint
            // 
            this.popupMenuPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintDevAct)});
            this.popupMenuPrint.Manager = this.barManager;
            this.popupMenuPrint.Name = "popupMenuPrint";
            // 
            // dropDownDepartment
            // 
            resources.ApplyResources(this.dropDownDepartment, "dropDownDepartment");
            this.dropDownDepartment.Name = "dropDownDepartment";
            this.dropDownDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dropDownDepartment.Properties.Buttons"))))});
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dateEditReportEdit
            // 
            resources.ApplyResources(this.dateEditReportEdit, "dateEditReportEdit");
            this.dateEditReportEdit.Name = "dateEditReportEdit";
            this.dateEditReportEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditReportEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditReportEdit.Properties.Buttons"))))});
            this.dateEditReportEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // dataViewSearchControl
            // 
            this.dataViewSearchControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dataViewSearchControl.Appearance.BackColor")));
            this.dataViewSearchControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.dataViewSearchControl, "dataViewSearchControl");
            this.dataViewSearchControl.Name = "dataViewSearchControl";
            this.dataViewSearchControl.BrarovoDataView = this.brarovoDataView;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // btRefresh
            // 
            resources.ApplyResources(this.btRefresh, "btRefresh");
            this.btRefresh.Name = "btRefresh";
            subscribedControlWrap1.SubscribedControl = this.rcProduct;
            this.btRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
            subscribedControlWrap1};
            this.btRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // btEdit
            // 
            resources.ApplyResources(this.btEdit, "btEdit");
            this.btEdit.Name = "btEdit";
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btChange
            // 
            resources.ApplyResources(this.btChange, "btChange");
            this.btChange.Name = "btChange";
            this.btChange.Click += new System.EventHandler(this.btChange_Click);
            // 
            // IngredientEntryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.brarovoDataView);
            resources.ApplyResources(this, "$this");
            this.Name = "IngredientEntryControl";
            ((System.ComponentModel.ISupportInitialize)(this.rcProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditReportEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditReportEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcGross;
        private DevExpress.XtraGrid.Columns.GridColumn gcColdloss;
        private DevExpress.XtraGrid.Columns.GridColumn gcNet;
        private DevExpress.XtraGrid.Columns.GridColumn gcHotLoss;
        private DevExpress.XtraGrid.Columns.GridColumn gcCost;
        private DevExpress.XtraGrid.Columns.GridColumn gcCostNorm;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btChange;
        private DevExpress.XtraGrid.Columns.GridColumn gcChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox comboImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit imEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox;
        private Brarovo.UI.Common.BrarovoCompletion rcProduct;
        private Framework.UI.Common.ActiveButton btRefresh;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Brarovo.UI.Common.BrarovoDataViewControl brarovoDataView;
        private Common.BrarovoDataViewSearchControl dataViewSearchControl;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcOutWeigth;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcMeasureUnit;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcGrossInMU;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditReportEdit;
        private DevExpress.XtraEditors.LabelControl labelDepartment;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcProductInDishCostNorm;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcProductCost;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcDishCostNorm;
        private DevExpress.Utils.ImageCollection imCollection;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcCode;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcCookingPlaceType;
        private Common.BrarovoCorporativeObjectsChooser dropDownDepartment;
        private DevExpress.XtraEditors.DropDownButton buttonView;
        private DevExpress.XtraBars.PopupMenu popupMenuView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraEditors.DropDownButton buttonPrint;
        private DevExpress.XtraBars.PopupMenu popupMenuPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintDevAct;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTreeMode;
        private DevExpress.XtraBars.BarCheckItem barCheckItemGreedMode;
    }
}
