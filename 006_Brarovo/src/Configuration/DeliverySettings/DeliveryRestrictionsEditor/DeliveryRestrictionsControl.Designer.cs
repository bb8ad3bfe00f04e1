namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
    partial class DeliveryRestrictionsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryRestrictionsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControlZones = new DevExpress.XtraEditors.GroupControl();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelRestrictions = new DevExpress.XtraEditors.LabelControl();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlExternalOrders = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxActionOnValidationRejection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.lblExternalDeliveries = new DevExpress.XtraEditors.LabelControl();
            this.checkAutoAssignExternalDeliveries = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlDeliveryCost = new DevExpress.XtraEditors.GroupControl();
            this.completionAccountDeliveryServiceProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.lblAccountDeliveryServiceProduct = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxOrderTypesAllowedToAddDeliveryService = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            this.deliveryOrderTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.lblDeliveryCost = new DevExpress.XtraEditors.LabelControl();
            this.checkAddDeliveryServiceOnlyAllowedOrderTypes = new DevExpress.XtraEditors.CheckEdit();
            this.completionDefaultDeliveryServiceProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkAddDeliveryCost = new DevExpress.XtraEditors.CheckEdit();
            this.checkUseSameDeliveryCost = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlCommon = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanelCommon = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelWorkingTime = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.timeEditDefaultFrom = new DevExpress.XtraEditors.TimeEdit();
            this.checkEveryTime = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditDefaultTo = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.bindingSourceActivity = new System.Windows.Forms.BindingSource();
            this.panelControlDefaultMinPrice = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDefaultMinimalSum = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlDeliveryTime = new DevExpress.XtraEditors.PanelControl();
            this.labelControlDeliveryTime = new DevExpress.XtraEditors.LabelControl();
            this.timeEditDeliveryDuration = new DevExpress.XtraEditors.TimeEdit();
            this.checkSameRestrictions = new DevExpress.XtraEditors.CheckEdit();
            this.checkTrustLastCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkUseSameDeliveryDuration = new DevExpress.XtraEditors.CheckEdit();
            this.checkUseSameWorkTime = new DevExpress.XtraEditors.CheckEdit();
            this.checkUseSameMinSum = new DevExpress.XtraEditors.CheckEdit();
            this.lblCommonRestrictions = new DevExpress.XtraEditors.LabelControl();
            this.checkRequireExactAddress = new DevExpress.XtraEditors.CheckEdit();
            this.buttonShowZones = new DevExpress.XtraEditors.SimpleButton();
            this.lblGeocodeServiceType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxGeocodeServiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkRejectOnGeocodingError = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMap = new DevExpress.XtraEditors.TextEdit();
            this.buttonRefreshZones = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlExternalAssignation = new DevExpress.XtraEditors.GroupControl();
            this.teExternalAssignationServceUrl = new DevExpress.XtraEditors.TextEdit();
            this.checkUseExternalAssignationService = new DevExpress.XtraEditors.CheckEdit();
            this.brarovoGridRestrictions = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.itemsBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewRestrictions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.completionDepartment = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.colDeliveryTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditDeliveryTerminals = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.deliveryTerminalsBindingSource = new System.Windows.Forms.BindingSource();
            this.colPolygon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDeliveryZones = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.deliveryZonesBindingSource = new System.Windows.Forms.BindingSource();
            this.colMinSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditMinSum = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTimeDeliveryDuration = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditFrom = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditTo = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositorySpinEditPriority = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMonday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuesday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWednesday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThursday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFriday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaturday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSunday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryServiceProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.completionDeliveryServiceProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlDeliveryZones = new DevExpress.XtraEditors.GroupControl();
            this.buttonEditDeliveryZones = new DevExpress.XtraEditors.SimpleButton();
            this.checkDeliveryZonesManual = new DevExpress.XtraEditors.CheckEdit();
            this.checkDeliveryZonesMap = new DevExpress.XtraEditors.CheckEdit();
            this.checkDeliveryZonesDoNotUse = new DevExpress.XtraEditors.CheckEdit();
            this.lblDeliveryZones = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonReset = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZones)).BeginInit();
            this.groupControlZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExternalOrders)).BeginInit();
            this.groupControlExternalOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxActionOnValidationRejection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoAssignExternalDeliveries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDeliveryCost)).BeginInit();
            this.groupControlDeliveryCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountDeliveryServiceProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxOrderTypesAllowedToAddDeliveryService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryOrderTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddDeliveryServiceOnlyAllowedOrderTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultDeliveryServiceProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddDeliveryCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSameDeliveryCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCommon)).BeginInit();
            this.groupControlCommon.SuspendLayout();
            this.tableLayoutPanelCommon.SuspendLayout();
            this.tableLayoutPanelWorkingTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditDefaultFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEveryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditDefaultTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDefaultMinPrice)).BeginInit();
            this.panelControlDefaultMinPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDefaultMinimalSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDeliveryTime)).BeginInit();
            this.panelControlDeliveryTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditDeliveryDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameRestrictions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTrustLastCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSameDeliveryDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSameWorkTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSameMinSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireExactAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxGeocodeServiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRejectOnGeocodingError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExternalAssignation)).BeginInit();
            this.groupControlExternalAssignation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teExternalAssignationServceUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExternalAssignationService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridRestrictions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRestrictions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDeliveryTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTerminalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDeliveryZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryZonesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMinSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTimeDeliveryDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySpinEditPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDeliveryServiceProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDeliveryZones)).BeginInit();
            this.groupControlDeliveryZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryZonesManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryZonesMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryZonesDoNotUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlZones
            // 
            this.groupControlZones.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlZones.Controls.Add(this.buttonDelete);
            this.groupControlZones.Controls.Add(this.labelRestrictions);
            this.groupControlZones.Controls.Add(this.buttonAdd);
            resources.ApplyResources(this.groupControlZones, "groupControlZones");
            this.groupControlZones.Name = "groupControlZones";
            this.groupControlZones.ShowCaption = false;
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // labelRestrictions
            // 
            this.labelRestrictions.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelRestrictions.Appearance.Font")));
            this.labelRestrictions.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelRestrictions, "labelRestrictions");
            this.labelRestrictions.Name = "labelRestrictions";
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupControlExternalOrders
            // 
            this.groupControlExternalOrders.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlExternalOrders.Controls.Add(this.labelControl9);
            this.groupControlExternalOrders.Controls.Add(this.comboBoxActionOnValidationRejection);
            this.groupControlExternalOrders.Controls.Add(this.lblExternalDeliveries);
            this.groupControlExternalOrders.Controls.Add(this.checkAutoAssignExternalDeliveries);
            resources.ApplyResources(this.groupControlExternalOrders, "groupControlExternalOrders");
            this.groupControlExternalOrders.Name = "groupControlExternalOrders";
            this.groupControlExternalOrders.ShowCaption = false;
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // comboBoxActionOnValidationRejection
            // 
            this.comboBoxActionOnValidationRejection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ActionOnValidationRejection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.comboBoxActionOnValidationRejection, "comboBoxActionOnValidationRejection");
            this.comboBoxActionOnValidationRejection.Name = "comboBoxActionOnValidationRejection";
            this.comboBoxActionOnValidationRejection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxActionOnValidationRejection.Properties.Buttons"))))});
            this.comboBoxActionOnValidationRejection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DeliveryRestrictionsModel);
            // 
            // lblExternalDeliveries
            // 
            this.lblExternalDeliveries.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblExternalDeliveries.Appearance.Font")));
            this.lblExternalDeliveries.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblExternalDeliveries, "lblExternalDeliveries");
            this.lblExternalDeliveries.Name = "lblExternalDeliveries";
            // 
            // checkAutoAssignExternalDeliveries
            // 
            this.checkAutoAssignExternalDeliveries.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AutoAssignExternalDeliveries", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkAutoAssignExternalDeliveries, "checkAutoAssignExternalDeliveries");
            this.checkAutoAssignExternalDeliveries.Name = "checkAutoAssignExternalDeliveries";
            this.checkAutoAssignExternalDeliveries.Properties.Caption = resources.GetString("checkAutoAssignExternalDeliveries.Properties.Caption");
            // 
            // groupControlDeliveryCost
            // 
            this.groupControlDeliveryCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlDeliveryCost.Controls.Add(this.completionAccountDeliveryServiceProduct);
            this.groupControlDeliveryCost.Controls.Add(this.lblAccountDeliveryServiceProduct);
            this.groupControlDeliveryCost.Controls.Add(this.comboBoxOrderTypesAllowedToAddDeliveryService);
            this.groupControlDeliveryCost.Controls.Add(this.lblDeliveryCost);
            this.groupControlDeliveryCost.Controls.Add(this.checkAddDeliveryServiceOnlyAllowedOrderTypes);
            this.groupControlDeliveryCost.Controls.Add(this.completionDefaultDeliveryServiceProduct);
            this.groupControlDeliveryCost.Controls.Add(this.checkAddDeliveryCost);
            this.groupControlDeliveryCost.Controls.Add(this.checkUseSameDeliveryCost);
            resources.ApplyResources(this.groupControlDeliveryCost, "groupControlDeliveryCost");
            this.groupControlDeliveryCost.Name = "groupControlDeliveryCost";
            this.groupControlDeliveryCost.ShowCaption = false;
            // 
            // completionAccountDeliveryServiceProduct
            // 
            this.completionAccountDeliveryServiceProduct.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AccountDeliveryServiceProduct", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.completionAccountDeliveryServiceProduct.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionAccountDeliveryServiceProduct, "completionAccountDeliveryServiceProduct");
            this.completionAccountDeliveryServiceProduct.Name = "completionAccountDeliveryServiceProduct";
            this.completionAccountDeliveryServiceProduct.Properties.AddIfNotExists = false;
            this.completionAccountDeliveryServiceProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.completionAccountDeliveryServiceProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons1"))), resources.GetString("completionAccountDeliveryServiceProduct.Properties.Buttons2"), ((int)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionAccountDeliveryServiceProduct.Properties.Buttons9"), resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("completionAccountDeliveryServiceProduct.Properties.Buttons12"))))});
            this.completionAccountDeliveryServiceProduct.Properties.CurrentObject = null;
            this.completionAccountDeliveryServiceProduct.Properties.DataModel = null;
            this.completionAccountDeliveryServiceProduct.Properties.DropDownRows = 13;
            this.completionAccountDeliveryServiceProduct.Properties.ExactNameDeletedITemsShow = true;
            this.completionAccountDeliveryServiceProduct.Properties.FirstColumnWidth = 20;
            this.completionAccountDeliveryServiceProduct.Properties.HotTrackItems = false;
            this.completionAccountDeliveryServiceProduct.Properties.ImmediatePopup = true;
            this.completionAccountDeliveryServiceProduct.Properties.NullText = resources.GetString("completionAccountDeliveryServiceProduct.Properties.NullText");
            this.completionAccountDeliveryServiceProduct.Properties.ShowAddButton = true;
            this.completionAccountDeliveryServiceProduct.Properties.ShowEditButton = true;
            this.completionAccountDeliveryServiceProduct.Properties.ShowFooter = false;
            this.completionAccountDeliveryServiceProduct.Properties.ShowPopupShadow = false;
            this.completionAccountDeliveryServiceProduct.Properties.SortData = true;
            this.completionAccountDeliveryServiceProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccountDeliveryServiceProduct.Properties.ValidateOnEnterKey = true;
            // 
            // lblAccountDeliveryServiceProduct
            // 
            resources.ApplyResources(this.lblAccountDeliveryServiceProduct, "lblAccountDeliveryServiceProduct");
            this.lblAccountDeliveryServiceProduct.Name = "lblAccountDeliveryServiceProduct";
            // 
            // comboBoxOrderTypesAllowedToAddDeliveryService
            // 
            resources.ApplyResources(this.comboBoxOrderTypesAllowedToAddDeliveryService, "comboBoxOrderTypesAllowedToAddDeliveryService");
            this.comboBoxOrderTypesAllowedToAddDeliveryService.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OrderTypesAllowedToAddDeliveryServiceBinded", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxOrderTypesAllowedToAddDeliveryService.Name = "comboBoxOrderTypesAllowedToAddDeliveryService";
            this.comboBoxOrderTypesAllowedToAddDeliveryService.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxOrderTypesAllowedToAddDeliveryService.Properties.Buttons"))))});
            this.comboBoxOrderTypesAllowedToAddDeliveryService.Properties.DataSource = this.deliveryOrderTypesBindingSource;
            this.comboBoxOrderTypesAllowedToAddDeliveryService.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.comboBoxOrderTypesAllowedToAddDeliveryService.Properties.IncrementalSearch = true;
            this.comboBoxOrderTypesAllowedToAddDeliveryService.Properties.SelectAllItemCaption = resources.GetString("comboBoxOrderTypesAllowedToAddDeliveryService.Properties.SelectAllItemCaption");
            this.comboBoxOrderTypesAllowedToAddDeliveryService.Properties.SeparatorChar = '\0';
            // 
            // deliveryOrderTypesBindingSource
            // 
            this.deliveryOrderTypesBindingSource.DataMember = "DeliveryOrderTypes";
            this.deliveryOrderTypesBindingSource.DataSource = this.bindingSource;
            // 
            // lblDeliveryCost
            // 
            this.lblDeliveryCost.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDeliveryCost.Appearance.Font")));
            this.lblDeliveryCost.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDeliveryCost, "lblDeliveryCost");
            this.lblDeliveryCost.Name = "lblDeliveryCost";
            // 
            // checkAddDeliveryServiceOnlyAllowedOrderTypes
            // 
            this.checkAddDeliveryServiceOnlyAllowedOrderTypes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AddDeliveryServiceOnlyAllowedOrderTypes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkAddDeliveryServiceOnlyAllowedOrderTypes, "checkAddDeliveryServiceOnlyAllowedOrderTypes");
            this.checkAddDeliveryServiceOnlyAllowedOrderTypes.Name = "checkAddDeliveryServiceOnlyAllowedOrderTypes";
            this.checkAddDeliveryServiceOnlyAllowedOrderTypes.Properties.Caption = resources.GetString("checkAddDeliveryServiceOnlyAllowedOrderTypes.Properties.Caption");
            this.checkAddDeliveryServiceOnlyAllowedOrderTypes.CheckedChanged += new System.EventHandler(this.checkAddDeliveryServiceOnlyAllowedOrderTypes_CheckedChanged);
            // 
            // completionDefaultDeliveryServiceProduct
            // 
            this.completionDefaultDeliveryServiceProduct.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DefaultDeliveryServiceProduct", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.completionDefaultDeliveryServiceProduct.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionDefaultDeliveryServiceProduct, "completionDefaultDeliveryServiceProduct");
            this.completionDefaultDeliveryServiceProduct.Name = "completionDefaultDeliveryServiceProduct";
            this.completionDefaultDeliveryServiceProduct.Properties.AddIfNotExists = false;
            this.completionDefaultDeliveryServiceProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.completionDefaultDeliveryServiceProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons1"))), resources.GetString("completionDefaultDeliveryServiceProduct.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionDefaultDeliveryServiceProduct.Properties.Buttons9"), resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultDeliveryServiceProduct.Properties.Buttons12"))))});
            this.completionDefaultDeliveryServiceProduct.Properties.CurrentObject = null;
            this.completionDefaultDeliveryServiceProduct.Properties.DataModel = null;
            this.completionDefaultDeliveryServiceProduct.Properties.DropDownRows = 13;
            this.completionDefaultDeliveryServiceProduct.Properties.ExactNameDeletedITemsShow = true;
            this.completionDefaultDeliveryServiceProduct.Properties.FirstColumnWidth = 20;
            this.completionDefaultDeliveryServiceProduct.Properties.HotTrackItems = false;
            this.completionDefaultDeliveryServiceProduct.Properties.ImmediatePopup = true;
            this.completionDefaultDeliveryServiceProduct.Properties.NullText = resources.GetString("completionDefaultDeliveryServiceProduct.Properties.NullText");
            this.completionDefaultDeliveryServiceProduct.Properties.ShowAddButton = true;
            this.completionDefaultDeliveryServiceProduct.Properties.ShowEditButton = true;
            this.completionDefaultDeliveryServiceProduct.Properties.ShowFooter = false;
            this.completionDefaultDeliveryServiceProduct.Properties.ShowPopupShadow = false;
            this.completionDefaultDeliveryServiceProduct.Properties.SortData = true;
            this.completionDefaultDeliveryServiceProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionDefaultDeliveryServiceProduct.Properties.ValidateOnEnterKey = true;
            // 
            // checkAddDeliveryCost
            // 
            this.checkAddDeliveryCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AddDeliveryServiceCost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkAddDeliveryCost, "checkAddDeliveryCost");
            this.checkAddDeliveryCost.Name = "checkAddDeliveryCost";
            this.checkAddDeliveryCost.Properties.Caption = resources.GetString("checkAddDeliveryCost.Properties.Caption");
            // 
            // checkUseSameDeliveryCost
            // 
            this.checkUseSameDeliveryCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UseSameDeliveryServiceProduct", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkUseSameDeliveryCost, "checkUseSameDeliveryCost");
            this.checkUseSameDeliveryCost.Name = "checkUseSameDeliveryCost";
            this.checkUseSameDeliveryCost.Properties.Caption = resources.GetString("checkUseSameDeliveryCost.Properties.Caption");
            // 
            // groupControlCommon
            // 
            this.groupControlCommon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlCommon.Controls.Add(this.tableLayoutPanelCommon);
            this.groupControlCommon.Controls.Add(this.lblCommonRestrictions);
            resources.ApplyResources(this.groupControlCommon, "groupControlCommon");
            this.groupControlCommon.Name = "groupControlCommon";
            this.groupControlCommon.ShowCaption = false;
            // 
            // tableLayoutPanelCommon
            // 
            resources.ApplyResources(this.tableLayoutPanelCommon, "tableLayoutPanelCommon");
            this.tableLayoutPanelCommon.Controls.Add(this.tableLayoutPanelWorkingTime, 1, 3);
            this.tableLayoutPanelCommon.Controls.Add(this.panelControlDefaultMinPrice, 1, 2);
            this.tableLayoutPanelCommon.Controls.Add(this.panelControlDeliveryTime, 1, 1);
            this.tableLayoutPanelCommon.Controls.Add(this.checkSameRestrictions, 0, 0);
            this.tableLayoutPanelCommon.Controls.Add(this.checkTrustLastCheck, 0, 4);
            this.tableLayoutPanelCommon.Controls.Add(this.checkUseSameDeliveryDuration, 0, 1);
            this.tableLayoutPanelCommon.Controls.Add(this.checkUseSameWorkTime, 0, 3);
            this.tableLayoutPanelCommon.Controls.Add(this.checkUseSameMinSum, 0, 2);
            this.tableLayoutPanelCommon.Name = "tableLayoutPanelCommon";
            // 
            // tableLayoutPanelWorkingTime
            // 
            resources.ApplyResources(this.tableLayoutPanelWorkingTime, "tableLayoutPanelWorkingTime");
            this.tableLayoutPanelWorkingTime.Controls.Add(this.labelControl7, 0, 0);
            this.tableLayoutPanelWorkingTime.Controls.Add(this.timeEditDefaultFrom, 1, 0);
            this.tableLayoutPanelWorkingTime.Controls.Add(this.checkEveryTime, 4, 0);
            this.tableLayoutPanelWorkingTime.Controls.Add(this.timeEditDefaultTo, 3, 0);
            this.tableLayoutPanelWorkingTime.Controls.Add(this.labelControl8, 2, 0);
            this.tableLayoutPanelWorkingTime.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tableLayoutPanelWorkingTime.Name = "tableLayoutPanelWorkingTime";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // timeEditDefaultFrom
            // 
            this.timeEditDefaultFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DefaultFrom", true));
            resources.ApplyResources(this.timeEditDefaultFrom, "timeEditDefaultFrom");
            this.timeEditDefaultFrom.Name = "timeEditDefaultFrom";
            this.timeEditDefaultFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditDefaultFrom.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditDefaultFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditDefaultFrom.Properties.EditFormat.FormatString = "HH:mm";
            this.timeEditDefaultFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditDefaultFrom.Properties.Mask.EditMask = resources.GetString("timeEditDefaultFrom.Properties.Mask.EditMask");
            this.timeEditDefaultFrom.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeEditDefaultFrom.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // checkEveryTime
            // 
            this.checkEveryTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EveryTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkEveryTime, "checkEveryTime");
            this.checkEveryTime.Name = "checkEveryTime";
            this.checkEveryTime.Properties.AutoWidth = true;
            this.checkEveryTime.Properties.Caption = resources.GetString("checkEveryTime.Properties.Caption");
            // 
            // timeEditDefaultTo
            // 
            this.timeEditDefaultTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DefaultTo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.timeEditDefaultTo, "timeEditDefaultTo");
            this.timeEditDefaultTo.Name = "timeEditDefaultTo";
            this.timeEditDefaultTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditDefaultTo.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditDefaultTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditDefaultTo.Properties.EditFormat.FormatString = "HH:mm";
            this.timeEditDefaultTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditDefaultTo.Properties.Mask.EditMask = resources.GetString("timeEditDefaultTo.Properties.Mask.EditMask");
            this.timeEditDefaultTo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeEditDefaultTo.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // bindingSourceActivity
            // 
            this.bindingSourceActivity.DataSource = typeof(Brarovo.UI.Common.Helpers.ControlActivityModel);
            // 
            // panelControlDefaultMinPrice
            // 
            resources.ApplyResources(this.panelControlDefaultMinPrice, "panelControlDefaultMinPrice");
            this.panelControlDefaultMinPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDefaultMinPrice.Controls.Add(this.labelControl6);
            this.panelControlDefaultMinPrice.Controls.Add(this.spinEditDefaultMinimalSum);
            this.panelControlDefaultMinPrice.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panelControlDefaultMinPrice.Name = "panelControlDefaultMinPrice";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // spinEditDefaultMinimalSum
            // 
            this.spinEditDefaultMinimalSum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DefaultMinSum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.spinEditDefaultMinimalSum, "spinEditDefaultMinimalSum");
            this.spinEditDefaultMinimalSum.Name = "spinEditDefaultMinimalSum";
            this.spinEditDefaultMinimalSum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDefaultMinimalSum.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditDefaultMinimalSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditDefaultMinimalSum.Properties.EditFormat.FormatString = "n2";
            this.spinEditDefaultMinimalSum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditDefaultMinimalSum.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditDefaultMinimalSum.Properties.Mask.EditMask = resources.GetString("spinEditDefaultMinimalSum.Properties.Mask.EditMask");
            this.spinEditDefaultMinimalSum.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDefaultMinimalSum.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDefaultMinimalSum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDefaultMinimalSum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDefaultMinimalSum.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            // 
            // panelControlDeliveryTime
            // 
            resources.ApplyResources(this.panelControlDeliveryTime, "panelControlDeliveryTime");
            this.panelControlDeliveryTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDeliveryTime.Controls.Add(this.labelControlDeliveryTime);
            this.panelControlDeliveryTime.Controls.Add(this.timeEditDeliveryDuration);
            this.panelControlDeliveryTime.Name = "panelControlDeliveryTime";
            // 
            // labelControlDeliveryTime
            // 
            resources.ApplyResources(this.labelControlDeliveryTime, "labelControlDeliveryTime");
            this.labelControlDeliveryTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlDeliveryTime.Name = "labelControlDeliveryTime";
            // 
            // timeEditDeliveryDuration
            // 
            this.timeEditDeliveryDuration.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DefaultDeliveryDuration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.timeEditDeliveryDuration, "timeEditDeliveryDuration");
            this.timeEditDeliveryDuration.Name = "timeEditDeliveryDuration";
            this.timeEditDeliveryDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditDeliveryDuration.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditDeliveryDuration.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditDeliveryDuration.Properties.EditFormat.FormatString = "HH:mm";
            this.timeEditDeliveryDuration.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditDeliveryDuration.Properties.Mask.EditMask = resources.GetString("timeEditDeliveryDuration.Properties.Mask.EditMask");
            this.timeEditDeliveryDuration.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeEditDeliveryDuration.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // checkSameRestrictions
            // 
            resources.ApplyResources(this.checkSameRestrictions, "checkSameRestrictions");
            this.checkSameRestrictions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UseSameRestrictionsOnAllWeek", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkSameRestrictions.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkSameRestrictions.Name = "checkSameRestrictions";
            this.checkSameRestrictions.Properties.AutoWidth = true;
            this.checkSameRestrictions.Properties.Caption = resources.GetString("checkSameRestrictions.Properties.Caption");
            // 
            // checkTrustLastCheck
            // 
            resources.ApplyResources(this.checkTrustLastCheck, "checkTrustLastCheck");
            this.checkTrustLastCheck.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsTrustLastCheck", true));
            this.checkTrustLastCheck.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkTrustLastCheck.Name = "checkTrustLastCheck";
            this.checkTrustLastCheck.Properties.AutoWidth = true;
            this.checkTrustLastCheck.Properties.Caption = resources.GetString("checkTrustLastCheck.Properties.Caption");
            // 
            // checkUseSameDeliveryDuration
            // 
            resources.ApplyResources(this.checkUseSameDeliveryDuration, "checkUseSameDeliveryDuration");
            this.checkUseSameDeliveryDuration.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "useSameDeliveryDuration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkUseSameDeliveryDuration.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkUseSameDeliveryDuration.Name = "checkUseSameDeliveryDuration";
            this.checkUseSameDeliveryDuration.Properties.AutoWidth = true;
            this.checkUseSameDeliveryDuration.Properties.Caption = resources.GetString("checkUseSameDeliveryDuration.Properties.Caption");
            // 
            // checkUseSameWorkTime
            // 
            resources.ApplyResources(this.checkUseSameWorkTime, "checkUseSameWorkTime");
            this.checkUseSameWorkTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UseSameWorkTimeInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkUseSameWorkTime.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkUseSameWorkTime.Name = "checkUseSameWorkTime";
            this.checkUseSameWorkTime.Properties.AutoWidth = true;
            this.checkUseSameWorkTime.Properties.Caption = resources.GetString("checkUseSameWorkTime.Properties.Caption");
            // 
            // checkUseSameMinSum
            // 
            resources.ApplyResources(this.checkUseSameMinSum, "checkUseSameMinSum");
            this.checkUseSameMinSum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UseSameMinSum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkUseSameMinSum.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkUseSameMinSum.Name = "checkUseSameMinSum";
            this.checkUseSameMinSum.Properties.AutoWidth = true;
            this.checkUseSameMinSum.Properties.Caption = resources.GetString("checkUseSameMinSum.Properties.Caption");
            // 
            // lblCommonRestrictions
            // 
            this.lblCommonRestrictions.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCommonRestrictions.Appearance.Font")));
            this.lblCommonRestrictions.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblCommonRestrictions, "lblCommonRestrictions");
            this.lblCommonRestrictions.Name = "lblCommonRestrictions";
            // 
            // checkRequireExactAddress
            // 
            this.checkRequireExactAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RequireExactAddress", true));
            resources.ApplyResources(this.checkRequireExactAddress, "checkRequireExactAddress");
            this.checkRequireExactAddress.Name = "checkRequireExactAddress";
            this.checkRequireExactAddress.Properties.Caption = resources.GetString("checkRequireExactAddress.Properties.Caption");
            // 
            // buttonShowZones
            // 
            resources.ApplyResources(this.buttonShowZones, "buttonShowZones");
            this.buttonShowZones.Name = "buttonShowZones";
            this.buttonShowZones.Click += new System.EventHandler(this.buttonShowZones_Click);
            // 
            // lblGeocodeServiceType
            // 
            resources.ApplyResources(this.lblGeocodeServiceType, "lblGeocodeServiceType");
            this.lblGeocodeServiceType.Name = "lblGeocodeServiceType";
            // 
            // comboBoxGeocodeServiceType
            // 
            this.comboBoxGeocodeServiceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GeocodeServiceType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.comboBoxGeocodeServiceType, "comboBoxGeocodeServiceType");
            this.comboBoxGeocodeServiceType.Name = "comboBoxGeocodeServiceType";
            this.comboBoxGeocodeServiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxGeocodeServiceType.Properties.Buttons"))))});
            this.comboBoxGeocodeServiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkRejectOnGeocodingError
            // 
            this.checkRejectOnGeocodingError.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RejectOnGeocodingError", true));
            resources.ApplyResources(this.checkRejectOnGeocodingError, "checkRejectOnGeocodingError");
            this.checkRejectOnGeocodingError.Name = "checkRejectOnGeocodingError";
            this.checkRejectOnGeocodingError.Properties.Caption = resources.GetString("checkRejectOnGeocodingError.Properties.Caption");
            // 
            // textEditMap
            // 
            this.textEditMap.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DeliveryMapUrl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textEditMap, "textEditMap");
            this.textEditMap.Name = "textEditMap";
            this.textEditMap.Validating += new System.ComponentModel.CancelEventHandler(this.textEditMap_Validating);
            // 
            // buttonRefreshZones
            // 
            resources.ApplyResources(this.buttonRefreshZones, "buttonRefreshZones");
            this.buttonRefreshZones.Name = "buttonRefreshZones";
            this.buttonRefreshZones.Click += new System.EventHandler(this.buttonRefreshZones_Click);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // groupControlExternalAssignation
            // 
            this.groupControlExternalAssignation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlExternalAssignation.Controls.Add(this.teExternalAssignationServceUrl);
            this.groupControlExternalAssignation.Controls.Add(this.checkUseExternalAssignationService);
            resources.ApplyResources(this.groupControlExternalAssignation, "groupControlExternalAssignation");
            this.groupControlExternalAssignation.Name = "groupControlExternalAssignation";
            this.groupControlExternalAssignation.ShowCaption = false;
            // 
            // teExternalAssignationServceUrl
            // 
            this.teExternalAssignationServceUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ExternalAssignationServiceUrl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.teExternalAssignationServceUrl, "teExternalAssignationServceUrl");
            this.teExternalAssignationServceUrl.Name = "teExternalAssignationServceUrl";
            // 
            // checkUseExternalAssignationService
            // 
            this.checkUseExternalAssignationService.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UseExternalAssignationService", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkUseExternalAssignationService, "checkUseExternalAssignationService");
            this.checkUseExternalAssignationService.Name = "checkUseExternalAssignationService";
            this.checkUseExternalAssignationService.Properties.Caption = resources.GetString("checkUseExternalAssignationService.Properties.Caption");
            // 
            // brarovoGridRestrictions
            // 
            this.brarovoGridRestrictions.ColumnsRemovingAvailable = true;
            this.brarovoGridRestrictions.Cursor = System.Windows.Forms.Cursors.Default;
            this.brarovoGridRestrictions.DataSource = this.itemsBindingSource;
            resources.ApplyResources(this.brarovoGridRestrictions, "brarovoGridRestrictions");
            this.brarovoGridRestrictions.MainView = this.gridViewRestrictions;
            this.brarovoGridRestrictions.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridRestrictions.Name = "brarovoGridRestrictions";
            this.brarovoGridRestrictions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDeliveryZones,
            this.repositoryItemTimeEditFrom,
            this.repositoryItemTimeEditTo,
            this.repositoryItemSpinEditMinSum,
            this.repositoryItemLookUpEditDeliveryTerminals,
            this.repositorySpinEditPriority,
            this.completionDepartment,
            this.repositoryTimeDeliveryDuration,
            this.completionDeliveryServiceProduct});
            this.brarovoGridRestrictions.RestoreLayout = true;
            this.brarovoGridRestrictions.ShowAddMenuItem = false;
            this.brarovoGridRestrictions.ShowClipboardMenu = false;
            this.brarovoGridRestrictions.ShowContextMenu = false;
            this.brarovoGridRestrictions.ShowDeleteMenuItem = false;
            this.brarovoGridRestrictions.ShowEditMenuItem = false;
            this.brarovoGridRestrictions.UseMultyColumnSortHelper = false;
            this.brarovoGridRestrictions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRestrictions});
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataMember = "Items";
            this.itemsBindingSource.DataSource = this.bindingSource;
            // 
            // gridViewRestrictions
            // 
            this.gridViewRestrictions.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.FocusedCell.BackColor")));
            this.gridViewRestrictions.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.FocusedCell.ForeColor")));
            this.gridViewRestrictions.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewRestrictions.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewRestrictions.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.FocusedRow.BackColor")));
            this.gridViewRestrictions.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.FocusedRow.ForeColor")));
            this.gridViewRestrictions.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewRestrictions.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewRestrictions.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.HideSelectionRow.BackColor")));
            this.gridViewRestrictions.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewRestrictions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewRestrictions.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewRestrictions.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.HorzLine.BackColor")));
            this.gridViewRestrictions.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.HorzLine.ForeColor")));
            this.gridViewRestrictions.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewRestrictions.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewRestrictions.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.OddRow.BackColor")));
            this.gridViewRestrictions.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewRestrictions.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.SelectedRow.BackColor")));
            this.gridViewRestrictions.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRestrictions.Appearance.SelectedRow.ForeColor")));
            this.gridViewRestrictions.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewRestrictions.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewRestrictions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDepartment,
            this.colDeliveryTerminal,
            this.colPolygon,
            this.colMinSum,
            this.colDuration,
            this.colFrom,
            this.colTo,
            this.colPriority,
            this.colMonday,
            this.colTuesday,
            this.colWednesday,
            this.colThursday,
            this.colFriday,
            this.colSaturday,
            this.colSunday,
            this.colDeliveryServiceProduct});
            this.gridViewRestrictions.GridControl = this.brarovoGridRestrictions;
            resources.ApplyResources(this.gridViewRestrictions, "gridViewRestrictions");
            this.gridViewRestrictions.Name = "gridViewRestrictions";
            this.gridViewRestrictions.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewRestrictions.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRestrictions.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewRestrictions.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewRestrictions.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewRestrictions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRestrictions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRestrictions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRestrictions.OptionsSelection.MultiSelect = true;
            this.gridViewRestrictions.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRestrictions.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRestrictions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewRestrictions_PopupMenuShowing);
            this.gridViewRestrictions.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewRestrictions_SelectionChanged);
            // 
            // colDepartment
            // 
            resources.ApplyResources(this.colDepartment, "colDepartment");
            this.colDepartment.ColumnEdit = this.completionDepartment;
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDepartment.OptionsFilter.AllowAutoFilter = false;
            this.colDepartment.OptionsFilter.AllowFilter = false;
            // 
            // completionDepartment
            // 
            this.completionDepartment.AddIfNotExists = false;
            this.completionDepartment.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionDepartment, "completionDepartment");
            this.completionDepartment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDepartment.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDepartment.Buttons1"))), resources.GetString("completionDepartment.Buttons2"), ((int)(resources.GetObject("completionDepartment.Buttons3"))), ((bool)(resources.GetObject("completionDepartment.Buttons4"))), ((bool)(resources.GetObject("completionDepartment.Buttons5"))), ((bool)(resources.GetObject("completionDepartment.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDepartment.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDepartment.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionDepartment.Buttons9"), resources.GetObject("completionDepartment.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDepartment.Buttons11"))), ((bool)(resources.GetObject("completionDepartment.Buttons12"))))});
            this.completionDepartment.CurrentObject = null;
            this.completionDepartment.DataModel = null;
            this.completionDepartment.DropDownRows = 13;
            this.completionDepartment.ExactNameDeletedITemsShow = true;
            this.completionDepartment.FirstColumnWidth = 20;
            this.completionDepartment.HotTrackItems = false;
            this.completionDepartment.ImmediatePopup = true;
            this.completionDepartment.Name = "completionDepartment";
            this.completionDepartment.ShowAddButton = true;
            this.completionDepartment.ShowEditButton = true;
            this.completionDepartment.ShowFooter = false;
            this.completionDepartment.ShowHeader = false;
            this.completionDepartment.ShowPopupShadow = false;
            this.completionDepartment.SortData = true;
            this.completionDepartment.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionDepartment.ValidateOnEnterKey = true;
            // 
            // colDeliveryTerminal
            // 
            resources.ApplyResources(this.colDeliveryTerminal, "colDeliveryTerminal");
            this.colDeliveryTerminal.ColumnEdit = this.repositoryItemLookUpEditDeliveryTerminals;
            this.colDeliveryTerminal.FieldName = "DeliveryTerminal";
            this.colDeliveryTerminal.Name = "colDeliveryTerminal";
            this.colDeliveryTerminal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDeliveryTerminal.OptionsFilter.AllowAutoFilter = false;
            this.colDeliveryTerminal.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemLookUpEditDeliveryTerminals
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditDeliveryTerminals, "repositoryItemLookUpEditDeliveryTerminals");
            this.repositoryItemLookUpEditDeliveryTerminals.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditDeliveryTerminals.Buttons"))))});
            this.repositoryItemLookUpEditDeliveryTerminals.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditDeliveryTerminals.Columns"), resources.GetString("repositoryItemLookUpEditDeliveryTerminals.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditDeliveryTerminals.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditDeliveryTerminals.Columns3"))), resources.GetString("repositoryItemLookUpEditDeliveryTerminals.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditDeliveryTerminals.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditDeliveryTerminals.Columns6"))))});
            this.repositoryItemLookUpEditDeliveryTerminals.DataSource = this.deliveryTerminalsBindingSource;
            this.repositoryItemLookUpEditDeliveryTerminals.Name = "repositoryItemLookUpEditDeliveryTerminals";
            // 
            // deliveryTerminalsBindingSource
            // 
            this.deliveryTerminalsBindingSource.DataMember = "DeliveryTerminals";
            this.deliveryTerminalsBindingSource.DataSource = this.bindingSource;
            // 
            // colPolygon
            // 
            resources.ApplyResources(this.colPolygon, "colPolygon");
            this.colPolygon.ColumnEdit = this.repositoryItemDeliveryZones;
            this.colPolygon.FieldName = "DeliveryZone";
            this.colPolygon.Name = "colPolygon";
            this.colPolygon.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPolygon.OptionsFilter.AllowAutoFilter = false;
            this.colPolygon.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemDeliveryZones
            // 
            resources.ApplyResources(this.repositoryItemDeliveryZones, "repositoryItemDeliveryZones");
            this.repositoryItemDeliveryZones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDeliveryZones.Buttons"))))});
            this.repositoryItemDeliveryZones.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemDeliveryZones.Columns"), resources.GetString("repositoryItemDeliveryZones.Columns1"))});
            this.repositoryItemDeliveryZones.DataSource = this.deliveryZonesBindingSource;
            this.repositoryItemDeliveryZones.Name = "repositoryItemDeliveryZones";
            // 
            // deliveryZonesBindingSource
            // 
            this.deliveryZonesBindingSource.DataMember = "ActiveDeliveryZones";
            this.deliveryZonesBindingSource.DataSource = this.bindingSource;
            this.deliveryZonesBindingSource.Sort = "";
            // 
            // colMinSum
            // 
            resources.ApplyResources(this.colMinSum, "colMinSum");
            this.colMinSum.ColumnEdit = this.repositoryItemSpinEditMinSum;
            this.colMinSum.FieldName = "MinSum";
            this.colMinSum.Name = "colMinSum";
            this.colMinSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMinSum.OptionsFilter.AllowAutoFilter = false;
            this.colMinSum.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemSpinEditMinSum
            // 
            resources.ApplyResources(this.repositoryItemSpinEditMinSum, "repositoryItemSpinEditMinSum");
            this.repositoryItemSpinEditMinSum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditMinSum.DisplayFormat.FormatString = "n2";
            this.repositoryItemSpinEditMinSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditMinSum.EditFormat.FormatString = "n2";
            this.repositoryItemSpinEditMinSum.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditMinSum.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEditMinSum.Mask.EditMask = resources.GetString("repositoryItemSpinEditMinSum.Mask.EditMask");
            this.repositoryItemSpinEditMinSum.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEditMinSum.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEditMinSum.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.repositoryItemSpinEditMinSum.Name = "repositoryItemSpinEditMinSum";
            // 
            // colDuration
            // 
            resources.ApplyResources(this.colDuration, "colDuration");
            this.colDuration.ColumnEdit = this.repositoryTimeDeliveryDuration;
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDuration.OptionsFilter.AllowAutoFilter = false;
            this.colDuration.OptionsFilter.AllowFilter = false;
            // 
            // repositoryTimeDeliveryDuration
            // 
            resources.ApplyResources(this.repositoryTimeDeliveryDuration, "repositoryTimeDeliveryDuration");
            this.repositoryTimeDeliveryDuration.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryTimeDeliveryDuration.DisplayFormat.FormatString = "HH:mm";
            this.repositoryTimeDeliveryDuration.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryTimeDeliveryDuration.EditFormat.FormatString = "HH:mm";
            this.repositoryTimeDeliveryDuration.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryTimeDeliveryDuration.Mask.EditMask = resources.GetString("repositoryTimeDeliveryDuration.Mask.EditMask");
            this.repositoryTimeDeliveryDuration.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryTimeDeliveryDuration.Mask.UseMaskAsDisplayFormat")));
            this.repositoryTimeDeliveryDuration.Name = "repositoryTimeDeliveryDuration";
            // 
            // colFrom
            // 
            resources.ApplyResources(this.colFrom, "colFrom");
            this.colFrom.ColumnEdit = this.repositoryItemTimeEditFrom;
            this.colFrom.DisplayFormat.FormatString = "hh:mm";
            this.colFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFrom.FieldName = "From";
            this.colFrom.Name = "colFrom";
            this.colFrom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colFrom.OptionsFilter.AllowAutoFilter = false;
            this.colFrom.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTimeEditFrom
            // 
            resources.ApplyResources(this.repositoryItemTimeEditFrom, "repositoryItemTimeEditFrom");
            this.repositoryItemTimeEditFrom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEditFrom.DisplayFormat.FormatString = "HH:mm";
            this.repositoryItemTimeEditFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEditFrom.EditFormat.FormatString = "HH:mm";
            this.repositoryItemTimeEditFrom.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEditFrom.Mask.EditMask = resources.GetString("repositoryItemTimeEditFrom.Mask.EditMask");
            this.repositoryItemTimeEditFrom.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTimeEditFrom.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTimeEditFrom.Name = "repositoryItemTimeEditFrom";
            // 
            // colTo
            // 
            resources.ApplyResources(this.colTo, "colTo");
            this.colTo.ColumnEdit = this.repositoryItemTimeEditTo;
            this.colTo.DisplayFormat.FormatString = "hh:mm";
            this.colTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTo.FieldName = "To";
            this.colTo.Name = "colTo";
            this.colTo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTo.OptionsFilter.AllowAutoFilter = false;
            this.colTo.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTimeEditTo
            // 
            resources.ApplyResources(this.repositoryItemTimeEditTo, "repositoryItemTimeEditTo");
            this.repositoryItemTimeEditTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEditTo.DisplayFormat.FormatString = "HH:mm";
            this.repositoryItemTimeEditTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEditTo.EditFormat.FormatString = "HH:mm";
            this.repositoryItemTimeEditTo.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEditTo.Mask.EditMask = resources.GetString("repositoryItemTimeEditTo.Mask.EditMask");
            this.repositoryItemTimeEditTo.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTimeEditTo.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTimeEditTo.Name = "repositoryItemTimeEditTo";
            // 
            // colPriority
            // 
            resources.ApplyResources(this.colPriority, "colPriority");
            this.colPriority.ColumnEdit = this.repositorySpinEditPriority;
            this.colPriority.DisplayFormat.FormatString = "n0";
            this.colPriority.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriority.FieldName = "Priority";
            this.colPriority.Name = "colPriority";
            this.colPriority.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPriority.OptionsFilter.AllowAutoFilter = false;
            this.colPriority.OptionsFilter.AllowFilter = false;
            // 
            // repositorySpinEditPriority
            // 
            resources.ApplyResources(this.repositorySpinEditPriority, "repositorySpinEditPriority");
            this.repositorySpinEditPriority.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositorySpinEditPriority.DisplayFormat.FormatString = "n0";
            this.repositorySpinEditPriority.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositorySpinEditPriority.EditFormat.FormatString = "n0";
            this.repositorySpinEditPriority.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositorySpinEditPriority.Mask.EditMask = resources.GetString("repositorySpinEditPriority.Mask.EditMask");
            this.repositorySpinEditPriority.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositorySpinEditPriority.Mask.UseMaskAsDisplayFormat")));
            this.repositorySpinEditPriority.MaxValue = new decimal(new int[] {
            1410065408,
            0,
            0,
            0});
            this.repositorySpinEditPriority.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositorySpinEditPriority.Name = "repositorySpinEditPriority";
            // 
            // colMonday
            // 
            this.colMonday.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colMonday, "colMonday");
            this.colMonday.FieldName = "Monday";
            this.colMonday.Name = "colMonday";
            this.colMonday.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMonday.OptionsFilter.AllowAutoFilter = false;
            this.colMonday.OptionsFilter.AllowFilter = false;
            // 
            // colTuesday
            // 
            this.colTuesday.AppearanceHeader.Options.UseTextOptions = true;
            this.colTuesday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colTuesday, "colTuesday");
            this.colTuesday.FieldName = "Tuesday";
            this.colTuesday.Name = "colTuesday";
            this.colTuesday.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTuesday.OptionsFilter.AllowAutoFilter = false;
            this.colTuesday.OptionsFilter.AllowFilter = false;
            // 
            // colWednesday
            // 
            this.colWednesday.AppearanceHeader.Options.UseTextOptions = true;
            this.colWednesday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colWednesday, "colWednesday");
            this.colWednesday.FieldName = "Wednesday";
            this.colWednesday.Name = "colWednesday";
            this.colWednesday.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colWednesday.OptionsFilter.AllowAutoFilter = false;
            this.colWednesday.OptionsFilter.AllowFilter = false;
            // 
            // colThursday
            // 
            this.colThursday.AppearanceHeader.Options.UseTextOptions = true;
            this.colThursday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colThursday, "colThursday");
            this.colThursday.FieldName = "Thursday";
            this.colThursday.Name = "colThursday";
            this.colThursday.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colThursday.OptionsFilter.AllowAutoFilter = false;
            this.colThursday.OptionsFilter.AllowFilter = false;
            // 
            // colFriday
            // 
            this.colFriday.AppearanceHeader.Options.UseTextOptions = true;
            this.colFriday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colFriday, "colFriday");
            this.colFriday.FieldName = "Friday";
            this.colFriday.Name = "colFriday";
            this.colFriday.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colFriday.OptionsFilter.AllowAutoFilter = false;
            this.colFriday.OptionsFilter.AllowFilter = false;
            // 
            // colSaturday
            // 
            this.colSaturday.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colSaturday.AppearanceHeader.ForeColor")));
            this.colSaturday.AppearanceHeader.Options.UseFont = true;
            this.colSaturday.AppearanceHeader.Options.UseForeColor = true;
            this.colSaturday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaturday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colSaturday, "colSaturday");
            this.colSaturday.FieldName = "Saturday";
            this.colSaturday.Name = "colSaturday";
            this.colSaturday.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSaturday.OptionsFilter.AllowAutoFilter = false;
            this.colSaturday.OptionsFilter.AllowFilter = false;
            // 
            // colSunday
            // 
            this.colSunday.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("colSunday.AppearanceHeader.ForeColor")));
            this.colSunday.AppearanceHeader.Options.UseFont = true;
            this.colSunday.AppearanceHeader.Options.UseForeColor = true;
            this.colSunday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSunday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colSunday, "colSunday");
            this.colSunday.FieldName = "Sunday";
            this.colSunday.Name = "colSunday";
            this.colSunday.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSunday.OptionsFilter.AllowAutoFilter = false;
            this.colSunday.OptionsFilter.AllowFilter = false;
            // 
            // colDeliveryServiceProduct
            // 
            resources.ApplyResources(this.colDeliveryServiceProduct, "colDeliveryServiceProduct");
            this.colDeliveryServiceProduct.ColumnEdit = this.completionDeliveryServiceProduct;
            this.colDeliveryServiceProduct.FieldName = "DeliveryServiceProduct";
            this.colDeliveryServiceProduct.Name = "colDeliveryServiceProduct";
            this.colDeliveryServiceProduct.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDeliveryServiceProduct.OptionsFilter.AllowAutoFilter = false;
            this.colDeliveryServiceProduct.OptionsFilter.AllowFilter = false;
            // 
            // completionDeliveryServiceProduct
            // 
            this.completionDeliveryServiceProduct.AddIfNotExists = false;
            this.completionDeliveryServiceProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionDeliveryServiceProduct, "completionDeliveryServiceProduct");
            this.completionDeliveryServiceProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDeliveryServiceProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDeliveryServiceProduct.Buttons1"))), resources.GetString("completionDeliveryServiceProduct.Buttons2"), ((int)(resources.GetObject("completionDeliveryServiceProduct.Buttons3"))), ((bool)(resources.GetObject("completionDeliveryServiceProduct.Buttons4"))), ((bool)(resources.GetObject("completionDeliveryServiceProduct.Buttons5"))), ((bool)(resources.GetObject("completionDeliveryServiceProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDeliveryServiceProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDeliveryServiceProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionDeliveryServiceProduct.Buttons9"), resources.GetObject("completionDeliveryServiceProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDeliveryServiceProduct.Buttons11"))), ((bool)(resources.GetObject("completionDeliveryServiceProduct.Buttons12"))))});
            this.completionDeliveryServiceProduct.CurrentObject = null;
            this.completionDeliveryServiceProduct.DataModel = null;
            this.completionDeliveryServiceProduct.DropDownRows = 13;
            this.completionDeliveryServiceProduct.ExactNameDeletedITemsShow = true;
            this.completionDeliveryServiceProduct.FirstColumnWidth = 20;
            this.completionDeliveryServiceProduct.HotTrackItems = false;
            this.completionDeliveryServiceProduct.ImmediatePopup = true;
            this.completionDeliveryServiceProduct.Name = "completionDeliveryServiceProduct";
            this.completionDeliveryServiceProduct.ShowAddButton = true;
            this.completionDeliveryServiceProduct.ShowEditButton = true;
            this.completionDeliveryServiceProduct.ShowFooter = false;
            this.completionDeliveryServiceProduct.ShowHeader = false;
            this.completionDeliveryServiceProduct.ShowPopupShadow = false;
            this.completionDeliveryServiceProduct.SortData = true;
            this.completionDeliveryServiceProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionDeliveryServiceProduct.ValidateOnEnterKey = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonReset);
            this.panelBottom.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // buttonReset
            // 
            resources.ApplyResources(this.buttonReset, "buttonReset");
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Click += new System.EventHandler(this.btnReset_Click);
            this.buttonReset.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsReverseControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.buttonSave);
            this.panelControl1.Controls.Add(this.buttonSaveAndClose);
            this.panelControl1.Controls.Add(this.buttonCancel);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // buttonSaveAndClose
            // 
            resources.ApplyResources(this.buttonSaveAndClose, "buttonSaveAndClose");
            this.buttonSaveAndClose.Name = "buttonSaveAndClose";
            this.buttonSaveAndClose.Click += new System.EventHandler(this.buttonSaveAndClose_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.bindingSource;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlDeliveryZones);
            this.layoutControl1.Controls.Add(this.groupControlCommon);
            this.layoutControl1.Controls.Add(this.brarovoGridRestrictions);
            this.layoutControl1.Controls.Add(this.panelBottom);
            this.layoutControl1.Controls.Add(this.groupControlZones);
            this.layoutControl1.Controls.Add(this.groupControlExternalOrders);
            this.layoutControl1.Controls.Add(this.groupControlDeliveryCost);
            this.layoutControl1.Controls.Add(this.groupControlExternalAssignation);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(942, 494, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // groupControlDeliveryZones
            // 
            this.groupControlDeliveryZones.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlDeliveryZones.Controls.Add(this.buttonEditDeliveryZones);
            this.groupControlDeliveryZones.Controls.Add(this.checkDeliveryZonesManual);
            this.groupControlDeliveryZones.Controls.Add(this.buttonShowZones);
            this.groupControlDeliveryZones.Controls.Add(this.checkDeliveryZonesMap);
            this.groupControlDeliveryZones.Controls.Add(this.checkDeliveryZonesDoNotUse);
            this.groupControlDeliveryZones.Controls.Add(this.lblDeliveryZones);
            this.groupControlDeliveryZones.Controls.Add(this.comboBoxGeocodeServiceType);
            this.groupControlDeliveryZones.Controls.Add(this.checkRequireExactAddress);
            this.groupControlDeliveryZones.Controls.Add(this.lblGeocodeServiceType);
            this.groupControlDeliveryZones.Controls.Add(this.labelControl4);
            this.groupControlDeliveryZones.Controls.Add(this.textEditMap);
            this.groupControlDeliveryZones.Controls.Add(this.checkRejectOnGeocodingError);
            this.groupControlDeliveryZones.Controls.Add(this.buttonRefreshZones);
            resources.ApplyResources(this.groupControlDeliveryZones, "groupControlDeliveryZones");
            this.groupControlDeliveryZones.Name = "groupControlDeliveryZones";
            this.groupControlDeliveryZones.ShowCaption = false;
            // 
            // buttonEditDeliveryZones
            // 
            this.buttonEditDeliveryZones.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "ZonesManual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.buttonEditDeliveryZones, "buttonEditDeliveryZones");
            this.buttonEditDeliveryZones.Name = "buttonEditDeliveryZones";
            this.buttonEditDeliveryZones.Click += new System.EventHandler(this.buttonEditDeliveryZones_Click);
            // 
            // checkDeliveryZonesManual
            // 
            this.checkDeliveryZonesManual.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ZonesManual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkDeliveryZonesManual, "checkDeliveryZonesManual");
            this.checkDeliveryZonesManual.Name = "checkDeliveryZonesManual";
            this.checkDeliveryZonesManual.Properties.Caption = resources.GetString("checkDeliveryZonesManual.Properties.Caption");
            this.checkDeliveryZonesManual.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkDeliveryZonesManual.Properties.RadioGroupIndex = 2;
            this.checkDeliveryZonesManual.TabStop = false;
            // 
            // checkDeliveryZonesMap
            // 
            this.checkDeliveryZonesMap.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ZonesMapPolygons", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkDeliveryZonesMap, "checkDeliveryZonesMap");
            this.checkDeliveryZonesMap.Name = "checkDeliveryZonesMap";
            this.checkDeliveryZonesMap.Properties.Caption = resources.GetString("checkDeliveryZonesMap.Properties.Caption");
            this.checkDeliveryZonesMap.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkDeliveryZonesMap.Properties.RadioGroupIndex = 2;
            this.checkDeliveryZonesMap.TabStop = false;
            // 
            // checkDeliveryZonesDoNotUse
            // 
            this.checkDeliveryZonesDoNotUse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ZonesDisabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkDeliveryZonesDoNotUse, "checkDeliveryZonesDoNotUse");
            this.checkDeliveryZonesDoNotUse.Name = "checkDeliveryZonesDoNotUse";
            this.checkDeliveryZonesDoNotUse.Properties.Caption = resources.GetString("checkDeliveryZonesDoNotUse.Properties.Caption");
            this.checkDeliveryZonesDoNotUse.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkDeliveryZonesDoNotUse.Properties.RadioGroupIndex = 2;
            this.checkDeliveryZonesDoNotUse.TabStop = false;
            // 
            // lblDeliveryZones
            // 
            this.lblDeliveryZones.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDeliveryZones.Appearance.Font")));
            this.lblDeliveryZones.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDeliveryZones, "lblDeliveryZones");
            this.lblDeliveryZones.Name = "lblDeliveryZones";
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(936, 927);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlExternalAssignation;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(916, 39);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.brarovoGridRestrictions;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 664);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(916, 204);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControlDeliveryCost;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 407);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(916, 129);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControlExternalOrders;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 536);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(916, 64);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.panelBottom;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 868);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(916, 39);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlCommon;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(804, 164);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(916, 164);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupControlZones;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 600);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(916, 64);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.groupControlDeliveryZones;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceActivity, "IsControlActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(916, 204);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // DeliveryRestrictionsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DeliveryRestrictionsControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZones)).EndInit();
            this.groupControlZones.ResumeLayout(false);
            this.groupControlZones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExternalOrders)).EndInit();
            this.groupControlExternalOrders.ResumeLayout(false);
            this.groupControlExternalOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxActionOnValidationRejection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoAssignExternalDeliveries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDeliveryCost)).EndInit();
            this.groupControlDeliveryCost.ResumeLayout(false);
            this.groupControlDeliveryCost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountDeliveryServiceProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxOrderTypesAllowedToAddDeliveryService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryOrderTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddDeliveryServiceOnlyAllowedOrderTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultDeliveryServiceProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddDeliveryCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSameDeliveryCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCommon)).EndInit();
            this.groupControlCommon.ResumeLayout(false);
            this.groupControlCommon.PerformLayout();
            this.tableLayoutPanelCommon.ResumeLayout(false);
            this.tableLayoutPanelCommon.PerformLayout();
            this.tableLayoutPanelWorkingTime.ResumeLayout(false);
            this.tableLayoutPanelWorkingTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditDefaultFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEveryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditDefaultTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDefaultMinPrice)).EndInit();
            this.panelControlDefaultMinPrice.ResumeLayout(false);
            this.panelControlDefaultMinPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDefaultMinimalSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDeliveryTime)).EndInit();
            this.panelControlDeliveryTime.ResumeLayout(false);
            this.panelControlDeliveryTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditDeliveryDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameRestrictions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTrustLastCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSameDeliveryDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSameWorkTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSameMinSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireExactAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxGeocodeServiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRejectOnGeocodingError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExternalAssignation)).EndInit();
            this.groupControlExternalAssignation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teExternalAssignationServceUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExternalAssignationService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridRestrictions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRestrictions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDeliveryTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTerminalsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDeliveryZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryZonesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMinSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTimeDeliveryDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySpinEditPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDeliveryServiceProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDeliveryZones)).EndInit();
            this.groupControlDeliveryZones.ResumeLayout(false);
            this.groupControlDeliveryZones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryZonesManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryZonesMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeliveryZonesDoNotUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridRestrictions;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn colMinSum;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colPolygon;
        private DevExpress.XtraGrid.Columns.GridColumn colMonday;
        private DevExpress.XtraGrid.Columns.GridColumn colTuesday;
        private DevExpress.XtraGrid.Columns.GridColumn colWednesday;
        private DevExpress.XtraGrid.Columns.GridColumn colThursday;
        private DevExpress.XtraGrid.Columns.GridColumn colSaturday;
        private DevExpress.XtraGrid.Columns.GridColumn colFriday;
        private DevExpress.XtraGrid.Columns.GridColumn colSunday;
        private DevExpress.XtraGrid.Columns.GridColumn colTo;
        private DevExpress.XtraGrid.Columns.GridColumn colFrom;
        private DevExpress.XtraEditors.SimpleButton buttonRefreshZones;
        private DevExpress.XtraEditors.CheckEdit checkSameRestrictions;
        private DevExpress.XtraEditors.CheckEdit checkUseSameMinSum;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton buttonSaveAndClose;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SpinEdit spinEditDefaultMinimalSum;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditDeliveryTerminals;
        private System.Windows.Forms.BindingSource deliveryTerminalsBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMinSum;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemDeliveryZones;
        private System.Windows.Forms.BindingSource deliveryZonesBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEditFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEditTo;
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpinEditPriority;
        private DevExpress.XtraEditors.CheckEdit checkUseSameWorkTime;
        private DevExpress.XtraEditors.TimeEdit timeEditDefaultTo;
        private DevExpress.XtraEditors.TimeEdit timeEditDefaultFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraEditors.CheckEdit checkUseSameDeliveryDuration;
        private DevExpress.XtraEditors.CheckEdit checkRejectOnGeocodingError;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionDepartment;
        private DevExpress.XtraEditors.LabelControl lblCommonRestrictions;
        private DevExpress.XtraEditors.LabelControl labelControlDeliveryTime;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditMap;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit checkEveryTime;
        private DevExpress.XtraEditors.TimeEdit timeEditDeliveryDuration;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryTimeDeliveryDuration;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxGeocodeServiceType;
        private DevExpress.XtraEditors.LabelControl lblGeocodeServiceType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRestrictions;
        private DevExpress.XtraEditors.CheckEdit checkUseSameDeliveryCost;
        private DevExpress.XtraEditors.CheckEdit checkAddDeliveryCost;
        private Brarovo.UI.Common.BrarovoCompletion completionDefaultDeliveryServiceProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryServiceProduct;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionDeliveryServiceProduct;
        private DevExpress.XtraEditors.GroupControl groupControlCommon;
        private DevExpress.XtraEditors.GroupControl groupControlDeliveryCost;
        private DevExpress.XtraEditors.GroupControl groupControlExternalAssignation;
        private DevExpress.XtraEditors.CheckEdit checkUseExternalAssignationService;
        private DevExpress.XtraEditors.TextEdit teExternalAssignationServceUrl;
        private DevExpress.XtraEditors.GroupControl groupControlZones;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.LabelControl labelRestrictions;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.GroupControl groupControlExternalOrders;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxActionOnValidationRejection;
        private DevExpress.XtraEditors.LabelControl lblExternalDeliveries;
        private DevExpress.XtraEditors.CheckEdit checkAutoAssignExternalDeliveries;
        private DevExpress.XtraEditors.SimpleButton buttonShowZones;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkRequireExactAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkTrustLastCheck;
        private DevExpress.XtraEditors.GroupControl groupControlDeliveryZones;
        private DevExpress.XtraEditors.CheckEdit checkDeliveryZonesManual;
        private DevExpress.XtraEditors.CheckEdit checkDeliveryZonesMap;
        private DevExpress.XtraEditors.CheckEdit checkDeliveryZonesDoNotUse;
        private DevExpress.XtraEditors.LabelControl lblDeliveryZones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton buttonEditDeliveryZones;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private System.Windows.Forms.BindingSource bindingSourceActivity;
        private DevExpress.XtraEditors.PanelControl panelControlDeliveryTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCommon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWorkingTime;
        private DevExpress.XtraEditors.PanelControl panelControlDefaultMinPrice;
        private DevExpress.XtraEditors.CheckEdit checkAddDeliveryServiceOnlyAllowedOrderTypes;
        private DevExpress.XtraEditors.LabelControl lblDeliveryCost;
        private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit comboBoxOrderTypesAllowedToAddDeliveryService;
        private System.Windows.Forms.BindingSource deliveryOrderTypesBindingSource;
        private DevExpress.XtraEditors.LabelControl lblAccountDeliveryServiceProduct;
        private Brarovo.UI.Common.BrarovoCompletion completionAccountDeliveryServiceProduct;
        private DevExpress.XtraEditors.SimpleButton buttonReset;
    }
}
