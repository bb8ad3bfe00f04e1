namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
    internal sealed partial class LogisticsSettingsControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogisticsSettingsControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControlLogisticsSettings = new DevExpress.XtraEditors.GroupControl();
            this.checkEditForbitSentOrderToCookingIfNoFreeCouriers = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkPrintCourierRouteList = new DevExpress.XtraEditors.CheckEdit();
            this.spinOrderUnloadingTimeInMinute = new DevExpress.XtraEditors.TimeEdit();
            this.spinMaximumTimeDelayInMinut = new DevExpress.XtraEditors.TimeEdit();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximumTimeDelayInMinut = new DevExpress.XtraEditors.LabelControl();
            this.labelOrderUnloadingTimeInMinute = new DevExpress.XtraEditors.LabelControl();
            this.labelMaxCourierWeight = new DevExpress.XtraEditors.LabelControl();
            this.spinMaxCourierWeight = new DevExpress.XtraEditors.SpinEdit();
            this.chkLogisticsEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelSaveAndClose = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.brarovoGridLogisticsSettingsItems = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.itemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLogisticsSettingsItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeliveryTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditTerminals = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.terminalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupAddOrDeleteUser = new DevExpress.XtraEditors.GroupControl();
            this.buttonDeleteUser = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddUsers = new DevExpress.XtraEditors.SimpleButton();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            this.brarovoGridUsers = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.usersExcludedFromDistributionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryUserItemCompletion = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridColumnRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupAddOrDeleteDeliveryTerminal = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLogisticsSettings)).BeginInit();
            this.groupControlLogisticsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForbitSentOrderToCookingIfNoFreeCouriers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintCourierRouteList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOrderUnloadingTimeInMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaximumTimeDelayInMinut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxCourierWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogisticsEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSaveAndClose)).BeginInit();
            this.panelSaveAndClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridLogisticsSettingsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogisticsSettingsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddOrDeleteUser)).BeginInit();
            this.groupAddOrDeleteUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersExcludedFromDistributionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUserItemCompletion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddOrDeleteDeliveryTerminal)).BeginInit();
            this.groupAddOrDeleteDeliveryTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlLogisticsSettings
            // 
            this.groupControlLogisticsSettings.Controls.Add(this.checkEditForbitSentOrderToCookingIfNoFreeCouriers);
            this.groupControlLogisticsSettings.Controls.Add(this.checkPrintCourierRouteList);
            this.groupControlLogisticsSettings.Controls.Add(this.spinOrderUnloadingTimeInMinute);
            this.groupControlLogisticsSettings.Controls.Add(this.spinMaximumTimeDelayInMinut);
            this.groupControlLogisticsSettings.Controls.Add(this.labelDescription);
            this.groupControlLogisticsSettings.Controls.Add(this.labelMaximumTimeDelayInMinut);
            this.groupControlLogisticsSettings.Controls.Add(this.labelOrderUnloadingTimeInMinute);
            this.groupControlLogisticsSettings.Controls.Add(this.labelMaxCourierWeight);
            this.groupControlLogisticsSettings.Controls.Add(this.spinMaxCourierWeight);
            this.groupControlLogisticsSettings.Controls.Add(this.chkLogisticsEnabled);
            resources.ApplyResources(this.groupControlLogisticsSettings, "groupControlLogisticsSettings");
            this.groupControlLogisticsSettings.Name = "groupControlLogisticsSettings";
            this.groupControlLogisticsSettings.ShowCaption = false;
            this.groupControlLogisticsSettings.TabStop = true;
            // 
            // checkEditForbitSentOrderToCookingIfNoFreeCouriers
            // 
            this.checkEditForbitSentOrderToCookingIfNoFreeCouriers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ForbidAutoServicePrintIfNoFreeCouriers", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkEditForbitSentOrderToCookingIfNoFreeCouriers, "checkEditForbitSentOrderToCookingIfNoFreeCouriers");
            this.checkEditForbitSentOrderToCookingIfNoFreeCouriers.Name = "checkEditForbitSentOrderToCookingIfNoFreeCouriers";
            this.checkEditForbitSentOrderToCookingIfNoFreeCouriers.Properties.AutoWidth = true;
            this.checkEditForbitSentOrderToCookingIfNoFreeCouriers.Properties.Caption = resources.GetString("checkEditNotSentOrderToCookingIfNoFreeCouriers.Properties.Caption");
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(LogisticsSettingsModel);
            // 
            // checkPrintCourierRouteList
            // 
            this.checkPrintCourierRouteList.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PrintCourierRouteList", true));
            resources.ApplyResources(this.checkPrintCourierRouteList, "checkPrintCourierRouteList");
            this.checkPrintCourierRouteList.Name = "checkPrintCourierRouteList";
            this.checkPrintCourierRouteList.Properties.AutoWidth = true;
            this.checkPrintCourierRouteList.Properties.Caption = resources.GetString("checkPrintCourierRouteList.Properties.Caption");
            // 
            // spinOrderUnloadingTimeInMinute
            // 
            this.spinOrderUnloadingTimeInMinute.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OrderUnloadingTime", true));
            resources.ApplyResources(this.spinOrderUnloadingTimeInMinute, "spinOrderUnloadingTimeInMinute");
            this.spinOrderUnloadingTimeInMinute.Name = "spinOrderUnloadingTimeInMinute";
            this.spinOrderUnloadingTimeInMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinOrderUnloadingTimeInMinute.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinOrderUnloadingTimeInMinute.Properties.Mask.EditMask = resources.GetString("spinOrderUnloadingTimeInMinute.Properties.Mask.EditMask");
            this.spinOrderUnloadingTimeInMinute.EditValueChanged += new System.EventHandler(this.spinOrderUnloadingTimeInMinute_EditValueChanged);
            // 
            // spinMaximumTimeDelayInMinut
            // 
            this.spinMaximumTimeDelayInMinut.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaximumTimeDelay", true));
            resources.ApplyResources(this.spinMaximumTimeDelayInMinut, "spinMaximumTimeDelayInMinut");
            this.spinMaximumTimeDelayInMinut.Name = "spinMaximumTimeDelayInMinut";
            this.spinMaximumTimeDelayInMinut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaximumTimeDelayInMinut.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinMaximumTimeDelayInMinut.Properties.Mask.EditMask = resources.GetString("spinMaximumTimeDelayInMinut.Properties.Mask.EditMask");
            this.spinMaximumTimeDelayInMinut.EditValueChanged += new System.EventHandler(this.spinMaximumTimeDelayInMinut_EditValueChanged);
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // labelMaximumTimeDelayInMinut
            // 
            resources.ApplyResources(this.labelMaximumTimeDelayInMinut, "labelMaximumTimeDelayInMinut");
            this.labelMaximumTimeDelayInMinut.Name = "labelMaximumTimeDelayInMinut";
            // 
            // labelOrderUnloadingTimeInMinute
            // 
            resources.ApplyResources(this.labelOrderUnloadingTimeInMinute, "labelOrderUnloadingTimeInMinute");
            this.labelOrderUnloadingTimeInMinute.Name = "labelOrderUnloadingTimeInMinute";
            // 
            // labelMaxCourierWeight
            // 
            resources.ApplyResources(this.labelMaxCourierWeight, "labelMaxCourierWeight");
            this.labelMaxCourierWeight.Name = "labelMaxCourierWeight";
            // 
            // spinMaxCourierWeight
            // 
            this.spinMaxCourierWeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxCourierWeight", true));
            resources.ApplyResources(this.spinMaxCourierWeight, "spinMaxCourierWeight");
            this.spinMaxCourierWeight.Name = "spinMaxCourierWeight";
            this.spinMaxCourierWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxCourierWeight.Properties.Mask.EditMask = resources.GetString("spinMaxCourierWeight.Properties.Mask.EditMask");
            this.spinMaxCourierWeight.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinMaxCourierWeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkLogisticsEnabled
            // 
            this.chkLogisticsEnabled.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.chkLogisticsEnabled, "chkLogisticsEnabled");
            this.chkLogisticsEnabled.Name = "chkLogisticsEnabled";
            this.chkLogisticsEnabled.Properties.Caption = resources.GetString("chkLogisticsEnabled.Properties.Caption");
            this.chkLogisticsEnabled.CheckedChanged += new System.EventHandler(this.checkIsOnDeliveryLogistics_CheckedChanged);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelSaveAndClose
            // 
            resources.ApplyResources(this.panelSaveAndClose, "panelSaveAndClose");
            this.panelSaveAndClose.Controls.Add(this.panelControl1);
            this.panelSaveAndClose.Name = "panelSaveAndClose";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.buttonCancel);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "IsChanged", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // brarovoGridLogisticsSettingsItems
            // 
            this.brarovoGridLogisticsSettingsItems.ColumnsRemovingAvailable = true;
            this.brarovoGridLogisticsSettingsItems.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.brarovoGridLogisticsSettingsItems, "brarovoGridLogisticsSettingsItems");
            this.brarovoGridLogisticsSettingsItems.DataSource = this.itemsBindingSource;
            this.brarovoGridLogisticsSettingsItems.MainView = this.gridViewLogisticsSettingsItems;
            this.brarovoGridLogisticsSettingsItems.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridLogisticsSettingsItems.Name = "brarovoGridLogisticsSettingsItems";
            this.brarovoGridLogisticsSettingsItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditTerminals,
            this.repositoryItemTextEditAddress});
            this.brarovoGridLogisticsSettingsItems.RestoreLayout = true;
            this.brarovoGridLogisticsSettingsItems.ShowAddMenuItem = false;
            this.brarovoGridLogisticsSettingsItems.ShowClipboardMenu = false;
            this.brarovoGridLogisticsSettingsItems.ShowContextMenu = false;
            this.brarovoGridLogisticsSettingsItems.ShowDeleteMenuItem = false;
            this.brarovoGridLogisticsSettingsItems.ShowEditMenuItem = false;
            this.brarovoGridLogisticsSettingsItems.UseMultyColumnSortHelper = false;
            this.brarovoGridLogisticsSettingsItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLogisticsSettingsItems});
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataMember = "Items";
            this.itemsBindingSource.DataSource = this.bindingSource;
            // 
            // gridViewLogisticsSettingsItems
            // 
            this.gridViewLogisticsSettingsItems.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.FocusedCell.BackColor")));
            this.gridViewLogisticsSettingsItems.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.FocusedCell.ForeColor")));
            this.gridViewLogisticsSettingsItems.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.FocusedRow.BackColor")));
            this.gridViewLogisticsSettingsItems.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.FocusedRow.ForeColor")));
            this.gridViewLogisticsSettingsItems.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.HideSelectionRow.BackColor")));
            this.gridViewLogisticsSettingsItems.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewLogisticsSettingsItems.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.HorzLine.BackColor")));
            this.gridViewLogisticsSettingsItems.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.HorzLine.ForeColor")));
            this.gridViewLogisticsSettingsItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.OddRow.BackColor")));
            this.gridViewLogisticsSettingsItems.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.SelectedRow.BackColor")));
            this.gridViewLogisticsSettingsItems.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewLogisticsSettingsItems.Appearance.SelectedRow.ForeColor")));
            this.gridViewLogisticsSettingsItems.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewLogisticsSettingsItems.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewLogisticsSettingsItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeliveryTerminal,
            this.colIsEnabled,
            this.colAddress});
            this.gridViewLogisticsSettingsItems.GridControl = this.brarovoGridLogisticsSettingsItems;
            this.gridViewLogisticsSettingsItems.Name = "gridViewLogisticsSettingsItems";
            this.gridViewLogisticsSettingsItems.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewLogisticsSettingsItems.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLogisticsSettingsItems.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewLogisticsSettingsItems.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewLogisticsSettingsItems.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewLogisticsSettingsItems.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLogisticsSettingsItems.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLogisticsSettingsItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLogisticsSettingsItems.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewLogisticsSettingsItems.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLogisticsSettingsItems.OptionsView.ShowGroupPanel = false;
            this.gridViewLogisticsSettingsItems.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewLogisticsSettingsItems_CustomDrawCell);
            this.gridViewLogisticsSettingsItems.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewLogisticsSettingsItems_ShowingEditor);
            // 
            // colDeliveryTerminal
            // 
            resources.ApplyResources(this.colDeliveryTerminal, "colDeliveryTerminal");
            this.colDeliveryTerminal.ColumnEdit = this.repositoryItemLookUpEditTerminals;
            this.colDeliveryTerminal.FieldName = "TerminalModel";
            this.colDeliveryTerminal.Name = "colDeliveryTerminal";
            this.colDeliveryTerminal.OptionsFilter.AllowAutoFilter = false;
            this.colDeliveryTerminal.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemLookUpEditTerminals
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditTerminals, "repositoryItemLookUpEditTerminals");
            this.repositoryItemLookUpEditTerminals.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditTerminals.Buttons"))))});
            this.repositoryItemLookUpEditTerminals.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditTerminals.Columns"), resources.GetString("repositoryItemLookUpEditTerminals.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditTerminals.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditTerminals.Columns3"))), resources.GetString("repositoryItemLookUpEditTerminals.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditTerminals.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditTerminals.Columns6"))))});
            this.repositoryItemLookUpEditTerminals.DataSource = this.terminalsBindingSource;
            this.repositoryItemLookUpEditTerminals.Name = "repositoryItemLookUpEditTerminals";
            // 
            // terminalsBindingSource
            // 
            this.terminalsBindingSource.DataMember = "Terminals";
            this.terminalsBindingSource.DataSource = this.bindingSource;
            // 
            // colIsEnabled
            // 
            resources.ApplyResources(this.colIsEnabled, "colIsEnabled");
            this.colIsEnabled.FieldName = "IsEnabled";
            this.colIsEnabled.Name = "colIsEnabled";
            this.colIsEnabled.OptionsFilter.AllowAutoFilter = false;
            this.colIsEnabled.OptionsFilter.AllowFilter = false;
            // 
            // colAddress
            // 
            resources.ApplyResources(this.colAddress, "colAddress");
            this.colAddress.ColumnEdit = this.repositoryItemTextEditAddress;
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsFilter.AllowAutoFilter = false;
            this.colAddress.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditAddress
            // 
            resources.ApplyResources(this.repositoryItemTextEditAddress, "repositoryItemTextEditAddress");
            this.repositoryItemTextEditAddress.Name = "repositoryItemTextEditAddress";
            // 
            // groupAddOrDeleteUser
            // 
            this.groupAddOrDeleteUser.Controls.Add(this.buttonDeleteUser);
            this.groupAddOrDeleteUser.Controls.Add(this.buttonAddUsers);
            resources.ApplyResources(this.groupAddOrDeleteUser, "groupAddOrDeleteUser");
            this.groupAddOrDeleteUser.Name = "groupAddOrDeleteUser";
            // 
            // buttonDeleteUser
            // 
            resources.ApplyResources(this.buttonDeleteUser, "buttonDeleteUser");
            this.buttonDeleteUser.Name = "buttonDeleteUser";
            this.buttonDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // buttonAddUsers
            // 
            resources.ApplyResources(this.buttonAddUsers, "buttonAddUsers");
            this.buttonAddUsers.Name = "buttonAddUsers";
            this.buttonAddUsers.Click += new System.EventHandler(this.btnAddUsers_Click);
            // 
            // gridSplitContainer1
            // 
            resources.ApplyResources(this.gridSplitContainer1, "gridSplitContainer1");
            this.gridSplitContainer1.Grid = null;
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            // 
            // brarovoGridUsers
            // 
            this.brarovoGridUsers.ColumnsRemovingAvailable = true;
            this.brarovoGridUsers.Cursor = System.Windows.Forms.Cursors.Default;
            this.brarovoGridUsers.DataSource = this.usersExcludedFromDistributionBindingSource;
            resources.ApplyResources(this.brarovoGridUsers, "brarovoGridUsers");
            this.brarovoGridUsers.MainView = this.gridViewUsers;
            this.brarovoGridUsers.MenuItemsFactory = defaultMenuItemsFactory2;
            this.brarovoGridUsers.Name = "brarovoGridUsers";
            this.brarovoGridUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryUserItemCompletion});
            this.brarovoGridUsers.RestoreLayout = true;
            this.brarovoGridUsers.ShowAddMenuItem = false;
            this.brarovoGridUsers.ShowClipboardMenu = false;
            this.brarovoGridUsers.ShowContextMenu = false;
            this.brarovoGridUsers.ShowDeleteMenuItem = false;
            this.brarovoGridUsers.ShowEditMenuItem = false;
            this.brarovoGridUsers.UseMultyColumnSortHelper = false;
            this.brarovoGridUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsers});
            // 
            // usersExcludedFromDistributionBindingSource
            // 
            this.usersExcludedFromDistributionBindingSource.DataMember = "UsersExcludedFromDistributionModel";
            this.usersExcludedFromDistributionBindingSource.DataSource = this.bindingSource;
            // 
            // gridViewUsers
            // 
            this.gridViewUsers.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.FocusedCell.BackColor")));
            this.gridViewUsers.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.FocusedCell.ForeColor")));
            this.gridViewUsers.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewUsers.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.FocusedRow.BackColor")));
            this.gridViewUsers.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.FocusedRow.ForeColor")));
            this.gridViewUsers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewUsers.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.HideSelectionRow.BackColor")));
            this.gridViewUsers.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewUsers.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewUsers.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.HorzLine.BackColor")));
            this.gridViewUsers.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.HorzLine.ForeColor")));
            this.gridViewUsers.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewUsers.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.OddRow.BackColor")));
            this.gridViewUsers.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.SelectedRow.BackColor")));
            this.gridViewUsers.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.SelectedRow.ForeColor")));
            this.gridViewUsers.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUserName,
            this.gridColumnRole});
            this.gridViewUsers.GridControl = this.brarovoGridUsers;
            this.gridViewUsers.Name = "gridViewUsers";
            this.gridViewUsers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewUsers.OptionsCustomization.AllowFilter = false;
            this.gridViewUsers.OptionsCustomization.AllowSort = false;
            this.gridViewUsers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewUsers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewUsers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewUsers.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewUsers.OptionsView.ShowGroupPanel = false;
            this.gridViewUsers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewUsers_CellValueChanged);
            // 
            // gridColumnUserName
            // 
            resources.ApplyResources(this.gridColumnUserName, "gridColumnUserName");
            this.gridColumnUserName.ColumnEdit = this.repositoryUserItemCompletion;
            this.gridColumnUserName.FieldName = "User";
            this.gridColumnUserName.Name = "gridColumnUserName";
            // 
            // repositoryUserItemCompletion
            // 
            this.repositoryUserItemCompletion.AddIfNotExists = false;
            this.repositoryUserItemCompletion.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryUserItemCompletion, "repositoryUserItemCompletion");
            this.repositoryUserItemCompletion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryUserItemCompletion.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryUserItemCompletion.Buttons1"))), resources.GetString("repositoryUserItemCompletion.Buttons2"), ((int)(resources.GetObject("repositoryUserItemCompletion.Buttons3"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons4"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons5"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryUserItemCompletion.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryUserItemCompletion.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repositoryUserItemCompletion.Buttons9"), resources.GetObject("repositoryUserItemCompletion.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryUserItemCompletion.Buttons11"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons12"))))});
            this.repositoryUserItemCompletion.CurrentObject = null;
            this.repositoryUserItemCompletion.DataModel = null;
            this.repositoryUserItemCompletion.DropDownRows = 13;
            this.repositoryUserItemCompletion.ExactNameDeletedITemsShow = true;
            this.repositoryUserItemCompletion.FirstColumnWidth = 20;
            this.repositoryUserItemCompletion.HotTrackItems = false;
            this.repositoryUserItemCompletion.ImmediatePopup = true;
            this.repositoryUserItemCompletion.Name = "repositoryUserItemCompletion";
            this.repositoryUserItemCompletion.ShowAddButton = true;
            this.repositoryUserItemCompletion.ShowEditButton = true;
            this.repositoryUserItemCompletion.ShowFooter = false;
            this.repositoryUserItemCompletion.ShowHeader = false;
            this.repositoryUserItemCompletion.ShowPopupShadow = false;
            this.repositoryUserItemCompletion.SortData = true;
            this.repositoryUserItemCompletion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryUserItemCompletion.ValidateOnEnterKey = true;
            // 
            // gridColumnRole
            // 
            resources.ApplyResources(this.gridColumnRole, "gridColumnRole");
            this.gridColumnRole.FieldName = "User.Role";
            this.gridColumnRole.Name = "gridColumnRole";
            this.gridColumnRole.OptionsColumn.AllowEdit = false;
            // 
            // groupAddOrDeleteDeliveryTerminal
            // 
            this.groupAddOrDeleteDeliveryTerminal.Controls.Add(this.buttonDelete);
            this.groupAddOrDeleteDeliveryTerminal.Controls.Add(this.buttonAdd);
            resources.ApplyResources(this.groupAddOrDeleteDeliveryTerminal, "groupAddOrDeleteDeliveryTerminal");
            this.groupAddOrDeleteDeliveryTerminal.Name = "groupAddOrDeleteDeliveryTerminal";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupAddOrDeleteUser);
            this.layoutControl1.Controls.Add(this.brarovoGridUsers);
            this.layoutControl1.Controls.Add(this.groupAddOrDeleteDeliveryTerminal);
            this.layoutControl1.Controls.Add(this.brarovoGridLogisticsSettingsItems);
            this.layoutControl1.Controls.Add(this.panelSaveAndClose);
            this.layoutControl1.Controls.Add(this.groupControlLogisticsSettings);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(760, 324, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1160, 735);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupAddOrDeleteUser;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1140, 59);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.brarovoGridUsers;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1140, 271);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlLogisticsSettings;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1140, 154);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupAddOrDeleteDeliveryTerminal;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1140, 59);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.brarovoGridLogisticsSettingsItems;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1140, 136);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelSaveAndClose;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 679);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1140, 36);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // LogisticsSettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "LogisticsSettingsControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLogisticsSettings)).EndInit();
            this.groupControlLogisticsSettings.ResumeLayout(false);
            this.groupControlLogisticsSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForbitSentOrderToCookingIfNoFreeCouriers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintCourierRouteList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOrderUnloadingTimeInMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaximumTimeDelayInMinut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxCourierWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogisticsEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSaveAndClose)).EndInit();
            this.panelSaveAndClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridLogisticsSettingsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogisticsSettingsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddOrDeleteUser)).EndInit();
            this.groupAddOrDeleteUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersExcludedFromDistributionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUserItemCompletion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddOrDeleteDeliveryTerminal)).EndInit();
            this.groupAddOrDeleteDeliveryTerminal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControlLogisticsSettings;
        private DevExpress.XtraEditors.CheckEdit chkLogisticsEnabled;
        private DevExpress.XtraEditors.SpinEdit spinMaxCourierWeight;
        private DevExpress.XtraEditors.LabelControl labelMaxCourierWeight;
        private DevExpress.XtraEditors.LabelControl labelOrderUnloadingTimeInMinute;
        private DevExpress.XtraEditors.LabelControl labelMaximumTimeDelayInMinut;
        private DevExpress.XtraEditors.PanelControl panelSaveAndClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TimeEdit spinMaximumTimeDelayInMinut;
        private DevExpress.XtraEditors.TimeEdit spinOrderUnloadingTimeInMinute;
        private DevExpress.XtraEditors.CheckEdit checkPrintCourierRouteList;
        private System.Windows.Forms.BindingSource bindingSource;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridLogisticsSettingsItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLogisticsSettingsItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditTerminals;
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryTerminal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditAddress;
        private System.Windows.Forms.BindingSource terminalsBindingSource;
        private DevExpress.XtraEditors.GroupControl groupAddOrDeleteUser;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsers;
        private DevExpress.XtraEditors.GroupControl groupAddOrDeleteDeliveryTerminal;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteUser;
        private DevExpress.XtraEditors.SimpleButton buttonAddUsers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRole;
        private System.Windows.Forms.BindingSource usersExcludedFromDistributionBindingSource;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryUserItemCompletion;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEditForbitSentOrderToCookingIfNoFreeCouriers;
    }
}
