namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
  partial class DeliveryZonesEditControl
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
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryZonesEditControl));
      Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
      Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      this.btnSave = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.btnCacncel = new DevExpress.XtraEditors.SimpleButton();
      this.brarovoGrid1 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
      this.zonesBindingSource = new System.Windows.Forms.BindingSource();
      this.viewDeliveryZones = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.zoneNameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.gridZoneBindings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
      this.zoneBindingsBindingSource = new System.Windows.Forms.BindingSource();
      this.viewDeliveryBindings = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colZone = new DevExpress.XtraGrid.Columns.GridColumn();
      this.City = new DevExpress.XtraGrid.Columns.GridColumn();
      this.citiesCompletion = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
      this.cityBindingSource = new System.Windows.Forms.BindingSource();
      this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
      this.indexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.colStreet = new DevExpress.XtraGrid.Columns.GridColumn();
      this.streetsGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
      this.streetBindingSource = new System.Windows.Forms.BindingSource();
      this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colStreetCity = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStreetName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBuildings = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.btnDeleteZone = new DevExpress.XtraEditors.SimpleButton();
      this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
      this.checkShowDeleted = new DevExpress.XtraEditors.CheckEdit();
      this.btnImport = new DevExpress.XtraEditors.SimpleButton();
      this.btnAddZone = new DevExpress.XtraEditors.SimpleButton();
      this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zonesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewDeliveryZones)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zoneNameEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridZoneBindings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zoneBindingsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewDeliveryBindings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.citiesCompletion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cityBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.indexEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.streetsGridLookUpEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.streetBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkShowDeleted.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // btnSave
      // 
      resources.ApplyResources(this.btnSave, "btnSave");
      this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnSave.Name = "btnSave";
      this.btnSave.StyleController = this.layoutControl1;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.btnSave);
      this.layoutControl1.Controls.Add(this.btnCacncel);
      this.layoutControl1.Controls.Add(this.brarovoGrid1);
      this.layoutControl1.Controls.Add(this.gridZoneBindings);
      this.layoutControl1.Controls.Add(this.panelControl2);
      resources.ApplyResources(this.layoutControl1, "layoutControl1");
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2748, 215, 250, 350);
      this.layoutControl1.Root = this.layoutControlGroup1;
      // 
      // btnCacncel
      // 
      resources.ApplyResources(this.btnCacncel, "btnCacncel");
      this.btnCacncel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCacncel.Name = "btnCacncel";
      this.btnCacncel.StyleController = this.layoutControl1;
      // 
      // brarovoGrid1
      // 
      this.brarovoGrid1.ColumnsRemovingAvailable = true;
      this.brarovoGrid1.Cursor = System.Windows.Forms.Cursors.Default;
      resources.ApplyResources(this.brarovoGrid1, "brarovoGrid1");
      this.brarovoGrid1.DataSource = this.zonesBindingSource;
      this.brarovoGrid1.MainView = this.viewDeliveryZones;
      this.brarovoGrid1.MenuItemsFactory = defaultMenuItemsFactory1;
      this.brarovoGrid1.Name = "brarovoGrid1";
      this.brarovoGrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zoneNameEdit});
      this.brarovoGrid1.RestoreLayout = true;
      this.brarovoGrid1.ShowAddMenuItem = true;
      this.brarovoGrid1.ShowClipboardMenu = false;
      this.brarovoGrid1.ShowContextMenu = true;
      this.brarovoGrid1.ShowDeleteMenuItem = true;
      this.brarovoGrid1.ShowEditMenuItem = false;
      this.brarovoGrid1.UseFieldChooser = true;
      this.brarovoGrid1.UseMultyColumnSortHelper = false;
      this.brarovoGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDeliveryZones});
      this.brarovoGrid1.ContextAction += new  Brarovo.UI.Common.Controls.BrarovoGrid.ContextActionDelegate(this.brarovoGrid1_ContextAction);
      // 
      // zonesBindingSource
      // 
      this.zonesBindingSource.DataSource = typeof(Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor.DeliveryZonesListEditModel);
      this.zonesBindingSource.CurrentChanged += new System.EventHandler(this.zonesBindingSource_CurrentChanged);
      // 
      // viewDeliveryZones
      // 
      this.viewDeliveryZones.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.FocusedCell.BackColor")));
      this.viewDeliveryZones.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.FocusedCell.ForeColor")));
      this.viewDeliveryZones.Appearance.FocusedCell.Options.UseBackColor = true;
      this.viewDeliveryZones.Appearance.FocusedCell.Options.UseForeColor = true;
      this.viewDeliveryZones.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.FocusedRow.BackColor")));
      this.viewDeliveryZones.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.FocusedRow.ForeColor")));
      this.viewDeliveryZones.Appearance.FocusedRow.Options.UseBackColor = true;
      this.viewDeliveryZones.Appearance.FocusedRow.Options.UseForeColor = true;
      this.viewDeliveryZones.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.HideSelectionRow.BackColor")));
      this.viewDeliveryZones.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.HideSelectionRow.ForeColor")));
      this.viewDeliveryZones.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.viewDeliveryZones.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.viewDeliveryZones.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.HorzLine.BackColor")));
      this.viewDeliveryZones.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.HorzLine.ForeColor")));
      this.viewDeliveryZones.Appearance.HorzLine.Options.UseBackColor = true;
      this.viewDeliveryZones.Appearance.HorzLine.Options.UseForeColor = true;
      this.viewDeliveryZones.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.OddRow.BackColor")));
      this.viewDeliveryZones.Appearance.OddRow.Options.UseBackColor = true;
      this.viewDeliveryZones.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.SelectedRow.BackColor")));
      this.viewDeliveryZones.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryZones.Appearance.SelectedRow.ForeColor")));
      this.viewDeliveryZones.Appearance.SelectedRow.Options.UseBackColor = true;
      this.viewDeliveryZones.Appearance.SelectedRow.Options.UseForeColor = true;
      this.viewDeliveryZones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
      this.viewDeliveryZones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
      this.viewDeliveryZones.GridControl = this.brarovoGrid1;
      this.viewDeliveryZones.Name = "viewDeliveryZones";
      this.viewDeliveryZones.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
      this.viewDeliveryZones.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
      this.viewDeliveryZones.OptionsDetail.EnableMasterViewMode = false;
      this.viewDeliveryZones.OptionsMenu.EnableColumnMenu = false;
      this.viewDeliveryZones.OptionsMenu.EnableFooterMenu = false;
      this.viewDeliveryZones.OptionsMenu.EnableGroupPanelMenu = false;
      this.viewDeliveryZones.OptionsNavigation.AutoFocusNewRow = true;
      this.viewDeliveryZones.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.viewDeliveryZones.OptionsSelection.MultiSelect = true;
      this.viewDeliveryZones.OptionsView.EnableAppearanceOddRow = true;
      this.viewDeliveryZones.OptionsView.ShowAutoFilterRow = true;
      this.viewDeliveryZones.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.viewDeliveryZones.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewDeliveryZones_CustomDrawCell);
      this.viewDeliveryZones.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewDeliveryZones_FocusedRowChanged);
      this.viewDeliveryZones.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.viewDeliveryZones_CustomRowFilter);
      // 
      // gridColumn1
      // 
      resources.ApplyResources(this.gridColumn1, "gridColumn1");
      this.gridColumn1.ColumnEdit = this.zoneNameEdit;
      this.gridColumn1.FieldName = "Name";
      this.gridColumn1.Name = "gridColumn1";
      // 
      // zoneNameEdit
      // 
      resources.ApplyResources(this.zoneNameEdit, "zoneNameEdit");
      this.zoneNameEdit.Name = "zoneNameEdit";
      // 
      // gridZoneBindings
      // 
      this.gridZoneBindings.ColumnsRemovingAvailable = true;
      this.gridZoneBindings.Cursor = System.Windows.Forms.Cursors.Default;
      this.gridZoneBindings.DataSource = this.zoneBindingsBindingSource;
      resources.ApplyResources(this.gridZoneBindings, "gridZoneBindings");
      this.gridZoneBindings.MainView = this.viewDeliveryBindings;
      this.gridZoneBindings.MenuItemsFactory = defaultMenuItemsFactory2;
      this.gridZoneBindings.Name = "gridZoneBindings";
      this.gridZoneBindings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.citiesCompletion,
            this.indexEdit,
            this.repositoryItemButtonEdit1,
            this.streetsGridLookUpEdit});
      this.gridZoneBindings.RestoreLayout = true;
      this.gridZoneBindings.ShowAddMenuItem = true;
      this.gridZoneBindings.ShowClipboardMenu = false;
      this.gridZoneBindings.ShowContextMenu = true;
      this.gridZoneBindings.ShowDeleteMenuItem = true;
      this.gridZoneBindings.ShowEditMenuItem = true;
      this.gridZoneBindings.UseFieldChooser = true;
      this.gridZoneBindings.UseMultyColumnSortHelper = false;
      this.gridZoneBindings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDeliveryBindings});
      this.gridZoneBindings.ContextAction += new  Brarovo.UI.Common.Controls.BrarovoGrid.ContextActionDelegate(this.gridZoneBindings_ContextAction);
      // 
      // zoneBindingsBindingSource
      // 
      this.zoneBindingsBindingSource.AllowNew = true;
      this.zoneBindingsBindingSource.DataMember = "ZoneBindings";
      this.zoneBindingsBindingSource.DataSource = this.zonesBindingSource;
      // 
      // viewDeliveryBindings
      // 
      this.viewDeliveryBindings.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.FocusedCell.BackColor")));
      this.viewDeliveryBindings.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.FocusedCell.ForeColor")));
      this.viewDeliveryBindings.Appearance.FocusedCell.Options.UseBackColor = true;
      this.viewDeliveryBindings.Appearance.FocusedCell.Options.UseForeColor = true;
      this.viewDeliveryBindings.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.FocusedRow.BackColor")));
      this.viewDeliveryBindings.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.FocusedRow.ForeColor")));
      this.viewDeliveryBindings.Appearance.FocusedRow.Options.UseBackColor = true;
      this.viewDeliveryBindings.Appearance.FocusedRow.Options.UseForeColor = true;
      this.viewDeliveryBindings.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.HideSelectionRow.BackColor")));
      this.viewDeliveryBindings.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.HideSelectionRow.ForeColor")));
      this.viewDeliveryBindings.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.viewDeliveryBindings.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.viewDeliveryBindings.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.HorzLine.BackColor")));
      this.viewDeliveryBindings.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.HorzLine.ForeColor")));
      this.viewDeliveryBindings.Appearance.HorzLine.Options.UseBackColor = true;
      this.viewDeliveryBindings.Appearance.HorzLine.Options.UseForeColor = true;
      this.viewDeliveryBindings.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.OddRow.BackColor")));
      this.viewDeliveryBindings.Appearance.OddRow.Options.UseBackColor = true;
      this.viewDeliveryBindings.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.SelectedRow.BackColor")));
      this.viewDeliveryBindings.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewDeliveryBindings.Appearance.SelectedRow.ForeColor")));
      this.viewDeliveryBindings.Appearance.SelectedRow.Options.UseBackColor = true;
      this.viewDeliveryBindings.Appearance.SelectedRow.Options.UseForeColor = true;
      this.viewDeliveryBindings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZone,
            this.City,
            this.colIndex,
            this.colStreet,
            this.colBuildings});
      this.viewDeliveryBindings.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
      this.viewDeliveryBindings.GridControl = this.gridZoneBindings;
      this.viewDeliveryBindings.Name = "viewDeliveryBindings";
      this.viewDeliveryBindings.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
      this.viewDeliveryBindings.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
      this.viewDeliveryBindings.OptionsMenu.EnableColumnMenu = false;
      this.viewDeliveryBindings.OptionsMenu.EnableFooterMenu = false;
      this.viewDeliveryBindings.OptionsMenu.EnableGroupPanelMenu = false;
      this.viewDeliveryBindings.OptionsNavigation.AutoFocusNewRow = true;
      this.viewDeliveryBindings.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.viewDeliveryBindings.OptionsSelection.MultiSelect = true;
      this.viewDeliveryBindings.OptionsView.EnableAppearanceOddRow = true;
      this.viewDeliveryBindings.OptionsView.ShowAutoFilterRow = true;
      this.viewDeliveryBindings.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.viewDeliveryBindings.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewDeliveryBindings_CustomDrawCell);
      this.viewDeliveryBindings.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.viewDeliveryBindings_CustomRowFilter);
      // 
      // colZone
      // 
      resources.ApplyResources(this.colZone, "colZone");
      this.colZone.FieldName = "Zone.Name";
      this.colZone.Name = "colZone";
      this.colZone.OptionsColumn.AllowEdit = false;
      // 
      // City
      // 
      resources.ApplyResources(this.City, "City");
      this.City.ColumnEdit = this.citiesCompletion;
      this.City.FieldName = "Street.City";
      this.City.Name = "City";
      this.City.OptionsColumn.AllowEdit = false;
      // 
      // citiesCompletion
      // 
      this.citiesCompletion.AddIfNotExists = false;
      this.citiesCompletion.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      resources.ApplyResources(this.citiesCompletion, "citiesCompletion");
      this.citiesCompletion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("citiesCompletion.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("citiesCompletion.Buttons1"))), resources.GetString("citiesCompletion.Buttons2"), ((int)(resources.GetObject("citiesCompletion.Buttons3"))), ((bool)(resources.GetObject("citiesCompletion.Buttons4"))), ((bool)(resources.GetObject("citiesCompletion.Buttons5"))), ((bool)(resources.GetObject("citiesCompletion.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("citiesCompletion.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("citiesCompletion.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("citiesCompletion.Buttons9"), ((object)(resources.GetObject("citiesCompletion.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("citiesCompletion.Buttons11"))), ((bool)(resources.GetObject("citiesCompletion.Buttons12"))))});
      this.citiesCompletion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("citiesCompletion.Columns"), resources.GetString("citiesCompletion.Columns1"))});
      this.citiesCompletion.CurrentObject = null;
      this.citiesCompletion.DataModel = null;
      this.citiesCompletion.DataSource = this.cityBindingSource;
      this.citiesCompletion.DropDownRows = 13;
      this.citiesCompletion.ExactNameDeletedITemsShow = true;
      this.citiesCompletion.FirstColumnWidth = 20;
      this.citiesCompletion.HotTrackItems = false;
      this.citiesCompletion.ImmediatePopup = true;
      this.citiesCompletion.Name = "citiesCompletion";
      this.citiesCompletion.ShowAddButton = true;
      this.citiesCompletion.ShowEditButton = true;
      this.citiesCompletion.ShowFooter = false;
      this.citiesCompletion.ShowHeader = false;
      this.citiesCompletion.ShowPopupShadow = false;
      this.citiesCompletion.SortData = true;
      this.citiesCompletion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.citiesCompletion.ValidateOnEnterKey = true;
      // 
      // cityBindingSource
      // 
      this.cityBindingSource.DataSource = typeof(Brarovo.Data.City);
      // 
      // colIndex
      // 
      resources.ApplyResources(this.colIndex, "colIndex");
      this.colIndex.ColumnEdit = this.indexEdit;
      this.colIndex.FieldName = "Index";
      this.colIndex.Name = "colIndex";
      // 
      // indexEdit
      // 
      resources.ApplyResources(this.indexEdit, "indexEdit");
      this.indexEdit.Name = "indexEdit";
      // 
      // colStreet
      // 
      resources.ApplyResources(this.colStreet, "colStreet");
      this.colStreet.ColumnEdit = this.streetsGridLookUpEdit;
      this.colStreet.FieldName = "Street";
      this.colStreet.Name = "colStreet";
      // 
      // streetsGridLookUpEdit
      // 
      this.streetsGridLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      resources.ApplyResources(this.streetsGridLookUpEdit, "streetsGridLookUpEdit");
      this.streetsGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("streetsGridLookUpEdit.Buttons"))))});
      this.streetsGridLookUpEdit.DataSource = this.streetBindingSource;
      this.streetsGridLookUpEdit.DisplayMember = "Name";
      this.streetsGridLookUpEdit.ImmediatePopup = true;
      this.streetsGridLookUpEdit.Name = "streetsGridLookUpEdit";
      this.streetsGridLookUpEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      this.streetsGridLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.streetsGridLookUpEdit.View = this.repositoryItemGridLookUpEdit1View;
      // 
      // streetBindingSource
      // 
      this.streetBindingSource.DataSource = typeof(Brarovo.Data.Street);
      // 
      // repositoryItemGridLookUpEdit1View
      // 
      this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStreetCity,
            this.colStreetName});
      this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
      this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      // 
      // colStreetCity
      // 
      resources.ApplyResources(this.colStreetCity, "colStreetCity");
      this.colStreetCity.FieldName = "City.Name";
      this.colStreetCity.Name = "colStreetCity";
      // 
      // colStreetName
      // 
      resources.ApplyResources(this.colStreetName, "colStreetName");
      this.colStreetName.FieldName = "Name";
      this.colStreetName.Name = "colStreetName";
      // 
      // colBuildings
      // 
      resources.ApplyResources(this.colBuildings, "colBuildings");
      this.colBuildings.ColumnEdit = this.repositoryItemButtonEdit1;
      this.colBuildings.FieldName = "Houses";
      this.colBuildings.Name = "colBuildings";
      // 
      // repositoryItemButtonEdit1
      // 
      resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
      this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
      this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
      // 
      // panelControl2
      // 
      this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl2.Controls.Add(this.btnDeleteZone);
      this.panelControl2.Controls.Add(this.btnDelete);
      this.panelControl2.Controls.Add(this.checkShowDeleted);
      this.panelControl2.Controls.Add(this.btnImport);
      this.panelControl2.Controls.Add(this.btnAddZone);
      this.panelControl2.Controls.Add(this.btnAdd);
      resources.ApplyResources(this.panelControl2, "panelControl2");
      this.panelControl2.Name = "panelControl2";
      // 
      // btnDeleteZone
      // 
      resources.ApplyResources(this.btnDeleteZone, "btnDeleteZone");
      this.btnDeleteZone.Name = "btnDeleteZone";
      this.btnDeleteZone.Click += new System.EventHandler(this.btnDeleteZone_Click);
      // 
      // btnDelete
      // 
      resources.ApplyResources(this.btnDelete, "btnDelete");
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // checkShowDeleted
      // 
      resources.ApplyResources(this.checkShowDeleted, "checkShowDeleted");
      this.checkShowDeleted.Name = "checkShowDeleted";
      this.checkShowDeleted.Properties.Caption = resources.GetString("checkShowDeleted.Properties.Caption");
      this.checkShowDeleted.CheckedChanged += new System.EventHandler(this.checkShowDeleted_CheckedChanged);
      // 
      // btnImport
      // 
      resources.ApplyResources(this.btnImport, "btnImport");
      this.btnImport.Name = "btnImport";
      this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
      // 
      // btnAddZone
      // 
      resources.ApplyResources(this.btnAddZone, "btnAddZone");
      this.btnAddZone.Name = "btnAddZone";
      this.btnAddZone.Click += new System.EventHandler(this.btnAddZone_Click);
      // 
      // btnAdd
      // 
      resources.ApplyResources(this.btnAdd, "btnAdd");
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // layoutControlGroup1
      // 
      resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.layoutControlGroup1.Size = new System.Drawing.Size(1024, 368);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.panelControl2;
      resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(1018, 34);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.gridZoneBindings;
      resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
      this.layoutControlItem3.Location = new System.Drawing.Point(344, 34);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(674, 302);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextToControlDistance = 0;
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.brarovoGrid1;
      resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 34);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(344, 302);
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextToControlDistance = 0;
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.btnCacncel;
      resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
      this.layoutControlItem5.Location = new System.Drawing.Point(918, 336);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
      this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextToControlDistance = 0;
      this.layoutControlItem5.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.btnSave;
      resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
      this.layoutControlItem6.Location = new System.Drawing.Point(834, 336);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(84, 26);
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextToControlDistance = 0;
      this.layoutControlItem6.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(834, 26);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // dxErrorProvider1
      // 
      this.dxErrorProvider1.ContainerControl = this;
      this.dxErrorProvider1.DataSource = this.zoneBindingsBindingSource;
      // 
      // DeliveryZonesEditControl
      // 
      this.AcceptButton = this.btnSave;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCacncel;
      this.Controls.Add(this.layoutControl1);
      this.MinimizeBox = false;
      this.Name = "DeliveryZonesEditControl";
      this.ShowIcon = false;
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zonesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewDeliveryZones)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zoneNameEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridZoneBindings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zoneBindingsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewDeliveryBindings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.citiesCompletion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cityBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.indexEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.streetsGridLookUpEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.streetBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkShowDeleted.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private readonly DeliveryZonesListEditModel model;
    private readonly UI.BrdCustomers.DeleteRestoreMenuItemsFactory itemsFactory = new UI.BrdCustomers.DeleteRestoreMenuItemsFactory();
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.SimpleButton btnCacncel;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnImport;
    private UI.Common.Controls.BrarovoGrid.BrarovoGrid gridZoneBindings;
    private DevExpress.XtraGrid.Views.Grid.GridView viewDeliveryBindings;

    private DevExpress.XtraGrid.Columns.GridColumn City;
    private DevExpress.XtraGrid.Columns.GridColumn colIndex;
    private DevExpress.XtraGrid.Columns.GridColumn colStreet;
    private DevExpress.XtraGrid.Columns.GridColumn colBuildings;
    private System.Windows.Forms.BindingSource zoneBindingsBindingSource;
    private DevExpress.XtraEditors.SimpleButton btnAdd;
    private UI.Common.RepositoryItemBrarovoCompletion citiesCompletion;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit indexEdit;


    private System.Windows.Forms.BindingSource cityBindingSource;
    private DevExpress.XtraEditors.CheckEdit checkShowDeleted;
    private DevExpress.XtraEditors.SimpleButton btnAddZone;
    private UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGrid1;
    private DevExpress.XtraGrid.Views.Grid.GridView viewDeliveryZones;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit zoneNameEdit;
    private DevExpress.XtraEditors.SimpleButton btnDeleteZone;
    private System.Windows.Forms.BindingSource zonesBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colZone;

    private readonly bool useUaeAddressingSystem = Common.Licensing.RegionalFeatureIdExtensions.IsFeatureAllowed(Data.RegionalFeatureId.UAE_ADDRESSING_SYSTEM);
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit streetsGridLookUpEdit;
    private System.Windows.Forms.BindingSource streetBindingSource;
    private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn colStreetCity;
    private DevExpress.XtraGrid.Columns.GridColumn colStreetName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
  }
}
