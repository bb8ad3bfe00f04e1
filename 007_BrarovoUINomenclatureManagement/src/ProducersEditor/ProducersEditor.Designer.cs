using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.NomenclatureManagement.ProducersEditor {
	partial class ProducersEditor {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			var resources = new System.ComponentModel.ComponentResourceManager( typeof( ProducersEditor ) );
			this.popupContainerProducer = new DevExpress.XtraEditors.PopupContainerEdit();
			this.popupContainerControlProducer = new DevExpress.XtraEditors.PopupContainerControl();
			this.gridControlProducer = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnKpp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSupplierType = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerProducer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControlProducer)).BeginInit();
			this.popupContainerControlProducer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlProducer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// popupContainerProducer
			// 
			resources.ApplyResources( this.popupContainerProducer, "popupContainerProducer" );
			this.popupContainerProducer.Name = "popupContainerProducer";
			this.popupContainerProducer.Properties.AutoHeight = ( (bool)( resources.GetObject( "popupContainerProducer.Properties.AutoHeight" ) ) );
			this.popupContainerProducer.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines)( resources.GetObject( "popupContainerProducer.Properties.Buttons" ) ) ) )} );
			this.popupContainerProducer.Properties.NullValuePromptShowForEmptyValue = ( (bool)( resources.GetObject( "popupContainerProducer.Properties.NullValuePromptShowForEmptyValue" ) ) );
			this.popupContainerProducer.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
			this.popupContainerProducer.Properties.PopupControl = this.popupContainerControlProducer;
			this.popupContainerProducer.Properties.PopupSizeable = false;
			this.popupContainerProducer.Properties.ShowPopupCloseButton = false;
			this.popupContainerProducer.Properties.ShowPopupShadow = false;
			this.popupContainerProducer.EditValueChanged += new System.EventHandler( this.popupContainerProducer_EditValueChanged );
			this.popupContainerProducer.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler( this.popupContainerProducer_CustomDisplayText );
			this.popupContainerProducer.Resize += new System.EventHandler( this.popupContainerProducer_Resize );
			// 
			// popupContainerControlProducer
			// 
			this.popupContainerControlProducer.Controls.Add( this.gridControlProducer );
			resources.ApplyResources( this.popupContainerControlProducer, "popupContainerControlProducer" );
			this.popupContainerControlProducer.Name = "popupContainerControlProducer";
			// 
			// gridControlProducer
			// 
			this.gridControlProducer.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources( this.gridControlProducer, "gridControlProducer" );
			this.gridControlProducer.MainView = this.gridView;
			this.gridControlProducer.Name = "gridControlProducer";
			this.gridControlProducer.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView} );
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnKpp,
			this.gridColumnSupplierType} );
			this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridView.GridControl = this.gridControlProducer;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowColumnMoving = false;
			this.gridView.OptionsCustomization.AllowColumnResizing = false;
			this.gridView.OptionsCustomization.AllowFilter = false;
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView.OptionsCustomization.AllowSort = false;
			this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowColumnHeaders = false;
			this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler( this.gridView_RowClick );
			this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler( this.gridView_SelectionChanged );
			// 
			// gridColumnName
			// 
			resources.ApplyResources( this.gridColumnName, "gridColumnName" );
			this.gridColumnName.FieldName = "NameLocal";
			this.gridColumnName.Name = "gridColumnName";
			this.gridColumnName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// gridColumnKpp
			// 
			resources.ApplyResources( this.gridColumnKpp, "gridColumnKpp" );
			this.gridColumnKpp.FieldName = "AccountingReasonCode";
			this.gridColumnKpp.Name = "gridColumnKpp";
			// 
			// gridColumnSupplierType
			// 
			resources.ApplyResources(this.gridColumnSupplierType, "gridColumnSupplierType");
			this.gridColumnSupplierType.FieldName = "SupplierType";
			this.gridColumnSupplierType.Name = "gridColumnSupplierType";			
			// 
			// ProducersEditor
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.popupContainerProducer );
			this.Controls.Add( this.popupContainerControlProducer );
			this.Name = "ProducersEditor";
			( (System.ComponentModel.ISupportInitialize)( this.popupContainerProducer.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.popupContainerControlProducer ) ).EndInit();
			this.popupContainerControlProducer.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.gridControlProducer ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.gridView ) ).EndInit();
			this.ResumeLayout( false );
		}
		#endregion

		private DevExpress.XtraEditors.PopupContainerEdit popupContainerProducer;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerControlProducer;
		private DevExpress.XtraGrid.GridControl gridControlProducer;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private GridColumn gridColumnName;
		private GridColumn gridColumnSupplierType;
		private GridColumn gridColumnKpp;
	}
}
