using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace TelteBex.Mapping {
	partial class PersistedEntityMappingGrid {
		/// <summary>
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Компонент Designer

		/// <summary>
		/// Необходимый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода в редакторе кода.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersistedEntityMappingGrid));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.gridMappings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridMappingsView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridColumnExternalId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridColumnExternalName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridColumnExternalAtribute = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridColumnExternalDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridColumnInternalCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridColumnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.comboBoxTransferType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.gridColumnAtribute = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridColumnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.checkEditExternalDeleted = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridMappings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMappingsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxTransferType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExternalDeleted.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gridMappings
			// 
			resources.ApplyResources(this.gridMappings, "gridMappings");
			this.gridMappings.ColumnsRemovingAvailable = true;
			// 
			// gridMappings.EmbeddedNavigator
			// 
			this.gridMappings.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridMappings.EmbeddedNavigator.Anchor")));
			this.gridMappings.EmbeddedNavigator.Name = "";
			this.gridMappings.MainView = this.gridMappingsView;
			this.gridMappings.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridMappings.Name = "gridMappings";
			this.gridMappings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboBoxTransferType});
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
			this.gridMappingsView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.gridMappingsView.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.gridMappingsView.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridMappingsView.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridMappingsView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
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
            this.gridColumnExternalAtribute,
            this.gridColumnExternalDeleted,
            this.gridColumnInternalCode,
            this.gridColumnName,
            this.gridColumnAtribute,
            this.gridColumnDeleted});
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
			this.gridMappingsView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridMappingsViewCellValueChanged);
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
			this.gridBand1.Columns.Add(this.gridColumnExternalAtribute);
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
			this.gridColumnExternalName.OptionsColumn.AllowEdit = false;
			this.gridColumnExternalName.OptionsColumn.ReadOnly = true;
			this.gridColumnExternalName.OptionsFilter.AllowAutoFilter = false;
			this.gridColumnExternalName.OptionsFilter.AllowFilter = false;
			this.gridColumnExternalName.SelectAllOnEnter = true;
			// 
			// gridColumnExternalAtribute
			// 
			this.gridColumnExternalAtribute.BoundedDataId = null;
			resources.ApplyResources(this.gridColumnExternalAtribute, "gridColumnExternalAtribute");
			this.gridColumnExternalAtribute.FieldName = "ExternalAtribute";
			this.gridColumnExternalAtribute.Name = "gridColumnExternalAtribute";
			this.gridColumnExternalAtribute.OptionsColumn.AllowEdit = false;
			this.gridColumnExternalAtribute.OptionsColumn.ReadOnly = true;
			this.gridColumnExternalAtribute.OptionsFilter.AllowAutoFilter = false;
			this.gridColumnExternalAtribute.OptionsFilter.AllowFilter = false;
			this.gridColumnExternalAtribute.SelectAllOnEnter = true;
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
			this.gridBand2.Columns.Add(this.gridColumnInternalCode);
			this.gridBand2.Columns.Add(this.gridColumnName);
			this.gridBand2.Columns.Add(this.gridColumnAtribute);
			this.gridBand2.Columns.Add(this.gridColumnDeleted);
			// 
			// gridColumnInternalCode
			// 
			this.gridColumnInternalCode.BoundedDataId = null;
			resources.ApplyResources(this.gridColumnInternalCode, "gridColumnInternalCode");
			this.gridColumnInternalCode.FieldName = "ExternalIdIn";
			this.gridColumnInternalCode.Name = "gridColumnInternalCode";
			this.gridColumnInternalCode.SelectAllOnEnter = true;
			// 
			// gridColumnName
			// 
			this.gridColumnName.BoundedDataId = null;
			resources.ApplyResources(this.gridColumnName, "gridColumnName");
			this.gridColumnName.ColumnEdit = this.comboBoxTransferType;
			this.gridColumnName.FieldName = "Name";
			this.gridColumnName.Name = "gridColumnName";
			this.gridColumnName.OptionsFilter.AllowAutoFilter = false;
			this.gridColumnName.OptionsFilter.AllowFilter = false;
			this.gridColumnName.SelectAllOnEnter = true;
			// 
			// comboBoxTransferType
			// 
			resources.ApplyResources(this.comboBoxTransferType, "comboBoxTransferType");
			this.comboBoxTransferType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTransferType.Buttons"))))});
			this.comboBoxTransferType.Name = "comboBoxTransferType";
			this.comboBoxTransferType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// gridColumnAtribute
			// 
			this.gridColumnAtribute.BoundedDataId = null;
			resources.ApplyResources(this.gridColumnAtribute, "gridColumnAtribute");
			this.gridColumnAtribute.FieldName = "Atribute";
			this.gridColumnAtribute.Name = "gridColumnAtribute";
			this.gridColumnAtribute.OptionsColumn.AllowEdit = false;
			this.gridColumnAtribute.OptionsColumn.ReadOnly = true;
			this.gridColumnAtribute.SelectAllOnEnter = true;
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
			// checkEditExternalDeleted
			// 
			resources.ApplyResources(this.checkEditExternalDeleted, "checkEditExternalDeleted");
			this.checkEditExternalDeleted.Name = "checkEditExternalDeleted";
			this.checkEditExternalDeleted.Properties.Caption = resources.GetString("checkEditExternalDeleted.Properties.Caption");
			// 
			// PersistedEntityMappingGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkEditExternalDeleted);
			this.Controls.Add(this.gridMappings);
			this.Name = "PersistedEntityMappingGrid";
			((System.ComponentModel.ISupportInitialize)(this.gridMappings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMappingsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxTransferType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExternalDeleted.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private BrarovoGrid gridMappings;
		private BrarovoBandedGridView gridMappingsView;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private BrarovoBandedGridColumn gridColumnExternalId;
		private BrarovoBandedGridColumn gridColumnExternalName;
		private BrarovoBandedGridColumn gridColumnExternalDeleted;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private BrarovoBandedGridColumn gridColumnName;
		private BrarovoBandedGridColumn gridColumnInternalCode;
		private BrarovoBandedGridColumn gridColumnDeleted;
		private DevExpress.XtraEditors.CheckEdit checkEditExternalDeleted;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxTransferType;
		private BrarovoBandedGridColumn gridColumnExternalAtribute;
		private BrarovoBandedGridColumn gridColumnAtribute;
	}
}
