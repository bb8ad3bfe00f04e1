namespace Brarovo.Configuration
{
	partial class PaymentTypeBinding
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( PaymentTypeBinding ) );
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.rgBindings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridMainView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.paymentType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rcPaymentType = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkEditDefault = new DevExpress.XtraEditors.CheckEdit();
			this.comboDefaultPaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.rgBindings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMainView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcPaymentType)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDefault.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDefaultPaymentType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// rgBindings
			// 
			resources.ApplyResources( this.rgBindings, "rgBindings" );
			this.rgBindings.ColumnsRemovingAvailable = false;
			this.rgBindings.EmbeddedNavigator.Name = "";
			this.rgBindings.MainView = this.gridMainView;
			this.rgBindings.MenuItemsFactory = defaultMenuItemsFactory1;
			this.rgBindings.Name = "rgBindings";
			this.rgBindings.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.rcPaymentType} );
			this.rgBindings.RestoreLayout = false;
			this.rgBindings.SaveLayout = false;
			this.rgBindings.ShowAddMenuItem = false;
			this.rgBindings.ShowClipboardMenu = false;
			this.rgBindings.ShowContextMenu = false;
			this.rgBindings.ShowDeleteMenuItem = false;
			this.rgBindings.ShowEditMenuItem = false;
			this.rgBindings.UseMultyColumnSortHelper = false;
			this.rgBindings.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridMainView} );
			this.rgBindings.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler( this.OnPreviewKeyDown );
			this.rgBindings.MouseDown += new System.Windows.Forms.MouseEventHandler( this.OnMouseDown );
			this.rgBindings.ProcessGridKey += new System.Windows.Forms.KeyEventHandler( this.OnProcessGridKey );
			// 
			// gridMainView
			// 
			this.gridMainView.ActiveFilterEnabled = false;
			this.gridMainView.AllowCopy = false;
			this.gridMainView.AllowCut = false;
			this.gridMainView.AllowPaste = false;
			this.gridMainView.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridMainView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.gridMainView.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridMainView.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridMainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridMainView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridMainView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridMainView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridMainView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridMainView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
			this.gridMainView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridMainView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridMainView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb( 245, 245, 245 );
			this.gridMainView.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb( 245, 245, 245 );
			this.gridMainView.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridMainView.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridMainView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb( 245, 245, 245 );
			this.gridMainView.Appearance.OddRow.Options.UseBackColor = true;
			this.gridMainView.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridMainView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridMainView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridMainView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridMainView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.name,
			this.paymentType} );
			this.gridMainView.GridControl = this.rgBindings;
			this.gridMainView.Name = "gridMainView";
			resources.ApplyResources( this.gridMainView, "gridMainView" );
			this.gridMainView.OptionsCustomization.AllowColumnMoving = false;
			this.gridMainView.OptionsCustomization.AllowFilter = false;
			this.gridMainView.OptionsCustomization.AllowGroup = false;
			this.gridMainView.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridMainView.OptionsFilter.AllowFilterEditor = false;
			this.gridMainView.OptionsFilter.AllowMRUFilterList = false;
			this.gridMainView.OptionsMenu.EnableColumnMenu = false;
			this.gridMainView.OptionsMenu.EnableFooterMenu = false;
			this.gridMainView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridMainView.OptionsView.EnableAppearanceOddRow = true;
			this.gridMainView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.gridMainView.OptionsView.ShowGroupPanel = false;
			this.gridMainView.OptionsView.ShowIndicator = false;
			this.gridMainView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler( this.OnRowUpdated );
			this.gridMainView.ShowingEditor += new System.ComponentModel.CancelEventHandler( this.OnShowingEditor );
			this.gridMainView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler( this.OnValidateRow );
			// 
			// name
			// 
			resources.ApplyResources( this.name, "name" );
			this.name.FieldName = "Origin";
			this.name.Name = "name";
			this.name.OptionsColumn.AllowMove = false;
			this.name.OptionsFilter.AllowAutoFilter = false;
			this.name.OptionsFilter.AllowFilter = false;
			// 
			// paymentType
			// 
			this.paymentType.AppearanceCell.Options.UseTextOptions = true;
			this.paymentType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources( this.paymentType, "paymentType" );
			this.paymentType.ColumnEdit = this.rcPaymentType;
			this.paymentType.FieldName = "PaymentType";
			this.paymentType.Name = "paymentType";
			this.paymentType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.paymentType.OptionsColumn.AllowMove = false;
			this.paymentType.OptionsFilter.AllowAutoFilter = false;
			this.paymentType.OptionsFilter.AllowFilter = false;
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
			resources.ApplyResources( this.rcPaymentType, "rcPaymentType" );
			this.rcPaymentType.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcPaymentType.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcPaymentType.Buttons1"))), resources.GetString("rcPaymentType.Buttons2"))} );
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
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.deleteToolStripMenuItem} );
			this.contextMenuStrip.Name = "contextMenuStrip";
			resources.ApplyResources( this.contextMenuStrip, "contextMenuStrip" );
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			resources.ApplyResources( this.deleteToolStripMenuItem, "deleteToolStripMenuItem" );
			this.deleteToolStripMenuItem.Click += new System.EventHandler( this.OnClickDeleteMenuItem );
			// 
			// checkEditDefault
			// 
			resources.ApplyResources( this.checkEditDefault, "checkEditDefault" );
			this.checkEditDefault.Name = "checkEditDefault";
			this.checkEditDefault.Properties.Caption = resources.GetString( "checkEditDefault.Properties.Caption" );
			this.checkEditDefault.CheckedChanged += new System.EventHandler( this.OnCheckedChanged );
			// 
			// comboDefaultPaymentType
			// 
			resources.ApplyResources( this.comboDefaultPaymentType, "comboDefaultPaymentType" );
			this.comboDefaultPaymentType.Name = "comboDefaultPaymentType";
			this.comboDefaultPaymentType.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDefaultPaymentType.Properties.Buttons"))))} );
			this.comboDefaultPaymentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboDefaultPaymentType.Properties.ValidateOnEnterKey = true;
			this.comboDefaultPaymentType.SelectedValueChanged += new System.EventHandler( this.OnSelectedValueChanged );
			// 
			// PaymentTypeBinding
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.comboDefaultPaymentType );
			this.Controls.Add( this.checkEditDefault );
			this.Controls.Add( this.rgBindings );
			this.Name = "PaymentTypeBinding";
			((System.ComponentModel.ISupportInitialize)(this.rgBindings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMainView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcPaymentType)).EndInit();
			this.contextMenuStrip.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.checkEditDefault.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDefaultPaymentType.Properties)).EndInit();
			this.ResumeLayout( false );
		}

		#endregion

		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid rgBindings;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridMainView;
		private DevExpress.XtraGrid.Columns.GridColumn name;
		private DevExpress.XtraGrid.Columns.GridColumn paymentType;
		private Brarovo.UI.Common.RepositoryItemBrarovoCompletion rcPaymentType;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private DevExpress.XtraEditors.CheckEdit checkEditDefault;
		private DevExpress.XtraEditors.ComboBoxEdit comboDefaultPaymentType;
	}
}
