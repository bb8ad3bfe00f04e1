namespace Brarovo.Configuration
{
    partial class DeviceControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.SimpleButton buttonAdd;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceControl));
            DevExpress.XtraGrid.Columns.GridColumn gridColumnComputer;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDeviceType;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDeviceModel;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDeviceName;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnState;
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridDevices = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridDevicesView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.radioSortType = new DevExpress.XtraEditors.RadioGroup();
            this.labelView = new DevExpress.XtraEditors.LabelControl();
            buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            gridColumnComputer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDeviceModel = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnState = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevicesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSortType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            resources.ApplyResources(buttonAdd, "buttonAdd");
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // gridColumnComputer
            // 
            resources.ApplyResources(gridColumnComputer, "gridColumnComputer");
            gridColumnComputer.FieldName = "ComputerName";
            gridColumnComputer.Name = "gridColumnComputer";
            gridColumnComputer.OptionsColumn.AllowEdit = false;
            gridColumnComputer.OptionsColumn.AllowFocus = false;
            gridColumnComputer.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnComputer.OptionsColumn.ReadOnly = true;
            gridColumnComputer.OptionsFilter.AllowAutoFilter = false;
            gridColumnComputer.OptionsFilter.AllowFilter = false;
            gridColumnComputer.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnDeviceType
            // 
            resources.ApplyResources(gridColumnDeviceType, "gridColumnDeviceType");
            gridColumnDeviceType.FieldName = "DeviceType";
            gridColumnDeviceType.Name = "gridColumnDeviceType";
            gridColumnDeviceType.OptionsColumn.AllowEdit = false;
            gridColumnDeviceType.OptionsColumn.AllowFocus = false;
            gridColumnDeviceType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDeviceType.OptionsColumn.ReadOnly = true;
            gridColumnDeviceType.OptionsFilter.AllowAutoFilter = false;
            gridColumnDeviceType.OptionsFilter.AllowFilter = false;
            gridColumnDeviceType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnDeviceModel
            // 
            resources.ApplyResources(gridColumnDeviceModel, "gridColumnDeviceModel");
            gridColumnDeviceModel.FieldName = "DeviceModel";
            gridColumnDeviceModel.Name = "gridColumnDeviceModel";
            gridColumnDeviceModel.OptionsColumn.AllowEdit = false;
            gridColumnDeviceModel.OptionsColumn.AllowFocus = false;
            gridColumnDeviceModel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDeviceModel.OptionsColumn.ReadOnly = true;
            gridColumnDeviceModel.OptionsFilter.AllowAutoFilter = false;
            gridColumnDeviceModel.OptionsFilter.AllowFilter = false;
            gridColumnDeviceModel.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnDeviceName
            // 
            resources.ApplyResources(gridColumnDeviceName, "gridColumnDeviceName");
            gridColumnDeviceName.FieldName = "FriendlyName";
            gridColumnDeviceName.Name = "gridColumnDeviceName";
            gridColumnDeviceName.OptionsColumn.AllowEdit = false;
            gridColumnDeviceName.OptionsColumn.AllowFocus = false;
            gridColumnDeviceName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnDeviceName.OptionsColumn.ReadOnly = true;
            gridColumnDeviceName.OptionsFilter.AllowAutoFilter = false;
            gridColumnDeviceName.OptionsFilter.AllowFilter = false;
            gridColumnDeviceName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(gridColumnStatus, "gridColumnStatus");
            gridColumnStatus.FieldName = "Status";
            gridColumnStatus.Name = "gridColumnStatus";
            gridColumnStatus.OptionsColumn.AllowEdit = false;
            gridColumnStatus.OptionsColumn.AllowFocus = false;
            gridColumnStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnStatus.OptionsColumn.ReadOnly = true;
            gridColumnStatus.OptionsFilter.AllowAutoFilter = false;
            gridColumnStatus.OptionsFilter.AllowFilter = false;
            gridColumnStatus.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnState
            // 
            resources.ApplyResources(gridColumnState, "gridColumnState");
            gridColumnState.FieldName = "State";
            gridColumnState.Name = "gridColumnState";
            gridColumnState.OptionsColumn.AllowEdit = false;
            gridColumnState.OptionsColumn.AllowFocus = false;
            gridColumnState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnState.OptionsColumn.ReadOnly = true;
            gridColumnState.OptionsFilter.AllowAutoFilter = false;
            gridColumnState.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridDevices
            // 
            resources.ApplyResources(this.gridDevices, "gridDevices");
            this.gridDevices.ColumnsRemovingAvailable = false;
            this.gridDevices.MainView = this.gridDevicesView;
            this.gridDevices.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridDevices.Name = "gridDevices";
            this.gridDevices.RestoreLayout = true;
            this.gridDevices.ShowAddMenuItem = false;
            this.gridDevices.ShowClipboardMenu = false;
            this.gridDevices.ShowContextMenu = false;
            this.gridDevices.ShowDeleteMenuItem = false;
            this.gridDevices.ShowEditMenuItem = false;
            this.gridDevices.UseMultyColumnSortHelper = false;
            this.gridDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDevicesView});
            // 
            // gridDevicesView
            // 
            this.gridDevicesView.AllowCopy = false;
            this.gridDevicesView.AllowCut = false;
            this.gridDevicesView.AllowPaste = false;
            this.gridDevicesView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.FocusedCell.BackColor")));
            this.gridDevicesView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.FocusedCell.ForeColor")));
            this.gridDevicesView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridDevicesView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridDevicesView.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gridDevicesView.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridDevicesView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.FocusedRow.BackColor")));
            this.gridDevicesView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.FocusedRow.ForeColor")));
            this.gridDevicesView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridDevicesView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridDevicesView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gridDevicesView.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridDevicesView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.HideSelectionRow.BackColor")));
            this.gridDevicesView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.HideSelectionRow.ForeColor")));
            this.gridDevicesView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridDevicesView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridDevicesView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.HorzLine.BackColor")));
            this.gridDevicesView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.HorzLine.ForeColor")));
            this.gridDevicesView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridDevicesView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridDevicesView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.OddRow.BackColor")));
            this.gridDevicesView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridDevicesView.Appearance.Row.Options.UseTextOptions = true;
            this.gridDevicesView.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridDevicesView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.SelectedRow.BackColor")));
            this.gridDevicesView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDevicesView.Appearance.SelectedRow.ForeColor")));
            this.gridDevicesView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridDevicesView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridDevicesView.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.gridDevicesView.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridDevicesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnComputer,
            gridColumnDeviceType,
            gridColumnDeviceModel,
            gridColumnDeviceName,
            gridColumnState,
            gridColumnStatus});
            this.gridDevicesView.GridControl = this.gridDevices;
            this.gridDevicesView.Name = "gridDevicesView";
            this.gridDevicesView.OptionsBehavior.Editable = false;
            this.gridDevicesView.OptionsCustomization.AllowGroup = false;
            this.gridDevicesView.OptionsDetail.AllowZoomDetail = false;
            this.gridDevicesView.OptionsDetail.EnableMasterViewMode = false;
            this.gridDevicesView.OptionsDetail.ShowDetailTabs = false;
            this.gridDevicesView.OptionsMenu.EnableColumnMenu = false;
            this.gridDevicesView.OptionsMenu.EnableFooterMenu = false;
            this.gridDevicesView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridDevicesView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridDevicesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridDevicesView.OptionsSelection.MultiSelect = true;
            this.gridDevicesView.OptionsView.EnableAppearanceOddRow = true;
            this.gridDevicesView.OptionsView.ShowDetailButtons = false;
            this.gridDevicesView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridDevicesView.OptionsView.ShowGroupPanel = false;
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = default(Brarovo.Framework.UI.Common.ActiveButtonType);
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // radioSortType
            // 
            resources.ApplyResources(this.radioSortType, "radioSortType");
            this.radioSortType.Name = "radioSortType";
            this.radioSortType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioSortType.Properties.Appearance.BackColor")));
            this.radioSortType.Properties.Appearance.Options.UseBackColor = true;
            this.radioSortType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioSortType.Properties.Columns = 2;
            this.radioSortType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioSortType.Properties.Items"), resources.GetString("radioSortType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioSortType.Properties.Items2"), resources.GetString("radioSortType.Properties.Items3"))});
            this.radioSortType.SelectedIndexChanged += new System.EventHandler(this.rgSortType_SelectedIndexChanged);
            // 
            // labelView
            // 
            resources.ApplyResources(this.labelView, "labelView");
            this.labelView.Name = "labelView";
            // 
            // DeviceControl
            // 
            this.Controls.Add(this.labelView);
            this.Controls.Add(this.radioSortType);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(buttonAdd);
            this.Controls.Add(this.gridDevices);
            this.Name = "DeviceControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevicesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSortType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridDevices;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridDevicesView;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private DevExpress.XtraEditors.RadioGroup radioSortType;
        private DevExpress.XtraEditors.LabelControl labelView;
    }
}
