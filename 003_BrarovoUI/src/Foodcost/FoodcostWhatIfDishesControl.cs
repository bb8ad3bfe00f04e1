/*
 * Shows a DevExpress banded grid of what-if records taken from the model's DataSource. In it the
 * user picks a product and a size through completion editors, types a manual price or markup, adds
 * rows for the checked product groups, deletes selected rows, and sends manual prices to an
 * independent price list tab. Assigning Model subscribes to its Changed event. Every change, and
 * the assignment itself, passes through ApplyModelChanges into the overridable
 * ApplyModelChangesCore, which rebinds the grid when DataSource is among the changes. The
 * constructor lays out the bands first and builds the completion models after that; the completion
 * filters read Model and the focused row each time they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using static Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridExtentions;

namespace Brarovo.UI.Foodcost
{
	public class FoodcostWhatIfDishesControl: XtraUserControl
	{
		/// <summary>
		/// Codes recognised by HandleErrorCode; each one opens the editor popup of the column that
		/// needs a value.
		/// </summary>
		private const int ErrorCodeProductIsEmpty = 4;
		private const int ErrorCodeProductSizeIsEmpty = 6;

		private FoodcostAbstractWhatIfSubModel model;
		private IContainer components;
		private TableLayoutPanel tableLayoutProductGroupPanel;
		private SimpleButton buttonAddGroup;
		private TableLayoutPanel tableLayoutSupplierPricePanel;
		protected SimpleButton buttonUseSupplierPrice;
		private BrarovoGrid gridMain;
		private TableLayoutPanel tableLayoutSettingsPanel;
		protected BrarovoBandedGridView gridViewMain;
		protected BandedGridColumn columnProduct;
		private BrarovoBandedGridColumn columnProductGroup;
		private BrarovoBandedGridColumn columnMainUnit;
		private BrarovoBandedGridColumn columnLastSupplier;
		private BrarovoBandedGridColumn columnLastPriceValue;
		private BrarovoBandedGridColumn columnAmount;
		private BrarovoBandedGridColumn columnManualPriceValue;
		private BrarovoBandedGridColumn columnManualPriceDelta;
		private BrarovoBandedGridColumn columnReentrance;
		private RepositoryItemBrarovoCompletion completionProduct;
		private RepositoryItemBrarovoTextEdit manualPriceEdit;
		private PopupMenu popupMenuGrid;
		private BarManager barManagerGrid;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		protected BarButtonItem barButtonAddAddictedDishes;
		protected BarButtonItem barButtonAddAllFromPriceList;
		private BarButtonItem barButtonDeleteSelected;
		private BrarovoBandedGridColumn columnLastMarkupValue;
		private BrarovoBandedGridColumn columnManualSumDelta;
		private LabelControl labelControlSupplierPrice;
		private LabelControl labelControlProductGroup;
		private RepositoryItemBrarovoTextEdit manualMarkupEdit;
		private BrarovoBandedGridColumn columnManualMarkupValue;
		protected LabelControl labelHeader;
		private ProductGroupSelector productGroupSelector;
		protected BrarovoCompletion completionSupplier;
		protected BarButtonItem barButtonToIndependentPrice;
		private GridBand gridbandProductGroup;
		protected GridBand gridBandProduct;
		protected GridBand gridBandProductSize;
		private BrarovoBandedGridColumn columnProductSize;
		private GridBand gridBandMeasureUnit;
		protected GridBand gridBandLastPriceSupplier;
		protected GridBand gridBandLastSupplier;
		private GridBand gridBandLastPrice;
		private GridBand gridBandLastPriceMarkup;
		private GridBand gridBandLastMarkup;
		private GridBand gridBandAmount;
		private GridBand gridBandManualPrice;
		private GridBand gridBandManualPriceMurkup;
		private GridBand gridBandManualMarkup;
		protected GridBand gridBandManualPriceDelta;
		private GridBand gridBandManualSumDelta;
		protected GridBand gridBandReentrance;
		private RepositoryItemBrarovoCompletion completionProductSize;
		/// <summary>
		/// Lavender backs the editable manual price and markup cells; Pink flags a row whose
		/// product has no size chosen yet.
		/// </summary>
		private readonly Color editableColumnColor = Color.Lavender;
		private readonly Color emptyProductSizeValueColor = Color.Pink;

		public FoodcostWhatIfDishesControl()
		{
			InitializeComponent();
			// HideValuesBands hides nine bands and InitView then shows five of them again, so the
			// order matters. The supplier, price delta and reentrance bands stay hidden unless an
			// override of InitView shows them.
			HideValuesBands();
			InitView();
			
			// In the designer the method stops here, before the currency captions and completion
			// models are set up.
			if( VsHelper.IsDesigntime ) {
				return;
			}

			SetGridCurrencySettings();
			InitCompletions();

			// Starts with no group checked, so the add-group button passes an empty set until the
			// user checks groups.
			this.productGroupSelector.CheckedGroups = Enumerable.Empty<ProductGroup>();
		}

		#region Props
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual FoodcostAbstractWhatIfSubModel Model
		{
			get { return this.model; }
			set
			{
				// Unsubscribes from the previous model first, so a replaced model no longer drives
				// this control.
				if( this.model != null ) {
					this.model.Changed -= this.Model_Changed;
				}

				this.model = value;
				// Passing null counts as every change kind, so the grid rebinds at once, to
				// nothing when value is null.
				ApplyModelChanges( null );

				if( this.model != null ) {
					this.model.Changed += this.Model_Changed;
				}
			}
		}

		/// <summary>
		/// Null when no row is focused.
		/// </summary>
		protected FoodcostWhatIfGridRecord FocusedRecord => this.gridViewMain.GetFocusedRow<FoodcostWhatIfGridRecord>();

		/// <summary>
		/// Keeps only rows that have a product, so blank rows are never deleted or sent to a price
		/// list.
		/// </summary>
		protected FoodcostWhatIfGridRecord[] SelectedRecords
			=> this.gridViewMain.GetSelectedRecords<FoodcostWhatIfGridRecord>().Where( delegate ( FoodcostWhatIfGridRecord record ) { return record != null && record.HasProduct; } ).ToArray();

		private IEnumerable<ProductGroup> SelectedGroups => this.productGroupSelector.CheckedGroups;
		#endregion

		#region Public & Protected & Private method's
		public virtual void HandleErrorCode( int errorCode )
		{
			// Codes other than the two constants are ignored.
			switch( errorCode ) {
				case ErrorCodeProductIsEmpty:
					ShowColumnPopup( columnProduct );
					break;
				case ErrorCodeProductSizeIsEmpty:
					ShowColumnPopup( columnProductSize );
					break;
			}
		}

		public GridView GetGridViewForExcelExport()
		{
			return this.gridViewMain;
		}

		protected void ShowColumnPopup( GridColumn column )
		{
			this.gridViewMain.FocusedColumn = column;
			this.gridViewMain.ShowEditor();
			( (LookUpEdit)this.gridViewMain.ActiveEditor )?.ShowPopup();
		}

		protected void ApplyModelChanges( ISet<FoodcostWhatIfSubChange> changes )
		{
			// A null set is widened to a set holding every FoodcostWhatIfSubChange value.
			this.ApplyModelChangesCore( changes ?? EnumUtils.GetValues<FoodcostWhatIfSubChange>().ToHashSet() );
		}

		protected virtual void ApplyModelChangesCore( ICollection<FoodcostWhatIfSubChange> changes )
		{
			// The base class reacts to DataSource alone; overrides handle the other change kinds.
			if( changes.Contains( FoodcostWhatIfSubChange.DataSource ) ) {
				this.gridMain.DataSource = this.Model?.DataSource;
				this.gridMain.RefreshDataSource();
			}
		}

		protected virtual void InitView()
		{
			// Shows the markup bands that HideValuesBands just hid, and hides the supplier price
			// label, button and completion.
			new []{ this.gridBandLastPriceMarkup, this.gridBandLastMarkup, this.gridBandManualPriceMurkup, this.gridBandManualMarkup, this.gridBandManualSumDelta }
				.ForEach( band => band.Visible = true );

			this.labelControlSupplierPrice.Visible = this.buttonUseSupplierPrice.Visible = this.completionSupplier.Visible = false;

			// Moves the last-price and manual-price bands under their markup parent bands and puts
			// each at index 0, so price comes before markup.
			this.gridBandLastPriceMarkup.Children.Add( this.gridBandLastPrice );
			this.gridBandManualPriceMurkup.Children.Add( this.gridBandManualPrice );
			
			this.gridBandLastPriceMarkup.Children.MoveTo( 0, this.gridBandLastPrice );
			this.gridBandManualPriceMurkup.Children.MoveTo( 0, this.gridBandManualPrice );
		}

		protected virtual bool FilterCompletionProducts( Product product )
		{
			// Rejects products when there is no model, when the product is deleted, or when its
			// type is not one the model allows.
			if( Model == null || product.Deleted || !Model.ProductTypes.Contains( product.Type ) ) {
				return false;
			}

			// A product that no row uses yet is always offered.
			if( Model.HasEmptyDataSource || Model.DataSource.All( record => !Equals( record.Product, product ) ) ) {
				return true;
			}

			// A product already in the grid is offered again only if its size scale still has an
			// unused size. With sizes S, M and L and rows for S and M, L is left, so the product
			// stays listed. With all three used it is hidden.
			return product.ScaleOfProductOrModifierSchema != null && GetAvailableSizes( product ).Any();
		}

		private bool FilterCompletionProductSize( ProductSize size )
		{
			// Sizes are worked out for the focused row's product. That row's own size counts as
			// applied, so it is not offered again.
			return GetAvailableSizes( FocusedRecord?.Product ).Contains( size );
		}
		
		private IEnumerable<ProductSize> GetAvailableSizes( Product product )
		{
			// A missing product or a product without a size scale yields no sizes.
			if( product?.ScaleOfProductOrModifierSchema == null) {
				return Enumerable.Empty<ProductSize>();
			}
			
			return product.ScaleOfProductOrModifierSchema
				.GetSizes( product )
				.Except( GetAppliedSizes( product ) );
		}

		private IEnumerable<ProductSize> GetAppliedSizes( Product product )
		{
			if( Model == null ) {
				return Enumerable.Empty<ProductSize>();
			}
			
			// Collects the size of every row holding this product, including null for rows where
			// no size is set.
			return Model.DataSource
				.Where( record => Equals( record.Product, product ) ).Select( record => record.ProductSize );
		}

		private void DeleteRecords( IReadOnlyCollection<FoodcostWhatIfGridRecord> records )
		{
			if( Model == null || Model.HasEmptyDataSource ) {
				return;
			}
			
			// True for two or more records, false for one or none, and null when records is null.
			bool? ignoreQuestion = records?.Count > 1;

			// When the user declines, the method returns and the model is not touched.
			bool isDeleteCancelled = !GuiUtil.ShowDeleteMessageBox(this, ignoreQuestion) ;
			if ( isDeleteCancelled )
        		return;
        	
			Model?.DeleteRecords(records);
		}

		private void HideValuesBands()
		{
			new[] {
				this.gridBandLastPriceSupplier, this.gridBandLastSupplier,
				this.gridBandManualPriceDelta, this.gridBandReentrance,
				this.gridBandLastPriceMarkup, this.gridBandLastMarkup,
				 this.gridBandManualPriceMurkup, this.gridBandManualMarkup, this.gridBandManualSumDelta
			}.ForEach( band => band.Visible = false );
		}

		private void SetGridCurrencySettings()
		{
			// Currency captions go on both the bands and the value columns for last price, manual
			// price and both deltas.
			this.gridMain.SetDefaultCurrencyCaption( this.gridBandLastPrice );

			this.gridMain.SetDefaultCurrencyCaption( this.gridBandManualPriceDelta );
			this.gridMain.SetDefaultCurrencyCaption( this.columnManualPriceDelta );

			this.gridMain.SetDefaultCurrencyCaption( this.gridBandManualSumDelta );
			this.gridMain.SetDefaultCurrencyCaption( this.columnManualSumDelta );

			this.gridMain.SetDefaultCurrencyCaption( this.gridBandManualPrice );
			this.gridMain.SetDefaultCurrencyCaption( this.columnManualPriceValue );

			// The manual price editor copies the column's format string after the caption calls,
			// so editing and display use the same format.
			this.manualPriceEdit.DisplayFormat.FormatString = this.columnManualPriceValue.DisplayFormat.FormatString;
			this.manualPriceEdit.EditFormat.FormatString = this.columnManualPriceValue.DisplayFormat.FormatString;
		}

		private void InitCompletions()
		{
			var model = BrarovoCompletionModels.INSTANCE.CreateProduct();
			// Every product candidate passes FilterCompletionProducts, which reads the current
			// rows each time it runs.
			model.AddHardFilter( string.Empty, this.FilterCompletionProducts );
			model.AddSortOrder( new GoodPreparedDishModiferSortOrder() );
			
			this.completionProduct.DataModel = model;
			
			// The lambda is evaluated when sizes are requested, so the list follows whichever row
			// is focused.
			var sizeModel = BrarovoCompletionModels.INSTANCE.CreateProductSizes( () => this.FocusedRecord?.Product );
			sizeModel.AddHardFilter( string.Empty, this.FilterCompletionProductSize );
			
			this.completionProductSize.DataModel = sizeModel;
		}
		
		/// <summary>
		/// Records are keyed by product; when several rows share a product, the first row's price is
		/// sent. A row without a manual price is sent as 0. An open price list tab is reused and brought
		/// forward; otherwise a new one is opened.
		/// </summary>
		private static void AddToIndependentPriceList( IEnumerable<FoodcostWhatIfGridRecord> records )
		{
			// Example: rows for product A with prices 10 and 12, and a row for B with no price,
			// give {A: 10, B: 0}.
			var productPriceList = records.GroupBy( record => record.Product )
				.ToDictionary( group => group.Key, group => group.First().ManualPrice.Value.GetValueOrDefault() );

			const string controlId = nameof( IndependentPriceListControl );
			// If the tab exists but holds some other control, the code falls through and a new
			// control is added by id.
			if( TabManager.INSTANCE.ContainsTab( controlId ) ) {
				if( TabManager.INSTANCE.GetControlById( controlId ) is IndependentPriceListControl control ) {
					control.ApplyToPriceList( productPriceList );
					TabManager.INSTANCE.SelectPageById( controlId );
					return;
				}
			}

			var priceListControl = new IndependentPriceListControl();
			priceListControl.ApplyToPriceList( productPriceList );
			TabManager.INSTANCE.AddOrSelectPage( priceListControl,
				Resources.FoodcostIndependentPriceList,
				controlId,
				Common.ControlExtentions.ControlExtensions.CheckForClose );
		}

		private void BarButtonToIndependentPrice_ItemClick( object sender, ItemClickEventArgs e )
		{
			AddToIndependentPriceList( SelectedRecords );
		}

		private void BarButtonDeleteSelected_ItemClick( object sender, ItemClickEventArgs e )
		{
			DeleteRecords( SelectedRecords );
		}

		
		protected virtual void PopupMenuGrid_BeforePopup( object sender, CancelEventArgs e )
		{
			// Delete is enabled when the focused row has a product or any selected row does.
			var isSelectedRecordExists = ( ( this.FocusedRecord != null && this.FocusedRecord.HasProduct ) || this.SelectedRecords.Any() );

			barButtonDeleteSelected.Enabled = isSelectedRecordExists;
		}
		#endregion

		#region Event handlers
		private void Model_Changed( object sender, EventArgs<ISet<FoodcostWhatIfSubChange>> e )
		{
			ApplyModelChanges( e.Value );
		}

		private void GridViewMain_CustomDrawFooterCell( object sender, FooterCellCustomDrawEventArgs e )
		{
			if( e.Column.In( this.columnManualPriceDelta, this.columnManualSumDelta ) ) {
				// The second argument is true only for the price delta column, so the two delta
				// footers are coloured by different rules.
				e.Appearance.ForeColor = ( (decimal?)e.Info.Value ).ValueForeColor( e.Column.Equals( this.columnManualPriceDelta ) );
			}
		}

		private void GridViewMain_ShowingEditor( object sender, CancelEventArgs e )
		{
			var record = this.FocusedRecord;

			// With no focused record, e.Cancel is left as the grid set it.
			if( record == null ) {
				return;
			}

			// Only four columns can be edited: product when the record allows it, size when the
			// product has a size scale, and manual price and markup once a product is set. Every
			// other column is read-only.
			if( this.gridViewMain.FocusedColumn.Equals( this.columnProduct ) ) {
				e.Cancel = !record.IsProductEditable;
			}
			else if( this.gridViewMain.FocusedColumn.Equals( this.columnProductSize ) ) {
				e.Cancel = !record.HasProduct || record.Product.ScaleOfProductOrModifierSchema == null;
			}
			else if( this.gridViewMain.FocusedColumn.In( this.columnManualPriceValue, this.columnManualMarkupValue ) ) {
				e.Cancel = !record.HasProduct;
			}
			else {
				e.Cancel = true;
			}
		}

		private void GridViewMain_MouseUp( object sender, MouseEventArgs e ) {
			var hitInfo = this.gridViewMain.CalcHitInfo( e.Location );

			// A left click only changes the sort order. Any other button opens the context menu,
			// and only over a row.
			if( e.Button.IsLeft() ) {
				this.gridViewMain.ChangeSortOrder( e.Location );
				return;
			}

			if( hitInfo.InRow ) {
				this.popupMenuGrid.ShowPopup( Control.MousePosition );
			}
		}

		private void GridViewMain_RowCellStyle( object sender, RowCellStyleEventArgs e )
		{
			var isRowSelected = this.gridViewMain.IsRowSelected( e.RowHandle );
			
			if( e.Column.In( this.columnManualPriceValue, this.columnManualMarkupValue ) ) {
				// Selected rows keep the selection colour, except during Excel export, where
				// editable cells are always lavender.
				if( !isRowSelected || ExcelExport.IsExcelExporting ) {
					e.Appearance.BackColor = this.editableColumnColor;
				}
			}

			if( e.Column.In( this.columnManualPriceDelta, this.columnManualSumDelta ) ) {
				e.Appearance.ForeColor = ( (decimal?)e.CellValue ).ValueForeColor( e.Column.Equals( this.columnManualPriceDelta ) );
			}

			var record = this.gridViewMain.GetRow<FoodcostWhatIfGridRecord>( e.RowHandle );

			// Rows without a product are never flagged pink.
			if( record == null || !record.HasProduct ) {
				return;
			}

			if( e.Column == this.columnProductSize && record.ProductSizeNotSet ) {
				e.Appearance.BackColor = this.emptyProductSizeValueColor;
			}
		}

		private void GridViewMain_CustomColumnSort( object sender, CustomColumnSortEventArgs e )
		{
			var record1 = (FoodcostWhatIfGridRecord)e.RowObject1;
			var record2 = (FoodcostWhatIfGridRecord)e.RowObject2;

			// Rows without a product are ordered by sort direction rather than by value: 1 when
			// ascending and -1 when descending if the first row lacks one, mirrored for the
			// second. When both rows lack a product, the first branch decides.
			if( !record1.HasProduct ) {
				e.Result = e.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? 1 : -1;
			}
			else if( !record2.HasProduct ) {
				e.Result = e.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? -1 : 1;
			}
			else {
				// Values that are not comparable are compared by their display text, ordinally, so
				// case and culture are ignored.
				var comparableValue1 = e.Value1 as IComparable;
				if( comparableValue1 != null && e.Value2 is IComparable ) {
					e.Result = comparableValue1.CompareTo( e.Value2 );
				}
				else {
					var displayValue1 = this.gridViewMain.GetDisplayTextByColumnValue( e.Column, e.Value1 );
					var displayValue2 = this.gridViewMain.GetDisplayTextByColumnValue( e.Column, e.Value2 );
					e.Result = String.Compare( displayValue1, displayValue2, StringComparison.Ordinal );
				}
			}

			// Always set, so the grid's default comparison never runs for these columns.
			e.Handled = true;
		}

		private void ButtonAddGroup_Click( object sender, EventArgs e )
		{
			// Does nothing without a model; with no group checked it passes an empty set.
			this.Model?.AddNewRecordsBy( this.SelectedGroups );
		}

		private void ManualPriceEdit_EditValueChanging( object sender, ChangingEventArgs e )
		{
			// Rejects text that does not parse under invariant culture, and any negative value.
			// "12.5" is accepted and "-3" is refused.
			e.Cancel = !Decimal.TryParse( e.NewValue.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var value ) || value < 0;
		}

		private void TextEditForPositiveNumbers_KeyPress( object sender, KeyPressEventArgs e )
		{
			// Wired to both manual editors; the minus key is swallowed so a sign cannot be typed.
			e.Handled = e.KeyChar == '-';
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing && this.components != null ) {
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Every column uses custom sort mode, so sorting always goes through
		/// GridViewMain_CustomColumnSort. Three of the four menu buttons are set to never show,
		/// which leaves delete as the only visible item in the popup menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new ComponentResourceManager( typeof( FoodcostWhatIfDishesControl ) );
			var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
			var completionProductButtonAppearance = new SerializableAppearanceObject();
			var completionProductSizeButtonAppearance = new SerializableAppearanceObject();
			var completionSupplierButtonAppearance = new SerializableAppearanceObject();
			this.tableLayoutProductGroupPanel = new TableLayoutPanel();
			this.buttonAddGroup = new SimpleButton();
			this.tableLayoutSupplierPricePanel = new TableLayoutPanel();
			this.buttonUseSupplierPrice = new SimpleButton();
			this.gridMain = new BrarovoGrid();
			this.gridViewMain = new BrarovoBandedGridView();
			this.gridbandProductGroup = new GridBand();
			this.columnProductGroup = new BrarovoBandedGridColumn();
			this.gridBandProduct = new GridBand();
			this.columnProduct = new BandedGridColumn();
			this.completionProduct = new RepositoryItemBrarovoCompletion();
			this.gridBandProductSize = new GridBand();
			this.columnProductSize = new BrarovoBandedGridColumn();
			this.completionProductSize = new RepositoryItemBrarovoCompletion();
			this.gridBandMeasureUnit = new GridBand();
			this.columnMainUnit = new BrarovoBandedGridColumn();
			this.gridBandLastPriceSupplier = new GridBand();
			this.gridBandLastSupplier = new GridBand();
			this.columnLastSupplier = new BrarovoBandedGridColumn();
			this.gridBandLastPrice = new GridBand();
			this.columnLastPriceValue = new BrarovoBandedGridColumn();
			this.gridBandLastPriceMarkup = new GridBand();
			this.gridBandLastMarkup = new GridBand();
			this.columnLastMarkupValue = new BrarovoBandedGridColumn();
			this.gridBandAmount = new GridBand();
			this.columnAmount = new BrarovoBandedGridColumn();
			this.gridBandManualPrice = new GridBand();
			this.columnManualPriceValue = new BrarovoBandedGridColumn();
			this.manualPriceEdit = new RepositoryItemBrarovoTextEdit();
			this.gridBandManualPriceMurkup = new GridBand();
			this.gridBandManualMarkup = new GridBand();
			this.columnManualMarkupValue = new BrarovoBandedGridColumn();
			this.manualMarkupEdit = new RepositoryItemBrarovoTextEdit();
			this.gridBandManualPriceDelta = new GridBand();
			this.columnManualPriceDelta = new BrarovoBandedGridColumn();
			this.gridBandManualSumDelta = new GridBand();
			this.columnManualSumDelta = new BrarovoBandedGridColumn();
			this.gridBandReentrance = new GridBand();
			this.columnReentrance = new BrarovoBandedGridColumn();
			this.tableLayoutSettingsPanel = new TableLayoutPanel();
			this.labelControlSupplierPrice = new LabelControl();
			this.labelControlProductGroup = new LabelControl();
			this.labelHeader = new LabelControl();
			this.productGroupSelector = new ProductGroupSelector();
			this.completionSupplier = new BrarovoCompletion();
			this.barManagerGrid = new BarManager( this.components );
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.barButtonAddAddictedDishes = new BarButtonItem();
			this.barButtonAddAllFromPriceList = new BarButtonItem();
			this.barButtonDeleteSelected = new BarButtonItem();
			this.barButtonToIndependentPrice = new BarButtonItem();
			this.popupMenuGrid = new PopupMenu( this.components );
			( (ISupportInitialize)this.gridMain ).BeginInit();
			( (ISupportInitialize)this.gridViewMain ).BeginInit();
			( (ISupportInitialize)this.completionProduct ).BeginInit();
			( (ISupportInitialize)this.completionProductSize ).BeginInit();
			( (ISupportInitialize)this.manualPriceEdit ).BeginInit();
			( (ISupportInitialize)this.manualMarkupEdit ).BeginInit();
			this.tableLayoutSettingsPanel.SuspendLayout();
			( (ISupportInitialize)this.completionSupplier.Properties ).BeginInit();
			( (ISupportInitialize)this.barManagerGrid ).BeginInit();
			( (ISupportInitialize)this.popupMenuGrid ).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutProductGroupPanel
			// 
			resources.ApplyResources( this.tableLayoutProductGroupPanel, "tableLayoutProductGroupPanel" );
			this.tableLayoutProductGroupPanel.Name = "tableLayoutProductGroupPanel";
			// 
			// buttonAddGroup
			// 
			resources.ApplyResources( this.buttonAddGroup, "buttonAddGroup" );
			this.buttonAddGroup.Name = "buttonAddGroup";
			this.buttonAddGroup.Click += this.ButtonAddGroup_Click;
			// 
			// tableLayoutSupplierPricePanel
			// 
			resources.ApplyResources( this.tableLayoutSupplierPricePanel, "tableLayoutSupplierPricePanel" );
			this.tableLayoutSupplierPricePanel.Name = "tableLayoutSupplierPricePanel";
			// 
			// buttonUseSupplierPrice
			// 
			resources.ApplyResources( this.buttonUseSupplierPrice, "buttonUseSupplierPrice" );
			this.buttonUseSupplierPrice.Name = "buttonUseSupplierPrice";
			// 
			// gridMain
			// 
			this.gridMain.ColumnsRemovingAvailable = true;
			resources.ApplyResources( this.gridMain, "gridMain" );
			this.gridMain.MainView = this.gridViewMain;
			this.gridMain.MenuItemsFactory = defaultMenuItemsFactory;
			this.gridMain.Name = "gridMain";
			this.gridMain.RepositoryItems.AddRange( new RepositoryItem[] {
				this.completionProduct,
				this.manualPriceEdit,
				this.manualMarkupEdit,
				this.completionProductSize } );
			this.gridMain.RestoreLayout = true;
			this.gridMain.ShowAddMenuItem = false;
			this.gridMain.ShowClipboardMenu = false;
			this.gridMain.ShowContextMenu = false;
			this.gridMain.ShowDeleteMenuItem = false;
			this.gridMain.ShowEditMenuItem = false;
			this.gridMain.UseMultyColumnSortHelper = false;
			this.gridMain.ViewCollection.AddRange( new BaseView[] { this.gridViewMain } );
			// 
			// gridViewMain
			// 
			this.gridViewMain.Appearance.FocusedCell.BackColor = (Color)resources.GetObject( "gridViewMain.Appearance.FocusedCell.BackColor" );
			this.gridViewMain.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject( "gridViewMain.Appearance.FocusedCell.ForeColor" );
			this.gridViewMain.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewMain.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewMain.Appearance.FocusedRow.BackColor = (Color)resources.GetObject( "gridViewMain.Appearance.FocusedRow.BackColor" );
			this.gridViewMain.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject( "gridViewMain.Appearance.FocusedRow.ForeColor" );
			this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewMain.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject( "gridViewMain.Appearance.HideSelectionRow.BackColor" );
			this.gridViewMain.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject( "gridViewMain.Appearance.HideSelectionRow.ForeColor" );
			this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewMain.Appearance.HorzLine.BackColor = (Color)resources.GetObject( "gridViewMain.Appearance.HorzLine.BackColor" );
			this.gridViewMain.Appearance.HorzLine.ForeColor = (Color)resources.GetObject( "gridViewMain.Appearance.HorzLine.ForeColor" );
			this.gridViewMain.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewMain.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewMain.Appearance.OddRow.BackColor = (Color)resources.GetObject( "gridViewMain.Appearance.OddRow.BackColor" );
			this.gridViewMain.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.SelectedRow.BackColor = (Color)resources.GetObject( "gridViewMain.Appearance.SelectedRow.BackColor" );
			this.gridViewMain.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject( "gridViewMain.Appearance.SelectedRow.ForeColor" );
			this.gridViewMain.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewMain.Bands.AddRange( new GridBand[] {
				this.gridbandProductGroup,
				this.gridBandProduct,
				this.gridBandProductSize,
				this.gridBandMeasureUnit,
				this.gridBandLastPriceSupplier,
				this.gridBandLastPriceMarkup,
				this.gridBandAmount,
				this.gridBandManualPrice,
				this.gridBandManualPriceMurkup,
				this.gridBandManualPriceDelta,
				this.gridBandManualSumDelta,
				this.gridBandReentrance } );
			this.gridViewMain.Columns.AddRange( new BandedGridColumn[] {
				this.columnProductGroup,
				this.columnProduct,
				this.columnProductSize,
				this.columnMainUnit,
				this.columnLastSupplier,
				this.columnLastPriceValue,
				this.columnLastMarkupValue,
				this.columnAmount,
				this.columnManualPriceValue,
				this.columnManualMarkupValue,
				this.columnManualPriceDelta,
				this.columnManualSumDelta,
				this.columnReentrance } );
			this.gridViewMain.ExcelExportGridHeader = "Новые цены ингредиентов";
			this.gridViewMain.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.gridViewMain.GridControl = this.gridMain;
			this.gridViewMain.Name = "gridViewMain";
			this.gridViewMain.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
			this.gridViewMain.OptionsBehavior.FocusLeaveOnTab = true;
			this.gridViewMain.OptionsBehavior.ImmediateUpdateRowPosition = false;
			this.gridViewMain.OptionsFind.AlwaysVisible = true;
			this.gridViewMain.OptionsFind.FindDelay = 500;
			this.gridViewMain.OptionsFind.ShowCloseButton = false;
			this.gridViewMain.OptionsFind.ShowFindButton = false;
			this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
			this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
			this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewMain.OptionsPrint.EnableAppearanceOddRow = true;
			this.gridViewMain.OptionsPrint.PrintHeader = false;
			this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewMain.OptionsSelection.MultiSelect = true;
			this.gridViewMain.OptionsView.ColumnAutoWidth = false;
			this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewMain.OptionsView.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
			this.gridViewMain.OptionsView.ShowColumnHeaders = false;
			this.gridViewMain.OptionsView.ShowFooter = true;
			this.gridViewMain.OptionsView.ShowGroupPanel = false;
			this.gridViewMain.CustomDrawFooterCell += this.GridViewMain_CustomDrawFooterCell;
			this.gridViewMain.RowCellStyle += this.GridViewMain_RowCellStyle;
			this.gridViewMain.ShowingEditor += this.GridViewMain_ShowingEditor;
			this.gridViewMain.CustomColumnSort += this.GridViewMain_CustomColumnSort;
			this.gridViewMain.MouseUp += this.GridViewMain_MouseUp;
			// 
			// gridbandProductGroup
			// 
			this.gridbandProductGroup.AppearanceHeader.Options.UseTextOptions = true;
			this.gridbandProductGroup.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridbandProductGroup.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridbandProductGroup, "gridbandProductGroup" );
			this.gridbandProductGroup.Columns.Add( this.columnProductGroup );
			this.gridbandProductGroup.OptionsBand.AllowMove = false;
			this.gridbandProductGroup.VisibleIndex = 0;
			// 
			// columnProductGroup
			// 
			this.columnProductGroup.BoundedDataId = null;
			resources.ApplyResources( this.columnProductGroup, "columnProductGroup" );
			this.columnProductGroup.FieldName = "Group";
			this.columnProductGroup.Name = "columnProductGroup";
			this.columnProductGroup.SelectAllOnEnter = true;
			this.columnProductGroup.SortMode = ColumnSortMode.Custom;
			// 
			// gridBandProduct
			// 
			this.gridBandProduct.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandProduct.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandProduct.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandProduct, "gridBandProduct" );
			this.gridBandProduct.Columns.Add( this.columnProduct );
			this.gridBandProduct.OptionsBand.AllowMove = false;
			this.gridBandProduct.VisibleIndex = 1;
			// 
			// columnProduct
			// 
			resources.ApplyResources( this.columnProduct, "columnProduct" );
			this.columnProduct.ColumnEdit = this.completionProduct;
			this.columnProduct.FieldName = "Product";
			this.columnProduct.Name = "columnProduct";
			this.columnProduct.SortMode = ColumnSortMode.Custom;
			// 
			// completionProduct
			// 
			this.completionProduct.AddIfNotExists = false;
			this.completionProduct.AllowNullInput = DefaultBoolean.True;
			resources.ApplyResources( this.completionProduct, "completionProduct" );
			this.completionProduct.Buttons.AddRange( new EditorButton[] {
				new EditorButton( (ButtonPredefines)resources.GetObject( "completionProduct.Buttons" ) ),
				new EditorButton( (ButtonPredefines)resources.GetObject( "completionProduct.Buttons1" ),
					resources.GetString( "completionProduct.Buttons2" ),
					(int)resources.GetObject( "completionProduct.Buttons3" ),
					(bool)resources.GetObject( "completionProduct.Buttons4" ),
					(bool)resources.GetObject( "completionProduct.Buttons5" ),
					(bool)resources.GetObject( "completionProduct.Buttons6" ),
					(ImageLocation)resources.GetObject( "completionProduct.Buttons7" ),
					(Image)resources.GetObject( "completionProduct.Buttons8" ),
					new KeyShortcut( Keys.None ),
					completionProductButtonAppearance,
					resources.GetString( "completionProduct.Buttons9" ),
					resources.GetObject( "completionProduct.Buttons10" ),
					(SuperToolTip)resources.GetObject( "completionProduct.Buttons11" ),
					(bool)resources.GetObject( "completionProduct.Buttons12" ) ) } );
			this.completionProduct.CurrentObject = null;
			this.completionProduct.DataModel = null;
			this.completionProduct.DropDownRows = 13;
			this.completionProduct.ExactNameDeletedITemsShow = true;
			this.completionProduct.FirstColumnWidth = 20;
			this.completionProduct.HotTrackItems = false;
			this.completionProduct.ImmediatePopup = true;
			this.completionProduct.Name = "completionProduct";
			this.completionProduct.ShowAddButton = true;
			this.completionProduct.ShowEditButton = true;
			this.completionProduct.ShowFooter = false;
			this.completionProduct.ShowHeader = false;
			this.completionProduct.ShowPopupShadow = false;
			this.completionProduct.SortData = true;
			this.completionProduct.TextEditStyle = TextEditStyles.Standard;
			this.completionProduct.ValidateOnEnterKey = true;
			// 
			// gridBandProductSize
			// 
			this.gridBandProductSize.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandProductSize.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandProductSize.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandProductSize, "gridBandProductSize" );
			this.gridBandProductSize.Columns.Add( this.columnProductSize );
			this.gridBandProductSize.VisibleIndex = 2;
			// 
			// columnProductSize
			// 
			this.columnProductSize.BoundedDataId = null;
			resources.ApplyResources( this.columnProductSize, "columnProductSize" );
			this.columnProductSize.ColumnEdit = this.completionProductSize;
			this.columnProductSize.FieldName = "ProductSize";
			this.columnProductSize.Name = "columnProductSize";
			this.columnProductSize.SelectAllOnEnter = true;
			// 
			// completionProductSize
			// 
			this.completionProductSize.AddIfNotExists = false;
			this.completionProductSize.AllowNullInput = DefaultBoolean.True;
			resources.ApplyResources( this.completionProductSize, "completionProductSize" );
			this.completionProductSize.Buttons.AddRange( new EditorButton[] {
				new EditorButton( (ButtonPredefines)resources.GetObject( "completionProductSize.Buttons" ) ),
				new EditorButton( (ButtonPredefines)resources.GetObject( "completionProductSize.Buttons1" ),
					resources.GetString( "completionProductSize.Buttons2" ),
					(int)resources.GetObject( "completionProductSize.Buttons3" ),
					(bool)resources.GetObject( "completionProductSize.Buttons4" ),
					(bool)resources.GetObject( "completionProductSize.Buttons5" ),
					(bool)resources.GetObject( "completionProductSize.Buttons6" ),
					(ImageLocation)resources.GetObject( "completionProductSize.Buttons7" ),
					(Image)resources.GetObject( "completionProductSize.Buttons8" ),
					new KeyShortcut( Keys.None ),
					completionProductSizeButtonAppearance,
					resources.GetString( "completionProductSize.Buttons9" ),
					resources.GetObject( "completionProductSize.Buttons10" ),
					(SuperToolTip)resources.GetObject( "completionProductSize.Buttons11" ),
					(bool)resources.GetObject( "completionProductSize.Buttons12" ) ) } );
			this.completionProductSize.CurrentObject = null;
			this.completionProductSize.DataModel = null;
			this.completionProductSize.DropDownRows = 13;
			this.completionProductSize.ExactNameDeletedITemsShow = true;
			this.completionProductSize.FirstColumnWidth = 20;
			this.completionProductSize.HotTrackItems = false;
			this.completionProductSize.ImmediatePopup = true;
			this.completionProductSize.Name = "completionProductSize";
			this.completionProductSize.ShowAddButton = true;
			this.completionProductSize.ShowEditButton = true;
			this.completionProductSize.ShowFooter = false;
			this.completionProductSize.ShowHeader = false;
			this.completionProductSize.ShowPopupShadow = false;
			this.completionProductSize.SortData = true;
			this.completionProductSize.TextEditStyle = TextEditStyles.Standard;
			this.completionProductSize.ValidateOnEnterKey = true;
			// 
			// gridBandMeasureUnit
			// 
			this.gridBandMeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandMeasureUnit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandMeasureUnit.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandMeasureUnit, "gridBandMeasureUnit" );
			this.gridBandMeasureUnit.Columns.Add( this.columnMainUnit );
			this.gridBandMeasureUnit.OptionsBand.AllowMove = false;
			this.gridBandMeasureUnit.VisibleIndex = 3;
			// 
			// columnMainUnit
			// 
			this.columnMainUnit.BoundedDataId = null;
			resources.ApplyResources( this.columnMainUnit, "columnMainUnit" );
			this.columnMainUnit.FieldName = "MainUnit";
			this.columnMainUnit.Name = "columnMainUnit";
			this.columnMainUnit.SelectAllOnEnter = true;
			this.columnMainUnit.SortMode = ColumnSortMode.Custom;
			// 
			// gridBandLastPriceSupplier
			// 
			this.gridBandLastPriceSupplier.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandLastPriceSupplier.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandLastPriceSupplier.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandLastPriceSupplier, "gridBandLastPriceSupplier" );
			this.gridBandLastPriceSupplier.Children.AddRange( new GridBand[] {
				this.gridBandLastSupplier,
				this.gridBandLastPrice } );
			this.gridBandLastPriceSupplier.OptionsBand.AllowMove = false;
			this.gridBandLastPriceSupplier.VisibleIndex = 4;
			// 
			// gridBandLastSupplier
			// 
			this.gridBandLastSupplier.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandLastSupplier.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandLastSupplier.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandLastSupplier, "gridBandLastSupplier" );
			this.gridBandLastSupplier.Columns.Add( this.columnLastSupplier );
			this.gridBandLastSupplier.OptionsBand.AllowMove = false;
			this.gridBandLastSupplier.VisibleIndex = 0;
			// 
			// columnLastSupplier
			// 
			this.columnLastSupplier.BoundedDataId = null;
			resources.ApplyResources( this.columnLastSupplier, "columnLastSupplier" );
			this.columnLastSupplier.FieldName = "LastPriceSupplier";
			this.columnLastSupplier.Name = "columnLastSupplier";
			this.columnLastSupplier.SelectAllOnEnter = true;
			this.columnLastSupplier.SortMode = ColumnSortMode.Custom;
			// 
			// gridBandLastPrice
			// 
			this.gridBandLastPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandLastPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandLastPrice.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandLastPrice, "gridBandLastPrice" );
			this.gridBandLastPrice.Columns.Add( this.columnLastPriceValue );
			this.gridBandLastPrice.OptionsBand.AllowMove = false;
			this.gridBandLastPrice.VisibleIndex = 1;
			// 
			// columnLastPriceValue
			// 
			this.columnLastPriceValue.BoundedDataId = null;
			resources.ApplyResources( this.columnLastPriceValue, "columnLastPriceValue" );
			this.columnLastPriceValue.DisplayFormat.FormatType = FormatType.Numeric;
			this.columnLastPriceValue.FieldName = "LastPriceValue";
			this.columnLastPriceValue.Name = "columnLastPriceValue";
			this.columnLastPriceValue.SelectAllOnEnter = true;
			this.columnLastPriceValue.SortMode = ColumnSortMode.Custom;
			// 
			// gridBandLastPriceMarkup
			// 
			this.gridBandLastPriceMarkup.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandLastPriceMarkup.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandLastPriceMarkup.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandLastPriceMarkup, "gridBandLastPriceMarkup" );
			this.gridBandLastPriceMarkup.Children.AddRange( new GridBand[] { this.gridBandLastMarkup } );
			this.gridBandLastPriceMarkup.OptionsBand.AllowMove = false;
			this.gridBandLastPriceMarkup.VisibleIndex = 5;
			// 
			// gridBandLastMarkup
			// 
			this.gridBandLastMarkup.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandLastMarkup.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandLastMarkup.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandLastMarkup, "gridBandLastMarkup" );
			this.gridBandLastMarkup.Columns.Add( this.columnLastMarkupValue );
			this.gridBandLastMarkup.OptionsBand.AllowMove = false;
			this.gridBandLastMarkup.VisibleIndex = 0;
			// 
			// columnLastMarkupValue
			// 
			this.columnLastMarkupValue.BoundedDataId = null;
			resources.ApplyResources( this.columnLastMarkupValue, "columnLastMarkupValue" );
			this.columnLastMarkupValue.DisplayFormat.FormatString = "p2";
			this.columnLastMarkupValue.DisplayFormat.FormatType = FormatType.Numeric;
			this.columnLastMarkupValue.FieldName = "LastMarkupValue";
			this.columnLastMarkupValue.Name = "columnLastMarkupValue";
			this.columnLastMarkupValue.SelectAllOnEnter = true;
			this.columnLastMarkupValue.SortMode = ColumnSortMode.Custom;
			// 
			// gridBandAmount
			// 
			this.gridBandAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandAmount.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandAmount, "gridBandAmount" );
			this.gridBandAmount.Columns.Add( this.columnAmount );
			this.gridBandAmount.OptionsBand.AllowMove = false;
			this.gridBandAmount.VisibleIndex = 6;
			// 
			// columnAmount
			// 
			this.columnAmount.BoundedDataId = null;
			resources.ApplyResources( this.columnAmount, "columnAmount" );
			this.columnAmount.DisplayFormat.FormatString = "n3";
			this.columnAmount.DisplayFormat.FormatType = FormatType.Numeric;
			this.columnAmount.FieldName = "Amount";
			this.columnAmount.Name = "columnAmount";
			this.columnAmount.SelectAllOnEnter = true;
			this.columnAmount.SortMode = ColumnSortMode.Custom;
			// 
			// gridBandManualPrice
			// 
			this.gridBandManualPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandManualPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandManualPrice.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources( this.gridBandManualPrice, "gridBandManualPrice" );
			this.gridBandManualPrice.Columns.Add( this.columnManualPriceValue );
			this.gridBandManualPrice.OptionsBand.AllowMove = false;
			this.gridBandManualPrice.VisibleIndex = 7;
			// 
			// columnManualPriceValue
			// 
			this.columnManualPriceValue.BoundedDataId = null;
			resources.ApplyResources( this.columnManualPriceValue, "columnManualPriceValue" );
			this.columnManualPriceValue.ColumnEdit = this.manualPriceEdit;
			this.columnManualPriceValue.DisplayFormat.FormatType = FormatType.Numeric;
			this.columnManualPriceValue.FieldName = "ManualPrice.Value";
			this.columnManualPriceValue.Name = "columnManualPriceValue";
			this.columnManualPriceValue.SelectAllOnEnter = true;
			this.columnManualPriceValue.SortMode = ColumnSortMode.Custom;
			// 
			// manualPriceEdit
			// 
			this.manualPriceEdit.AllowNegativNumber = false;
			resources.ApplyResources( this.manualPriceEdit, "manualPriceEdit" );
			this.manualPriceEdit.DataType = DataType.Sum;
			this.manualPriceEdit.DisplayFormat.FormatType = FormatType.Numeric;
			this.manualPriceEdit.EditFormat.FormatType = FormatType.Numeric;
			this.manualPriceEdit.Mask.EditMask = resources.GetString( "manualPriceEdit.Mask.EditMask" );
			this.manualPriceEdit.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject( "manualPriceEdit.Mask.MaskType" );
			this.manualPriceEdit.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject( "manualPriceEdit.Mask.UseMaskAsDisplayFormat" );
			this.manualPriceEdit.MinDecimalValue = new decimal( new int[] { 0, 0, 0, 0 } );
			this.manualPriceEdit.Name = "manualPriceEdit";
			this.manualPriceEdit.EditValueChanging += this.ManualPriceEdit_EditValueChanging;
			this.manualPriceEdit.KeyPress += this.TextEditForPositiveNumbers_KeyPress;
			// 
			// gridBandManualPriceMurkup
			// 
			this.gridBandManualPriceMurkup.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandManualPriceMurkup.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandManualPriceMurkup.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandManualPriceMurkup, "gridBandManualPriceMurkup" );
			this.gridBandManualPriceMurkup.Children.AddRange( new GridBand[] { this.gridBandManualMarkup } );
			this.gridBandManualPriceMurkup.OptionsBand.AllowMove = false;
			this.gridBandManualPriceMurkup.VisibleIndex = 8;
			// 
			// gridBandManualMarkup
			// 
			this.gridBandManualMarkup.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandManualMarkup.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandManualMarkup.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandManualMarkup, "gridBandManualMarkup" );
			this.gridBandManualMarkup.Columns.Add( this.columnManualMarkupValue );
			this.gridBandManualMarkup.OptionsBand.AllowMove = false;
			this.gridBandManualMarkup.VisibleIndex = 0;
			// 
			// columnManualMarkupValue
			// 
			this.columnManualMarkupValue.BoundedDataId = null;
			resources.ApplyResources( this.columnManualMarkupValue, "columnManualMarkupValue" );
			this.columnManualMarkupValue.ColumnEdit = this.manualMarkupEdit;
			this.columnManualMarkupValue.DisplayFormat.FormatString = "p2";
			this.columnManualMarkupValue.DisplayFormat.FormatType = FormatType.Numeric;
			this.columnManualMarkupValue.FieldName = "ManualPrice.Markup";
			this.columnManualMarkupValue.Name = "columnManualMarkupValue";
			this.columnManualMarkupValue.SelectAllOnEnter = true;
			this.columnManualMarkupValue.SortMode = ColumnSortMode.Custom;
			// 
			// manualMarkupEdit
			// 
			this.manualMarkupEdit.AllowNegativNumber = false;
			resources.ApplyResources( this.manualMarkupEdit, "manualMarkupEdit" );
			this.manualMarkupEdit.DataType = DataType.Percent;
			this.manualMarkupEdit.DisplayFormat.FormatString = "p2";
			this.manualMarkupEdit.DisplayFormat.FormatType = FormatType.Numeric;
			this.manualMarkupEdit.EditFormat.FormatString = "p2";
			this.manualMarkupEdit.EditFormat.FormatType = FormatType.Numeric;
			this.manualMarkupEdit.Mask.EditMask = resources.GetString( "manualMarkupEdit.Mask.EditMask" );
			this.manualMarkupEdit.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject( "manualMarkupEdit.Mask.MaskType" );
			this.manualMarkupEdit.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject( "manualMarkupEdit.Mask.UseMaskAsDisplayFormat" );
			this.manualMarkupEdit.MinDecimalValue = new decimal( new int[] { 0, 0, 0, 0 } );
			this.manualMarkupEdit.Name = "manualMarkupEdit";
			this.manualMarkupEdit.KeyPress += this.TextEditForPositiveNumbers_KeyPress;
			// 
			// gridBandManualPriceDelta
			// 
			this.gridBandManualPriceDelta.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandManualPriceDelta.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandManualPriceDelta.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandManualPriceDelta, "gridBandManualPriceDelta" );
			this.gridBandManualPriceDelta.Columns.Add( this.columnManualPriceDelta );
			this.gridBandManualPriceDelta.OptionsBand.AllowMove = false;
			this.gridBandManualPriceDelta.VisibleIndex = 9;
			// 
			// columnManualPriceDelta
			// 
			this.columnManualPriceDelta.BoundedDataId = null;
			resources.ApplyResources( this.columnManualPriceDelta, "columnManualPriceDelta" );
			this.columnManualPriceDelta.DisplayFormat.FormatType = FormatType.Numeric;
			this.columnManualPriceDelta.FieldName = "ManualPrice.Delta";
			this.columnManualPriceDelta.Name = "columnManualPriceDelta";
			this.columnManualPriceDelta.SelectAllOnEnter = true;
			this.columnManualPriceDelta.SortMode = ColumnSortMode.Custom;
			this.columnManualPriceDelta.Summary.AddRange( new GridSummaryItem[] {
				new GridColumnSummaryItem( (DevExpress.Data.SummaryItemType)resources.GetObject( "columnManualPriceDelta.Summary" ),
					resources.GetString( "columnManualPriceDelta.Summary1" ),
					resources.GetString( "columnManualPriceDelta.Summary2" ) ) } );
			// 
			// gridBandManualSumDelta
			// 
			this.gridBandManualSumDelta.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandManualSumDelta.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandManualSumDelta.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandManualSumDelta, "gridBandManualSumDelta" );
			this.gridBandManualSumDelta.Columns.Add( this.columnManualSumDelta );
			this.gridBandManualSumDelta.OptionsBand.AllowMove = false;
			this.gridBandManualSumDelta.VisibleIndex = 10;
			// 
			// columnManualSumDelta
			// 
			this.columnManualSumDelta.BoundedDataId = null;
			resources.ApplyResources( this.columnManualSumDelta, "columnManualSumDelta" );
			this.columnManualSumDelta.DisplayFormat.FormatType = FormatType.Numeric;
			this.columnManualSumDelta.FieldName = "ManualPrice.DeltaSum";
			this.columnManualSumDelta.Name = "columnManualSumDelta";
			this.columnManualSumDelta.SelectAllOnEnter = true;
			this.columnManualSumDelta.SortMode = ColumnSortMode.Custom;
			this.columnManualSumDelta.Summary.AddRange( new GridSummaryItem[] {
				new GridColumnSummaryItem( (DevExpress.Data.SummaryItemType)resources.GetObject( "columnManualSumDelta.Summary" ),
					resources.GetString( "columnManualSumDelta.Summary1" ),
					resources.GetString( "columnManualSumDelta.Summary2" ) ) } );
			// 
			// gridBandReentrance
			// 
			this.gridBandReentrance.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandReentrance.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBandReentrance.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources( this.gridBandReentrance, "gridBandReentrance" );
			this.gridBandReentrance.Columns.Add( this.columnReentrance );
			this.gridBandReentrance.OptionsBand.AllowMove = false;
			this.gridBandReentrance.VisibleIndex = 11;
			// 
			// columnReentrance
			// 
			this.columnReentrance.BoundedDataId = null;
			resources.ApplyResources( this.columnReentrance, "columnReentrance" );
			this.columnReentrance.FieldName = "Reentrance";
			this.columnReentrance.Name = "columnReentrance";
			this.columnReentrance.SelectAllOnEnter = true;
			this.columnReentrance.SortMode = ColumnSortMode.Custom;
			// 
			// tableLayoutSettingsPanel
			// 
			resources.ApplyResources( this.tableLayoutSettingsPanel, "tableLayoutSettingsPanel" );
			this.tableLayoutSettingsPanel.Controls.Add( this.labelControlSupplierPrice, 0, 2 );
			this.tableLayoutSettingsPanel.Controls.Add( this.labelControlProductGroup, 0, 1 );
			this.tableLayoutSettingsPanel.Controls.Add( this.buttonUseSupplierPrice, 2, 2 );
			this.tableLayoutSettingsPanel.Controls.Add( this.buttonAddGroup, 2, 1 );
			this.tableLayoutSettingsPanel.Controls.Add( this.labelHeader, 0, 0 );
			this.tableLayoutSettingsPanel.Controls.Add( this.productGroupSelector, 1, 1 );
			this.tableLayoutSettingsPanel.Controls.Add( this.completionSupplier, 1, 2 );
			this.tableLayoutSettingsPanel.Name = "tableLayoutSettingsPanel";
			// 
			// labelControlSupplierPrice
			// 
			resources.ApplyResources( this.labelControlSupplierPrice, "labelControlSupplierPrice" );
			this.labelControlSupplierPrice.Name = "labelControlSupplierPrice";
			// 
			// labelControlProductGroup
			// 
			resources.ApplyResources( this.labelControlProductGroup, "labelControlProductGroup" );
			this.labelControlProductGroup.Name = "labelControlProductGroup";
			// 
			// labelHeader
			// 
			resources.ApplyResources( this.labelHeader, "labelHeader" );
			this.labelHeader.Appearance.Font = (Font)resources.GetObject( "labelHeader.Appearance.Font" );
			this.labelHeader.Appearance.Options.UseFont = true;
			this.tableLayoutSettingsPanel.SetColumnSpan( this.labelHeader, 2 );
			this.labelHeader.Name = "labelHeader";
			// 
			// productGroupSelector
			// 
			resources.ApplyResources( this.productGroupSelector, "productGroupSelector" );
			this.productGroupSelector.Name = "productGroupSelector";
			// 
			// completionSupplier
			// 
			this.completionSupplier.EnterMoveNextControl = true;
			resources.ApplyResources( this.completionSupplier, "completionSupplier" );
			this.completionSupplier.MenuManager = this.barManagerGrid;
			this.completionSupplier.Name = "completionSupplier";
			this.completionSupplier.Properties.AddIfNotExists = false;
			this.completionSupplier.Properties.Buttons.AddRange( new EditorButton[] {
				new EditorButton( (ButtonPredefines)resources.GetObject( "completionSupplier.Properties.Buttons" ) ),
				new EditorButton( (ButtonPredefines)resources.GetObject( "completionSupplier.Properties.Buttons1" ),
					resources.GetString( "completionSupplier.Properties.Buttons2" ),
					(int)resources.GetObject( "completionSupplier.Properties.Buttons3" ),
					(bool)resources.GetObject( "completionSupplier.Properties.Buttons4" ),
					(bool)resources.GetObject( "completionSupplier.Properties.Buttons5" ),
					(bool)resources.GetObject( "completionSupplier.Properties.Buttons6" ),
					(ImageLocation)resources.GetObject( "completionSupplier.Properties.Buttons7" ),
					(Image)resources.GetObject( "completionSupplier.Properties.Buttons8" ),
					new KeyShortcut( Keys.None ),
					completionSupplierButtonAppearance,
					resources.GetString( "completionSupplier.Properties.Buttons9" ),
					resources.GetObject( "completionSupplier.Properties.Buttons10" ),
					(SuperToolTip)resources.GetObject( "completionSupplier.Properties.Buttons11" ),
					(bool)resources.GetObject( "completionSupplier.Properties.Buttons12" ) ) } );
			this.completionSupplier.Properties.CurrentObject = null;
			this.completionSupplier.Properties.DataModel = null;
			this.completionSupplier.Properties.ExactNameDeletedITemsShow = true;
			this.completionSupplier.Properties.FirstColumnWidth = 20;
			this.completionSupplier.Properties.NullText = resources.GetString( "completionSupplier.Properties.NullText" );
			this.completionSupplier.Properties.ShowAddButton = true;
			this.completionSupplier.Properties.ShowEditButton = true;
			this.completionSupplier.Properties.SortData = true;
			// 
			// barManagerGrid
			// 
			this.barManagerGrid.DockControls.Add( this.barDockControlTop );
			this.barManagerGrid.DockControls.Add( this.barDockControlBottom );
			this.barManagerGrid.DockControls.Add( this.barDockControlLeft );
			this.barManagerGrid.DockControls.Add( this.barDockControlRight );
			this.barManagerGrid.Form = this;
			this.barManagerGrid.Items.AddRange( new BarItem[] {
				this.barButtonAddAddictedDishes,
				this.barButtonAddAllFromPriceList,
				this.barButtonDeleteSelected,
				this.barButtonToIndependentPrice } );
			this.barManagerGrid.MaxItemId = 4;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources( this.barDockControlTop, "barDockControlTop" );
			this.barDockControlTop.Manager = this.barManagerGrid;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources( this.barDockControlBottom, "barDockControlBottom" );
			this.barDockControlBottom.Manager = this.barManagerGrid;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources( this.barDockControlLeft, "barDockControlLeft" );
			this.barDockControlLeft.Manager = this.barManagerGrid;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources( this.barDockControlRight, "barDockControlRight" );
			this.barDockControlRight.Manager = this.barManagerGrid;
			// 
			// barButtonAddAddictedDishes
			// 
			resources.ApplyResources( this.barButtonAddAddictedDishes, "barButtonAddAddictedDishes" );
			this.barButtonAddAddictedDishes.Id = 0;
			this.barButtonAddAddictedDishes.Name = "barButtonAddAddictedDishes";
			this.barButtonAddAddictedDishes.Visibility = BarItemVisibility.Never;
			// 
			// barButtonAddAllFromPriceList
			// 
			resources.ApplyResources( this.barButtonAddAllFromPriceList, "barButtonAddAllFromPriceList" );
			this.barButtonAddAllFromPriceList.Id = 1;
			this.barButtonAddAllFromPriceList.Name = "barButtonAddAllFromPriceList";
			this.barButtonAddAllFromPriceList.Visibility = BarItemVisibility.Never;
			// 
			// barButtonDeleteSelected
			// 
			resources.ApplyResources( this.barButtonDeleteSelected, "barButtonDeleteSelected" );
			this.barButtonDeleteSelected.Id = 2;
			this.barButtonDeleteSelected.Name = "barButtonDeleteSelected";
			this.barButtonDeleteSelected.ItemClick += this.BarButtonDeleteSelected_ItemClick;
			// 
			// barButtonToIndependentPrice
			// 
			resources.ApplyResources( this.barButtonToIndependentPrice, "barButtonToIndependentPrice" );
			this.barButtonToIndependentPrice.Id = 3;
			this.barButtonToIndependentPrice.Name = "barButtonToIndependentPrice";
			this.barButtonToIndependentPrice.Visibility = BarItemVisibility.Never;
			this.barButtonToIndependentPrice.ItemClick += this.BarButtonToIndependentPrice_ItemClick;
			// 
			// popupMenuGrid
			// 
			this.popupMenuGrid.LinksPersistInfo.AddRange( new LinkPersistInfo[] {
				new LinkPersistInfo( this.barButtonAddAddictedDishes ),
				new LinkPersistInfo( this.barButtonAddAllFromPriceList ),
				new LinkPersistInfo( this.barButtonToIndependentPrice ),
				new LinkPersistInfo( this.barButtonDeleteSelected, true ) } );
			this.popupMenuGrid.Manager = this.barManagerGrid;
			this.popupMenuGrid.Name = "popupMenuGrid";
			this.popupMenuGrid.BeforePopup += this.PopupMenuGrid_BeforePopup;
			// 
			// FoodcostWhatIfDishesControl
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.tableLayoutProductGroupPanel );
			this.Controls.Add( this.gridMain );
			this.Controls.Add( this.tableLayoutSupplierPricePanel );
			this.Controls.Add( this.tableLayoutSettingsPanel );
			this.Controls.Add( this.barDockControlLeft );
			this.Controls.Add( this.barDockControlRight );
			this.Controls.Add( this.barDockControlBottom );
			this.Controls.Add( this.barDockControlTop );
			this.Name = "FoodcostWhatIfDishesControl";
			( (ISupportInitialize)this.gridMain ).EndInit();
			( (ISupportInitialize)this.gridViewMain ).EndInit();
			( (ISupportInitialize)this.completionProduct ).EndInit();
			( (ISupportInitialize)this.completionProductSize ).EndInit();
			( (ISupportInitialize)this.manualPriceEdit ).EndInit();
			( (ISupportInitialize)this.manualMarkupEdit ).EndInit();
			this.tableLayoutSettingsPanel.ResumeLayout( false );
			this.tableLayoutSettingsPanel.PerformLayout();
			( (ISupportInitialize)this.completionSupplier.Properties ).EndInit();
			( (ISupportInitialize)this.barManagerGrid ).EndInit();
			( (ISupportInitialize)this.popupMenuGrid ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion
	}
}
