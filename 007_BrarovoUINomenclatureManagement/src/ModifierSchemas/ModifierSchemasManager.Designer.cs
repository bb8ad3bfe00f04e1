namespace Brarovo.UI.NomenclatureManagement.ModifierSchemas
{
	partial class ModifierSchemasManager
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ModifierSchemasManager ) );
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.gridModifierSchemas = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gvModifierSchemas = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.colName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colProductScale = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colSplittableProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.colDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.repositoryItemDeleted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
			this.btnDeleteOrRestore = new DevExpress.XtraEditors.SimpleButton();
			this.chkShowDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.popupMenu = new DevExpress.XtraBars.PopupMenu( this.components );
			this.barButtonItemCreate = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemDeleteOrRestore = new DevExpress.XtraBars.BarButtonItem();
			this.barManager = new DevExpress.XtraBars.BarManager( this.components );
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			( (System.ComponentModel.ISupportInitialize)( this.gridModifierSchemas ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.gvModifierSchemas ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.repositoryItemDeleted ) ).BeginInit();
			this.tableLayoutPanelHeader.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.chkShowDeleted.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.popupMenu ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.barManager ) ).BeginInit();
			this.SuspendLayout();
			// 
			// gridModifierSchemas
			// 
			this.gridModifierSchemas.ColumnsRemovingAvailable = true;
			this.gridModifierSchemas.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources( this.gridModifierSchemas, "gridModifierSchemas" );
			this.gridModifierSchemas.MainView = this.gvModifierSchemas;
			this.gridModifierSchemas.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridModifierSchemas.Name = "gridModifierSchemas";
			this.gridModifierSchemas.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemDeleted} );
			this.gridModifierSchemas.RestoreLayout = true;
			this.gridModifierSchemas.ShowAddMenuItem = false;
			this.gridModifierSchemas.ShowClipboardMenu = false;
			this.gridModifierSchemas.ShowContextMenu = false;
			this.gridModifierSchemas.ShowDeleteMenuItem = false;
			this.gridModifierSchemas.ShowEditMenuItem = false;
			this.gridModifierSchemas.UseMultyColumnSortHelper = false;
			this.gridModifierSchemas.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvModifierSchemas} );
			this.gridModifierSchemas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.gridModifierSchemas_MouseDoubleClick );
			// 
			// gvModifierSchemas
			// 
			this.gvModifierSchemas.AllowCopy = false;
			this.gvModifierSchemas.AllowCut = false;
			this.gvModifierSchemas.AllowPaste = false;
			this.gvModifierSchemas.Appearance.FocusedCell.BackColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.FocusedCell.BackColor" ) ) );
			this.gvModifierSchemas.Appearance.FocusedCell.ForeColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.FocusedCell.ForeColor" ) ) );
			this.gvModifierSchemas.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gvModifierSchemas.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gvModifierSchemas.Appearance.FocusedRow.BackColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.FocusedRow.BackColor" ) ) );
			this.gvModifierSchemas.Appearance.FocusedRow.ForeColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.FocusedRow.ForeColor" ) ) );
			this.gvModifierSchemas.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvModifierSchemas.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvModifierSchemas.Appearance.HideSelectionRow.BackColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.HideSelectionRow.BackColor" ) ) );
			this.gvModifierSchemas.Appearance.HideSelectionRow.ForeColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.HideSelectionRow.ForeColor" ) ) );
			this.gvModifierSchemas.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvModifierSchemas.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvModifierSchemas.Appearance.HorzLine.BackColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.HorzLine.BackColor" ) ) );
			this.gvModifierSchemas.Appearance.HorzLine.ForeColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.HorzLine.ForeColor" ) ) );
			this.gvModifierSchemas.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvModifierSchemas.Appearance.HorzLine.Options.UseForeColor = true;
			this.gvModifierSchemas.Appearance.OddRow.BackColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.OddRow.BackColor" ) ) );
			this.gvModifierSchemas.Appearance.OddRow.Options.UseBackColor = true;
			this.gvModifierSchemas.Appearance.SelectedRow.BackColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.SelectedRow.BackColor" ) ) );
			this.gvModifierSchemas.Appearance.SelectedRow.ForeColor = ( (System.Drawing.Color)( resources.GetObject( "gvModifierSchemas.Appearance.SelectedRow.ForeColor" ) ) );
			this.gvModifierSchemas.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvModifierSchemas.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvModifierSchemas.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colName,
			this.colProductScale,
			this.colSplittableProduct,
			this.colDeleted} );
			this.gvModifierSchemas.GridControl = this.gridModifierSchemas;
			this.gvModifierSchemas.Name = "gvModifierSchemas";
			this.gvModifierSchemas.OptionsBehavior.Editable = false;
			this.gvModifierSchemas.OptionsBehavior.ReadOnly = true;
			this.gvModifierSchemas.OptionsDetail.EnableMasterViewMode = false;
			this.gvModifierSchemas.OptionsMenu.EnableColumnMenu = false;
			this.gvModifierSchemas.OptionsMenu.EnableFooterMenu = false;
			this.gvModifierSchemas.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvModifierSchemas.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvModifierSchemas.OptionsView.EnableAppearanceOddRow = true;
			this.gvModifierSchemas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvModifierSchemas.OptionsView.ShowGroupPanel = false;
			this.gvModifierSchemas.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler( this.gvModifierSchemes_RowCellStyle );
			this.gvModifierSchemas.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler( this.gvModifierSchemas_PopupMenuShowing );
			this.gvModifierSchemas.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>( this.gvModifierSchemes_FocusedDataRecordChanged );
			// 
			// colName
			// 
			this.colName.BoundedDataId = null;
			resources.ApplyResources( this.colName, "colName" );
			this.colName.FieldName = "NameLocal";
			this.colName.MinWidth = 100;
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowShowHide = false;
			// 
			// colProductScale
			// 
			this.colProductScale.BoundedDataId = null;
			resources.ApplyResources( this.colProductScale, "colProductScale" );
			this.colProductScale.FieldName = "ProductScaleName";
			this.colProductScale.MinWidth = 100;
			this.colProductScale.Name = "colProductScale";
			// 
			// colSplittableProduct
			// 
			this.colSplittableProduct.BoundedDataId = null;
			resources.ApplyResources( this.colSplittableProduct, "colSplittableProduct" );
			this.colSplittableProduct.FieldName = "SplittableProduct";
			this.colSplittableProduct.MaxWidth = 200;
			this.colSplittableProduct.MinWidth = 100;
			this.colSplittableProduct.Name = "colSplittableProduct";
			// 
			// colDeleted
			// 
			this.colDeleted.BoundedDataId = null;
			resources.ApplyResources( this.colDeleted, "colDeleted" );
			this.colDeleted.ColumnEdit = this.repositoryItemDeleted;
			this.colDeleted.FieldName = "Deleted";
			this.colDeleted.MaxWidth = 160;
			this.colDeleted.MinWidth = 80;
			this.colDeleted.Name = "colDeleted";
			// 
			// repositoryItemDeleted
			// 
			resources.ApplyResources( this.repositoryItemDeleted, "repositoryItemDeleted" );
			this.repositoryItemDeleted.Name = "repositoryItemDeleted";
			// 
			// btnCreate
			// 
			resources.ApplyResources( this.btnCreate, "btnCreate" );
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Click += new System.EventHandler( this.btnCreate_Click );
			// 
			// tableLayoutPanelHeader
			// 
			resources.ApplyResources( this.tableLayoutPanelHeader, "tableLayoutPanelHeader" );
			this.tableLayoutPanelHeader.Controls.Add( this.btnCreate, 0, 0 );
			this.tableLayoutPanelHeader.Controls.Add( this.btnDeleteOrRestore, 1, 0 );
			this.tableLayoutPanelHeader.Controls.Add( this.chkShowDeleted, 3, 0 );
			this.tableLayoutPanelHeader.Controls.Add( this.btnRefresh, 2, 0 );
			this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
			// 
			// btnDeleteOrRestore
			// 
			resources.ApplyResources( this.btnDeleteOrRestore, "btnDeleteOrRestore" );
			this.btnDeleteOrRestore.Name = "btnDeleteOrRestore";
			this.btnDeleteOrRestore.Click += new System.EventHandler( this.btnDeleteOrRestore_Click );
			// 
			// chkShowDeleted
			// 
			resources.ApplyResources( this.chkShowDeleted, "chkShowDeleted" );
			this.chkShowDeleted.Name = "chkShowDeleted";
			this.chkShowDeleted.Properties.AutoWidth = true;
			this.chkShowDeleted.Properties.Caption = resources.GetString( "chkShowDeleted.Properties.Caption" );
			this.chkShowDeleted.CheckedChanged += new System.EventHandler( this.chkShowDeleted_CheckedChanged );
			// 
			// btnRefresh
			// 
			resources.ApplyResources( this.btnRefresh, "btnRefresh" );
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Click += new System.EventHandler( this.btnRefresh_Click );
			// 
			// popupMenu
			// 
			this.popupMenu.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreate),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteOrRestore)} );
			this.popupMenu.Manager = this.barManager;
			this.popupMenu.Name = "popupMenu";
			// 
			// barButtonItemCreate
			// 
			resources.ApplyResources( this.barButtonItemCreate, "barButtonItemCreate" );
			this.barButtonItemCreate.Id = 1;
			this.barButtonItemCreate.Name = "barButtonItemCreate";
			this.barButtonItemCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.barButtonItemCreate_ItemClick );
			// 
			// barButtonItemEdit
			// 
			resources.ApplyResources( this.barButtonItemEdit, "barButtonItemEdit" );
			this.barButtonItemEdit.Id = 2;
			this.barButtonItemEdit.Name = "barButtonItemEdit";
			this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.barButtonItemEdit_ItemClick );
			// 
			// barButtonItemDeleteOrRestore
			// 
			resources.ApplyResources( this.barButtonItemDeleteOrRestore, "barButtonItemDeleteOrRestore" );
			this.barButtonItemDeleteOrRestore.Id = 0;
			this.barButtonItemDeleteOrRestore.Name = "barButtonItemDeleteOrRestore";
			this.barButtonItemDeleteOrRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.barButtonItemDeleteOrRestore_ItemClick );
			// 
			// barManager
			// 
			this.barManager.DockControls.Add( this.barDockControlTop );
			this.barManager.DockControls.Add( this.barDockControlBottom );
			this.barManager.DockControls.Add( this.barDockControlLeft );
			this.barManager.DockControls.Add( this.barDockControlRight );
			this.barManager.Form = this;
			this.barManager.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
			this.barButtonItemDeleteOrRestore,
			this.barButtonItemCreate,
			this.barButtonItemEdit} );
			this.barManager.MaxItemId = 3;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources( this.barDockControlTop, "barDockControlTop" );
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources( this.barDockControlBottom, "barDockControlBottom" );
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources( this.barDockControlLeft, "barDockControlLeft" );
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources( this.barDockControlRight, "barDockControlRight" );
			// 
			// ModifierSchemasManager
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.gridModifierSchemas );
			this.Controls.Add( this.tableLayoutPanelHeader );
			this.Controls.Add( this.barDockControlLeft );
			this.Controls.Add( this.barDockControlRight );
			this.Controls.Add( this.barDockControlBottom );
			this.Controls.Add( this.barDockControlTop );
			this.Name = "ModifierSchemasManager";
			( (System.ComponentModel.ISupportInitialize)( this.gridModifierSchemas ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.gvModifierSchemas ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.repositoryItemDeleted ) ).EndInit();
			this.tableLayoutPanelHeader.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.chkShowDeleted.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.popupMenu ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.barManager ) ).EndInit();
			this.ResumeLayout( false );
		}

		#endregion

		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridModifierSchemas;
		private DevExpress.XtraEditors.SimpleButton btnCreate;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvModifierSchemas;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colName;
		private DevExpress.XtraEditors.SimpleButton btnDeleteOrRestore;
		private DevExpress.XtraEditors.CheckEdit chkShowDeleted;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colProductScale;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colSplittableProduct;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colDeleted;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDeleted;
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteOrRestore;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCreate;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
		private DevExpress.XtraEditors.SimpleButton btnRefresh;
	}
}
