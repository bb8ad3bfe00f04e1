namespace TelteBex.Mapping
{
    partial class PaymentTypesMapping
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentTypesMapping));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridMappings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridMappingsView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnExternalId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnExternalName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnExternalGroupType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnExternalDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.rcPaymentType = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridColumnGroupType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnLocalId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.cbExtarnalTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditExternalDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.buttonCreate = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.ceUsePaymentGroup = new System.Windows.Forms.CheckBox();
            this.comboBoxDepurtments = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDepartments = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMappingsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbExtarnalTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDepurtments.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMappings
            // 
            resources.ApplyResources(this.gridMappings, "gridMappings");
            this.gridMappings.ColumnsRemovingAvailable = true;
            this.gridMappings.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridMappings.EmbeddedNavigator.Anchor")));
            this.gridMappings.EmbeddedNavigator.Name = "";
            this.gridMappings.MainView = this.gridMappingsView;
            this.gridMappings.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridMappings.Name = "gridMappings";
            this.gridMappings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rcPaymentType});
            this.gridMappings.RestoreLayout = true;
            this.gridMappings.SaveLayout = false;
            this.gridMappings.ShowAddMenuItem = false;
            this.gridMappings.ShowClipboardMenu = false;
            this.gridMappings.ShowContextMenu = false;
            this.gridMappings.ShowDeleteMenuItem = false;
            this.gridMappings.ShowEditMenuItem = false;
            this.gridMappings.UseMultyColumnSortHelper = false;
            this.gridMappings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMappingsView});
            // 
            // gridMappingsView
            // 
            this.gridMappingsView.ActiveFilterEnabled = false;
            this.gridMappingsView.AllowCopy = false;
            this.gridMappingsView.AllowCut = false;
            this.gridMappingsView.AllowPaste = false;
            this.gridMappingsView.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridMappingsView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridMappingsView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridMappingsView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridMappingsView.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gridMappingsView.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridMappingsView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridMappingsView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridMappingsView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridMappingsView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridMappingsView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gridMappingsView.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridMappingsView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridMappingsView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridMappingsView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridMappingsView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridMappingsView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.gridMappingsView.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.gridMappingsView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridMappingsView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridMappingsView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.gridMappingsView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridMappingsView.Appearance.Row.Options.UseTextOptions = true;
            this.gridMappingsView.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridMappingsView.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridMappingsView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridMappingsView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridMappingsView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridMappingsView.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.gridMappingsView.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridMappingsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.gridMappingsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnExternalId,
            this.gridColumnExternalName,
            this.gridColumnExternalGroupType,
            this.gridColumnExternalDeleted,
            this.gridColumnName,
            this.gridColumnGroupType,
            this.gridColumnDeleted,
            this.gridColumnLocalId});
            this.gridMappingsView.GridControl = this.gridMappings;
            this.gridMappingsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            resources.ApplyResources(this.gridMappingsView, "gridMappingsView");
            this.gridMappingsView.Name = "gridMappingsView";
            this.gridMappingsView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridMappingsView.OptionsCustomization.AllowFilter = false;
            this.gridMappingsView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridMappingsView.OptionsFilter.AllowFilterEditor = false;
            this.gridMappingsView.OptionsFilter.AllowMRUFilterList = false;
            this.gridMappingsView.OptionsHint.ShowCellHints = false;
            this.gridMappingsView.OptionsHint.ShowColumnHeaderHints = false;
            this.gridMappingsView.OptionsMenu.EnableColumnMenu = false;
            this.gridMappingsView.OptionsMenu.EnableFooterMenu = false;
            this.gridMappingsView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridMappingsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridMappingsView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridMappingsView.OptionsView.EnableAppearanceOddRow = true;
            this.gridMappingsView.OptionsView.ShowDetailButtons = false;
            this.gridMappingsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridMappingsView.OptionsView.ShowFooter = true;
            this.gridMappingsView.OptionsView.ShowIndicator = false;
            this.gridMappingsView.SupportSorting = false;
            this.gridMappingsView.ShownEditor += new System.EventHandler(this.GridMappingsViewShownEditor);
            this.gridMappingsView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GridMappingsViewShowingEditor);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.gridColumnExternalId);
            this.gridBand1.Columns.Add(this.gridColumnExternalName);
            this.gridBand1.Columns.Add(this.gridColumnExternalGroupType);
            this.gridBand1.Columns.Add(this.gridColumnExternalDeleted);
            // 
            // gridColumnExternalId
            // 
            this.gridColumnExternalId.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnExternalId, "gridColumnExternalId");
            this.gridColumnExternalId.FieldName = "ExternalId";
            this.gridColumnExternalId.Name = "gridColumnExternalId";
            this.gridColumnExternalId.OptionsColumn.AllowEdit = false;
            this.gridColumnExternalId.OptionsColumn.ReadOnly = true;
            this.gridColumnExternalId.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnExternalId.OptionsFilter.AllowFilter = false;
            this.gridColumnExternalId.SelectAllOnEnter = true;
            this.gridColumnExternalId.SummaryItem.DisplayFormat = resources.GetString("gridColumnExternalId.SummaryItem.DisplayFormat");
            this.gridColumnExternalId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // gridColumnExternalName
            // 
            this.gridColumnExternalName.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnExternalName, "gridColumnExternalName");
            this.gridColumnExternalName.FieldName = "ExternalName";
            this.gridColumnExternalName.Name = "gridColumnExternalName";
            this.gridColumnExternalName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnExternalName.OptionsFilter.AllowFilter = false;
            this.gridColumnExternalName.SelectAllOnEnter = true;
            // 
            // gridColumnExternalGroupType
            // 
            this.gridColumnExternalGroupType.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnExternalGroupType, "gridColumnExternalGroupType");
            this.gridColumnExternalGroupType.FieldName = "ExternalGroupType";
            this.gridColumnExternalGroupType.Name = "gridColumnExternalGroupType";
            this.gridColumnExternalGroupType.OptionsColumn.AllowEdit = false;
            this.gridColumnExternalGroupType.OptionsColumn.ReadOnly = true;
            this.gridColumnExternalGroupType.SelectAllOnEnter = true;
            // 
            // gridColumnExternalDeleted
            // 
            this.gridColumnExternalDeleted.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnExternalDeleted, "gridColumnExternalDeleted");
            this.gridColumnExternalDeleted.FieldName = "ExternalDeleted";
            this.gridColumnExternalDeleted.Name = "gridColumnExternalDeleted";
            this.gridColumnExternalDeleted.OptionsColumn.AllowEdit = false;
            this.gridColumnExternalDeleted.OptionsColumn.ReadOnly = true;
            this.gridColumnExternalDeleted.SelectAllOnEnter = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.gridColumnName);
            this.gridBand2.Columns.Add(this.gridColumnGroupType);
            this.gridBand2.Columns.Add(this.gridColumnDeleted);
            this.gridBand2.Columns.Add(this.gridColumnLocalId);
            // 
            // gridColumnName
            // 
            this.gridColumnName.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.ColumnEdit = this.rcPaymentType;
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnName.OptionsFilter.AllowFilter = false;
            this.gridColumnName.SelectAllOnEnter = true;
            // 
            // rcPaymentType
            // 
            this.rcPaymentType.AddIfNotExists = false;
            this.rcPaymentType.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcPaymentType.Appearance.Options.UseTextOptions = true;
            this.rcPaymentType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rcPaymentType.AppearanceDisabled.Options.UseTextOptions = true;
            this.rcPaymentType.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rcPaymentType.AppearanceDropDown.Options.UseTextOptions = true;
            this.rcPaymentType.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rcPaymentType.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.rcPaymentType.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rcPaymentType.AppearanceFocused.Options.UseTextOptions = true;
            this.rcPaymentType.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rcPaymentType.AppearanceReadOnly.Options.UseTextOptions = true;
            this.rcPaymentType.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.rcPaymentType, "rcPaymentType");
            this.rcPaymentType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcPaymentType.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcPaymentType.Buttons1"))), resources.GetString("rcPaymentType.Buttons2"))});
            this.rcPaymentType.CurrentObject = null;
            this.rcPaymentType.DataModel = null;
            this.rcPaymentType.DropDownRows = 13;
            this.rcPaymentType.ExactNameDeletedITemsShow = false;
            this.rcPaymentType.HotTrackItems = false;
            this.rcPaymentType.ImmediatePopup = true;
            this.rcPaymentType.Name = "rcPaymentType";
            this.rcPaymentType.ShowAddButton = true;
            this.rcPaymentType.ShowEditButton = true;
            this.rcPaymentType.ShowFooter = false;
            this.rcPaymentType.ShowHeader = false;
            this.rcPaymentType.ShowPopupShadow = false;
            this.rcPaymentType.SortData = true;
            this.rcPaymentType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcPaymentType.ValidateOnEnterKey = true;
            // 
            // gridColumnGroupType
            // 
            this.gridColumnGroupType.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnGroupType, "gridColumnGroupType");
            this.gridColumnGroupType.FieldName = "GroupType";
            this.gridColumnGroupType.Name = "gridColumnGroupType";
            this.gridColumnGroupType.OptionsColumn.AllowEdit = false;
            this.gridColumnGroupType.OptionsColumn.ReadOnly = true;
            this.gridColumnGroupType.SelectAllOnEnter = true;
            // 
            // gridColumnDeleted
            // 
            this.gridColumnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnDeleted, "gridColumnDeleted");
            this.gridColumnDeleted.FieldName = "Deleted";
            this.gridColumnDeleted.Name = "gridColumnDeleted";
            this.gridColumnDeleted.OptionsColumn.AllowEdit = false;
            this.gridColumnDeleted.OptionsColumn.ReadOnly = true;
            this.gridColumnDeleted.SelectAllOnEnter = true;
            // 
            // gridColumnLocalId
            // 
            this.gridColumnLocalId.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnLocalId, "gridColumnLocalId");
            this.gridColumnLocalId.FieldName = "LocalId";
            this.gridColumnLocalId.Name = "gridColumnLocalId";
            this.gridColumnLocalId.OptionsColumn.AllowEdit = false;
            this.gridColumnLocalId.OptionsColumn.ReadOnly = true;
            this.gridColumnLocalId.SelectAllOnEnter = true;
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.ButtonSaveClick);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // groupControl4
            // 
            this.groupControl4.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.groupControl4.Appearance.Options.UseBackColor = true;
            this.groupControl4.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Controls.Add(this.cbExtarnalTypes);
            this.groupControl4.Controls.Add(this.labelControl22);
            this.groupControl4.Controls.Add(this.checkEditExternalDeleted);
            this.groupControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl4.Name = "groupControl4";
            // 
            // cbExtarnalTypes
            // 
            resources.ApplyResources(this.cbExtarnalTypes, "cbExtarnalTypes");
            this.cbExtarnalTypes.Name = "cbExtarnalTypes";
            this.cbExtarnalTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbExtarnalTypes.Properties.Buttons"))))});
            this.cbExtarnalTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbExtarnalTypes.SelectedIndexChanged += new System.EventHandler(this.CbExtarnalTypesSelectedIndexChanged);
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // checkEditExternalDeleted
            // 
            resources.ApplyResources(this.checkEditExternalDeleted, "checkEditExternalDeleted");
            this.checkEditExternalDeleted.Name = "checkEditExternalDeleted";
            this.checkEditExternalDeleted.Properties.Caption = resources.GetString("checkEditExternalDeleted.Properties.Caption");
            this.checkEditExternalDeleted.CheckedChanged += new System.EventHandler(this.CheckEditExternalDeletedCheckedChanged);
            // 
            // buttonCreate
            // 
            resources.ApplyResources(this.buttonCreate, "buttonCreate");
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Click += new System.EventHandler(this.ButtonCreateClick);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.ButtonDeleteClick);
            // 
            // ceUsePaymentGroup
            // 
            resources.ApplyResources(this.ceUsePaymentGroup, "ceUsePaymentGroup");
            this.ceUsePaymentGroup.Checked = true;
            this.ceUsePaymentGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ceUsePaymentGroup.Name = "ceUsePaymentGroup";
            this.ceUsePaymentGroup.UseVisualStyleBackColor = true;
            // 
            // comboBoxDepurtments
            // 
            resources.ApplyResources(this.comboBoxDepurtments, "comboBoxDepurtments");
            this.comboBoxDepurtments.Name = "comboBoxDepurtments";
            this.comboBoxDepurtments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDepurtments.Properties.Buttons"))))});
            this.comboBoxDepurtments.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDepartments
            // 
            resources.ApplyResources(this.labelDepartments, "labelDepartments");
            this.labelDepartments.Name = "labelDepartments";
            // 
            // PaymentTypesMapping
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxDepurtments);
            this.Controls.Add(this.labelDepartments);
            this.Controls.Add(this.ceUsePaymentGroup);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.gridMappings);
            this.MinimizeBox = false;
            this.Name = "PaymentTypesMapping";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.gridMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMappingsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbExtarnalTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDepurtments.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridMappings;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView gridMappingsView;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnGroupType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnExternalDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnExternalGroupType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnExternalId;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnExternalName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit checkEditExternalDeleted;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit cbExtarnalTypes;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion rcPaymentType;
        private DevExpress.XtraEditors.SimpleButton buttonCreate;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnLocalId;
        private System.Windows.Forms.CheckBox ceUsePaymentGroup;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDepurtments;
        private DevExpress.XtraEditors.LabelControl labelDepartments;
    }
}
