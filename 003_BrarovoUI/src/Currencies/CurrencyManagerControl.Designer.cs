namespace Brarovo.UI.Currencies
{
	partial class CurrencyManagerControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrencyManagerControl));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
			this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteOrRestore = new DevExpress.XtraEditors.SimpleButton();
			this.chkShowDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.gridCurrencies = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gvCurrencies = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.colFullName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colIsMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colIsoName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colShortNameForGui = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colShortName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colCentName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colShowFractionalPart = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colShowCurrency = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.commandPopupMenu = new Brarovo.UI.Common.Popup.CommandPopupMenu();
			this.tableLayoutPanelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkShowDeleted.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCurrencies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCurrencies)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanelTop
			// 
			resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
			this.tableLayoutPanelTop.Controls.Add(this.btnCreate, 0, 0);
			this.tableLayoutPanelTop.Controls.Add(this.btnEdit, 1, 0);
			this.tableLayoutPanelTop.Controls.Add(this.btnDeleteOrRestore, 2, 0);
			this.tableLayoutPanelTop.Controls.Add(this.chkShowDeleted, 4, 0);
			this.tableLayoutPanelTop.Controls.Add(this.btnRefresh, 3, 0);
			this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
			// 
			// btnCreate
			// 
			resources.ApplyResources(this.btnCreate, "btnCreate");
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnEdit
			// 
			resources.ApplyResources(this.btnEdit, "btnEdit");
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDeleteOrRestore
			// 
			resources.ApplyResources(this.btnDeleteOrRestore, "btnDeleteOrRestore");
			this.btnDeleteOrRestore.Name = "btnDeleteOrRestore";
			this.btnDeleteOrRestore.Click += new System.EventHandler(this.btnDeleteOrRestore_Click);
			// 
			// chkShowDeleted
			// 
			resources.ApplyResources(this.chkShowDeleted, "chkShowDeleted");
			this.chkShowDeleted.Name = "chkShowDeleted";
			this.chkShowDeleted.Properties.AutoWidth = true;
			this.chkShowDeleted.Properties.Caption = resources.GetString("chkShowDeleted.Properties.Caption");
			this.chkShowDeleted.CheckedChanged += new System.EventHandler(this.chkShowDeleted_CheckedChanged);
			// 
			// btnRefresh
			// 
			resources.ApplyResources(this.btnRefresh, "btnRefresh");
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// gridCurrencies
			// 
			this.gridCurrencies.ColumnsRemovingAvailable = true;
			this.gridCurrencies.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gridCurrencies, "gridCurrencies");
			this.gridCurrencies.MainView = this.gvCurrencies;
			this.gridCurrencies.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridCurrencies.Name = "gridCurrencies";
			this.gridCurrencies.RestoreLayout = true;
			this.gridCurrencies.ShowAddMenuItem = false;
			this.gridCurrencies.ShowClipboardMenu = false;
			this.gridCurrencies.ShowContextMenu = false;
			this.gridCurrencies.ShowDeleteMenuItem = false;
			this.gridCurrencies.ShowEditMenuItem = false;
			this.gridCurrencies.UseFieldChooser = true;
			this.gridCurrencies.UseMultyColumnSortHelper = false;
			this.gridCurrencies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvCurrencies});
			// 
			// gvCurrencies
			// 
			this.gvCurrencies.AllowCopy = false;
			this.gvCurrencies.AllowCut = false;
			this.gvCurrencies.AllowPaste = false;
			this.gvCurrencies.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.FocusedCell.BackColor")));
			this.gvCurrencies.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.FocusedCell.ForeColor")));
			this.gvCurrencies.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gvCurrencies.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gvCurrencies.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.FocusedRow.BackColor")));
			this.gvCurrencies.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.FocusedRow.ForeColor")));
			this.gvCurrencies.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvCurrencies.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvCurrencies.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.HideSelectionRow.BackColor")));
			this.gvCurrencies.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.HideSelectionRow.ForeColor")));
			this.gvCurrencies.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvCurrencies.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvCurrencies.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.HorzLine.BackColor")));
			this.gvCurrencies.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.HorzLine.ForeColor")));
			this.gvCurrencies.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvCurrencies.Appearance.HorzLine.Options.UseForeColor = true;
			this.gvCurrencies.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.OddRow.BackColor")));
			this.gvCurrencies.Appearance.OddRow.Options.UseBackColor = true;
			this.gvCurrencies.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.SelectedRow.BackColor")));
			this.gvCurrencies.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCurrencies.Appearance.SelectedRow.ForeColor")));
			this.gvCurrencies.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvCurrencies.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvCurrencies.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colFullName,
			this.colIsMain,
			this.colIsoName,
			this.colShortNameForGui,
			this.colShortName,
			this.colCentName,
			this.colShowFractionalPart,
			this.colShowCurrency});
			this.gvCurrencies.GridControl = this.gridCurrencies;
			this.gvCurrencies.Name = "gvCurrencies";
			this.gvCurrencies.OptionsBehavior.Editable = false;
			this.gvCurrencies.OptionsBehavior.ReadOnly = true;
			this.gvCurrencies.OptionsCustomization.AllowQuickHideColumns = false;
			this.gvCurrencies.OptionsDetail.EnableMasterViewMode = false;
			this.gvCurrencies.OptionsFilter.AllowFilterEditor = false;
			this.gvCurrencies.OptionsMenu.EnableColumnMenu = false;
			this.gvCurrencies.OptionsMenu.EnableFooterMenu = false;
			this.gvCurrencies.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvCurrencies.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvCurrencies.OptionsView.EnableAppearanceOddRow = true;
			this.gvCurrencies.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvCurrencies.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvCurrencies_RowCellStyle);
			this.gvCurrencies.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCurrencies_FocusedRowChanged);
			this.gvCurrencies.DoubleClick += new System.EventHandler(this.gvCurrencies_DoubleClick);
			// 
			// colFullName
			// 
			this.colFullName.BoundedDataId = null;
			resources.ApplyResources(this.colFullName, "colFullName");
			this.colFullName.FieldName = "FullName";
			this.colFullName.Name = "colFullName";
			// 
			// colIsMain
			// 
			this.colIsMain.BoundedDataId = null;
			resources.ApplyResources(this.colIsMain, "colIsMain");
			this.colIsMain.FieldName = "IsMain";
			this.colIsMain.MaxWidth = 100;
			this.colIsMain.MinWidth = 60;
			this.colIsMain.Name = "colIsMain";
			// 
			// colIsoName
			// 
			this.colIsoName.BoundedDataId = null;
			resources.ApplyResources(this.colIsoName, "colIsoName");
			this.colIsoName.FieldName = "IsoName";
			this.colIsoName.Name = "colIsoName";
			// 
			// colShortNameForGui
			// 
			this.colShortNameForGui.BoundedDataId = null;
			resources.ApplyResources(this.colShortNameForGui, "colShortNameForGui");
			this.colShortNameForGui.FieldName = "ShortNameForGui";
			this.colShortNameForGui.Name = "colShortNameForGui";
			// 
			// colShortName
			// 
			this.colShortName.BoundedDataId = null;
			resources.ApplyResources(this.colShortName, "colShortName");
			this.colShortName.FieldName = "ShortName";
			this.colShortName.Name = "colShortName";
			// 
			// colCentName
			// 
			this.colCentName.BoundedDataId = null;
			resources.ApplyResources(this.colCentName, "colCentName");
			this.colCentName.FieldName = "CentName";
			this.colCentName.Name = "colCentName";
			// 
			// colShowFractionalPart
			// 
			this.colShowFractionalPart.BoundedDataId = null;
			resources.ApplyResources(this.colShowFractionalPart, "colShowFractionalPart");
			this.colShowFractionalPart.FieldName = "ShowFractionalPart";
			this.colShowFractionalPart.Name = "colShowFractionalPart";
			// 
			// colShowCurrency
			// 
			this.colShowCurrency.BoundedDataId = null;
			resources.ApplyResources(this.colShowCurrency, "colShowCurrency");
			this.colShowCurrency.FieldName = "ShowCurrency";
			this.colShowCurrency.Name = "colShowCurrency";
			// 
			// CurrencyManagerControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridCurrencies);
			this.Controls.Add(this.tableLayoutPanelTop);
			this.Name = "CurrencyManagerControl";
			this.tableLayoutPanelTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkShowDeleted.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCurrencies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCurrencies)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridCurrencies;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvCurrencies;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colIsoName;
		private DevExpress.XtraEditors.SimpleButton btnCreate;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colShortNameForGui;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colShortName;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colCentName;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colShowFractionalPart;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colIsMain;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colShowCurrency;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraEditors.CheckEdit chkShowDeleted;
		private DevExpress.XtraEditors.SimpleButton btnDeleteOrRestore;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colFullName;
		private DevExpress.XtraEditors.SimpleButton btnRefresh;
		private Brarovo.UI.Common.Popup.CommandPopupMenu commandPopupMenu;
	}
}
