/*
 * Edits one incoming store document in a Windows Forms control: header fields for number, date,
 * source store, destination store or account, conception and comment, plus a DevExpress grid bound
 * to a BindingList of IncomingDocumentRecord rows. OnSetData loads the document into the records
 * with IsSettingData raised so that header handlers stay quiet, appends one empty input row, and
 * installs a cost calculator that fills each row's unit and total cost. Grid edits pass through
 * CheckNewCellValue, which derives the unit, container, amounts and costs and adds a new empty row
 * once the last row gets a product. Header edits mark the editor changed and, when a derived
 * editor turns on NeedCalculateStoresBalance, reload store balances from the server. Saving calls
 * ValidateControlData and then FillDocument, which writes the header and only the rows that have a
 * product; a product-type filter hides rows and narrows the product completion lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Common.Services;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.DropDownMemo;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Container = Brarovo.Data.Container;

namespace Brarovo.UI
{
	/// <summary>
	/// Virtual members (store and conception data models, cost calculator, completion engines,
	/// balance need, product types, row generation) let a derived editor change the behaviour
	/// without touching the shared grid logic.
	/// </summary>
	public class IncomingDocumentsEditor : StoreDocumentEditor, IIncomingDocumentSetProduct, IBrarovoRefreshOkCancelApply, IFilterableByProductType
	{
		/// <summary>
		/// Raised by TryChangeTypeFilter; ValidateControlData uses it to widen the filter to every
		/// type and then restore it, so the checks also see rows that are hidden at the time.
		/// </summary>
		public virtual event Action<IEnumerable<ProductType>> RequestToChangeTypes;

		/// <summary>
		/// Grid context-menu entries; the constructor adds them to gridStoreForm.ContextMenuItems
		/// and wires their Click handlers.
		/// </summary>
		private readonly ToolStripMenuItem itemDelete = new ToolStripMenuItem( Resources.IncomingDocumentsEditorDelete );
		protected readonly ToolStripMenuItem itemGoodsMove = new ToolStripMenuItem( Resources.IncomingDocumentsEditorGoodsMove );
		private readonly ToolStripMenuItem itemIngredientEntryReport = new ToolStripMenuItem(Resources.IncomingDocumentsEditorIngredientEntryReportMI);
		private readonly ToolStripMenuItem itemRefresh = new ToolStripMenuItem( Resources.IncomingDocumentsEditorRefresh );
		/// <summary>
		/// Grid data source: a record's list index is its data-source row index. After OnSetData
		/// and every product edit, the list ends with exactly one record that has no product, which
		/// serves as the input row.
		/// </summary>
		protected readonly BindingList<IncomingDocumentRecord > records = new BindingList<IncomingDocumentRecord >();
		protected readonly ToolStripSeparator separator = new ToolStripSeparator();
		/// <summary>
		/// Starts as an empty calculator so that cost calls made before SetCosts have an object to
		/// use; SetCosts replaces it with the one from CreateCostPriceCalculator.
		/// </summary>
		protected IDocumentCostPriceCalculator<IncomingDocumentItem, IncomingDocumentRecord> costPriceCalculator =
			new EmptyCostCalculator<IncomingDocumentItem, IncomingDocumentRecord>();

		protected List<Account> accounts;

		/// <summary>
		/// Last balance loaded by UpdateStoreAmounts; completionProduct_EditValueChanged reuses it
		/// to fill rests without another server call.
		/// </summary>
		protected StoresProductsBalance balance;

		protected Dictionary<Product, EvaluableDecimalValue> costPrices = new Dictionary<Product, EvaluableDecimalValue>();

		/// <summary>
		/// Reads DocumentDate through a lambda at the moment it is used, so it always sees the
		/// current value of the date editor; passed to DocumentHelper.CheckIfProcess during
		/// validation.
		/// </summary>
		private readonly IConfirmableDocumentDateContainer confirmableDocumentDateContainer;
		/// <summary>
		/// Set by AssignDataModels; SetProductTypeFilter only rebuilds the completion models after
		/// this is true, because the engines are null until then.
		/// </summary>
		private bool isCompletionModelsAssigned;
		/// <summary>
		/// Builds the print-template commands listed under the Templates item of the actions menu.
		/// </summary>
		private readonly PrintTemplates.Core.TemplateCommandManager templateCommandManager;
		/// <summary>
		/// Templates submenu and its separator; BuildTemplatePopupMenu adds them to the actions
		/// menu once and refills the submenu each time it is opened.
		/// </summary>
		private readonly ToolStripMenuItem contextMenuItemTemplates;
		private readonly ToolStripSeparator contextMenuItemSeparator;

		protected Permission permissionAccount;

		protected Permission permissionStore;

		/// <summary>
		/// Engines are created in AssignDataModels and give the product, code and barcode
		/// completion lists, filtered by product type.
		/// </summary>
		private ICompletionModelEngine productBarcodeCompletionEngine;
		private ICompletionModelEngine productCompletionEngine;
		private ICompletionModelEngine productNumCompletionEngine;

		/// <summary>
		/// Product types currently shown; used by the row filter, by paste validation and to decide
		/// how the row-number column is computed.
		/// </summary>
		private HashSet<ProductType> productTypeFilter;

		protected List<Store> stores;

		#region Конструкторы, консумеры и обработчики

		/// <summary>
		/// Parameterless constructor used by the designer; it builds only the controls and wires no
		/// runtime handlers.
		/// </summary>
		protected IncomingDocumentsEditor()
		{
			InitializeComponent();
		}

		protected IncomingDocumentsEditor( DocumentType documentType ) : base( documentType )
		{
			InitializeComponent();
			// In the designer the rest of the setup is skipped, since it relies on permissions,
			// services and data models.
			if( VsHelper.IsDesigntime )
				return;

			// The refresh/OK/cancel/apply panel calls back into this editor through the
			// IBrarovoRefreshOkCancelApply methods near the end of the class.
			panelRefreshOkCancelApply.Invoker = this;
			SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true );
			UpdateStyles();
			productTypeFilterableTabControl.InitControl( this );

			// The Refresh menu item reuses the panel's refresh button, so both paths end in
			// OnBrarovoRefresh.
			itemRefresh.Click += (c, d) => panelRefreshOkCancelApply.ButtonRefresh.PerformClick();
			itemDelete.Click += itemDelete_Click;
			// The goods-move item ignores the last visible row (the empty input row) and rows
			// without a product, and needs a store to report on.
			itemGoodsMove.Click += ( c, d ) => {
				if( MainView.FocusedRowHandle == MainView.RowCount - 1 ) return;
				int i = MainView.GetDataSourceRowIndex( MainView.FocusedRowHandle );
				if( i < 0 ) return;
				if( records[ i ].Product != null && DetailMoveReportStore != null )
					StoreCommonInstance.INSTANCE.OpenDetailMoveReport( records[ i ].Product, DetailMoveReportStore, ClosePeriodUtil.GetClosePeriodEndDate( DetailMoveReportStore.GetDepartmentEntity() ), DocumentDate );
			};
			// Without the store-rest permission the move report item is disabled, and the two rest
			// columns are removed from the grid further down.
			itemGoodsMove.Enabled = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
			itemIngredientEntryReport.Click += itemIngredientEntryReport_Click;
			// Order of this array is the order the entries appear in the grid menu: delete,
			// refresh, separator, then the two reports.
			gridStoreForm.ContextMenuItems.AddRange( new ToolStripItem[] { itemDelete, itemRefresh, separator, itemGoodsMove, itemIngredientEntryReport } );
			// Barcode column is shown only when the document settings ask for barcodes.
			columnProductBarcode.Visible = DocumentHelper.UseBarcodesInDocuments;

			if( !Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser ) {
				MainView.Columns.Remove( restInStoreFromBefore );
				MainView.Columns.Remove( restInStoreToBefore );
			}

			gridStoreForm.SetDefaultCurrencyCaption( columnCostForOne );
			gridStoreForm.SetDefaultCurrencyCaption( columnCostWhole );

			// Clipboard hooks: after a paste, rows are normalized; after a cut, rows are
			// renumbered; before a paste, each record is checked against the product-type filter.
			gridStoreForm.Clipboard.AfterPasteFromClipBoard += Clipboard_AfterPasteFromClipBoard;
			gridStoreForm.Clipboard.AfterCuttingRecord += Clipboard_AfterCuttingRecord;
			gridStoreForm.Clipboard.IsValidPastedData += IsValidPastedDataByProduct;

			gridViewStoreForm.CellValueChanged += gvStoreForm_CellValueChanged;
			gridViewStoreForm.PopupMenuShowing += gvStoreForm_ShowGridMenu;
			gridViewStoreForm.RowCellStyle += gvStoreForm_RowCellStyle;
			gridViewStoreForm.CustomUnboundColumnData += gvStoreForm_CustomUnboundColumnData;
			gridViewStoreForm.KeyDown += gridViewStoreForm_KeyDown;
			gridViewStoreForm.CustomColumnSort += gridViewStoreForm_CustomColumnSort;
			gridViewStoreForm.FocusedDataRecordChanged += gridViewStoreForm_FocusedDataRecordChanged;
			gridViewStoreForm.ShowingEditor += gridViewStoreForm_ShowingEditor;
			gridViewStoreForm.CustomRowFilter += gridViewStoreForm_CustomRowFilter;
			dateEditDate.EditValueChanged += dateEditDate_EditValueChanged;

			checkEditProcessed.CheckedChanged += checkEditProcessed_CheckedChanged;
			buttonActions.Click += buttonActions_Click;
			textEditDocNum.EditValueChanged += textEditDocNum_EditValueChanged;
			brarovoCompletionStoreFrom.EditValueChanged += brarovoCompletionStore_EditValueChanged;
			brarovoCompletionStoreTo.EditValueChanged += brarovoCompletionStoreTo_EditValueChanged;
			toolStripMenuExcel.Click += toolStripMenuExcel_Click;
			completionProduct.EditValueChanged += completionProduct_EditValueChanged;
			completionCode.EditValueChanged += completionCode_EditValueChanged;
			brarovoCompletionBarcode.EditValueChanged += brarovoCompletionBarcode_EditValueChanged;
			// The size list depends on the product of the focused row, read through
			// GetFocusedProduct each time it is needed.
			repositoryItemProductSize.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductSizes( GetFocusedProduct );
			confirmableDocumentDateContainer = new ConfirmableDocumentDateContainer( () =>  DocumentDate  );
			// Template director receives this editor so that commands can read the document being
			// edited.
			templateCommandManager = new PrintTemplates.Core.TemplateCommandManager( new PrintTemplates.Core.TemplateDirector( this ) );
			contextMenuItemTemplates = new ToolStripMenuItem( Brarovo.GuiCommon.Properties.Resources.Templates );
			contextMenuItemSeparator = new ToolStripSeparator();
			gridViewStoreForm.ApplyFocusedCellCustomColor();
		}

		/// <summary>
		/// Accepts a pasted record only when it has a product whose type is in the current filter,
		/// so empty rows and rows of hidden types are rejected.
		/// </summary>
		private bool IsValidPastedDataByProduct(object obj) {
			var item = obj as IncomingDocumentRecord;
			return item != null && item.Product != null && productTypeFilter.Contains(item.Product.Type);
		}
        #endregion

        /// <inheritdoc/>
        public GridControl GridControl
		{
			get { return gridStoreForm; }
		}

		/// <inheritdoc/>
		public GridView MainView
		{
			get { return gridViewStoreForm; }
		}

		/// <inheritdoc/>
		public LabelControl SumLabel
		{
			get { return lableSum; }
		}

		/// <inheritdoc/>
		public CheckEdit CheckEditProcessed
		{
			get { return checkEditProcessed; }
		}

		/// <inheritdoc/>
		public string Caption { get; set; }

        /// <inheritdoc/>
		public TableLayoutPanel HeaderPanel
		{
			get { return tableLayoutPanleHeader; }
		}

		/// <inheritdoc/>
		public AbstractDocument BaseDocument { get; set; }

	    /// <inheritdoc />
	    public BindingList<IncomingDocumentRecord> Records {
	        get { return records; }
	    }

	    /// <summary>
	    /// Skips null entries and the empty input row; used to collect the products sent to server
	    /// queries.
	    /// </summary>
	    public IEnumerable<IncomingDocumentRecord> RecordsWithProduct => Records.Where( record => record !=null && record.Product != null );

		/// <summary>
		/// Caption used for a new document that has no caption of its own.
		/// </summary>
		protected virtual string DocumentTypeStr => DocumentManager.Properties.Resources.IncomingDocumentsEditorDocument;
		/// <summary>
		/// False here, so UpdateStoreAmounts and the balance refresh after a product change do
		/// nothing unless a derived editor overrides this.
		/// </summary>
		protected virtual bool NeedCalculateStoresBalance => false;
		/// <summary>
		/// Store used by the goods-move report; by default the source store, and null when the
		/// source editor holds no Store.
		/// </summary>
		protected virtual Store DetailMoveReportStore => brarovoCompletionStoreFrom.EditValue as Store;

		#region Свойства

		/// <inheritdoc />
		public DateTime DocumentDate {
			// Reads and writes the date editor directly; setting it raises
			// dateEditDate_EditValueChanged, which IsSettingData silences while loading.
			get { return dateEditDate.DateTime; }
			set { dateEditDate.DateTime = value; }
		}

		/// <inheritdoc />
		public Store StoreFrom {
			get { return brarovoCompletionStoreFrom.EditValue as Store; }
			set { brarovoCompletionStoreFrom.EditValue = value; }
		}

		/// <inheritdoc />
		public Store StoreTo {
			// StoreTo and AccountTo read the same editor; each getter returns null when the edit
			// value is not of its type.
			get { return brarovoCompletionStoreTo.EditValue as Store; }
			set { brarovoCompletionStoreTo.EditValue = value; }
		}

		/// <inheritdoc />
		public Account AccountTo {
			get { return brarovoCompletionStoreTo.EditValue as Account; }
			set { brarovoCompletionStoreTo.EditValue = value; }
		}

		/// <summary>
		/// Used for the closed-period check; the source store's department wins, the destination
		/// store's is used only when no source store is set, and the result is null when neither is
		/// a Store.
		/// </summary>
		protected DepartmentEntity DocumentDepartment {
			get {
				if( StoreFrom != null ) {
					return StoreFrom.GetDepartmentEntity();
				}
				return StoreTo == null ? null : StoreTo.GetDepartmentEntity();
			}
		}

		protected override BaseEdit DocumentNumberEdit {
			get { return textEditDocNum; }
		}

		protected override DropDownMemo DocumentCommentMemo {
			get { return memoExEditComment; }
		}

		protected override BrarovoCompletion DocumentConceptionCompetition {
			get { return brarovoCompletionConception; }
		}

	    /// <summary>
	    /// Both lists leave out RATE; a derived editor narrows them by overriding.
	    /// </summary>
	    public virtual IEnumerable<ProductType> DefaultProductTypes {
	        get { return ProductType.VALUES_NATIV.Where( pt => pt != ProductType.RATE); }
	    }

	    public virtual IEnumerable<ProductType> AvailableProductTypes {
	        get { return ProductType.VALUES_NATIV.Where( pt => pt != ProductType.RATE); }
	    }

	    /// <summary>
	    /// True only inside OnSetData; the header change handlers return early while it is set, so
	    /// loading a document neither marks it changed nor reloads balances for every field.
	    /// </summary>
	    protected bool IsSettingData { get; set; }

	    #endregion

		#region Методы

		#region Menu

		#region Templates
		/// <summary>
		/// Lets a derived editor adjust the actions menu each time it opens.
		/// </summary>
		private void contextMenuActions_Opening(object sender, CancelEventArgs cancelEventArgs) {
			OnContextMenuActionsOpening();
		}

		/// <summary>
		/// The three product completion repository items are disposed here along with the designer
		/// components.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				if (completionCode != null) {
					completionCode.Dispose();
				}
				if (brarovoCompletionBarcode != null) {
					brarovoCompletionBarcode.Dispose();
				}
				if (completionProduct != null) {
					completionProduct.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Show-transactions is enabled only for a saved document and is visible only when the user
		/// has both finance permissions.
		/// </summary>
		protected virtual void OnContextMenuActionsOpening() {
			toolStripMenuItemShowTransactions.Enabled = OpenedDocument != null;
			toolStripMenuItemShowTransactions.Visible = Permission.CAN_ACCESS_FINANCES.IsAllowedForCurrentUser && Permission.CAN_VIEW_CASH_BOOK.IsAllowedForCurrentUser;
		}

		protected virtual ICompletionDataModel CreateConceptionDataModel() {
			return BrarovoCompletionModels.INSTANCE.CreateAllConceptions( false, null );
		}

		protected virtual ICompletionDataModel CreateStoreFromDataModel() {
			return BrarovoCompletionModels.INSTANCE.CreateAnyStore();
		}

		/// <summary>
		/// By default the destination editor offers the same store list as the source editor.
		/// </summary>
		protected virtual ICompletionDataModel CreateStoreToDataModel() {
			return CreateStoreFromDataModel();
		}

		/// <summary>
		/// Ignores requests for another document; focuses the first record whose product id
		/// matches, turning its list index into a grid row handle, and does nothing when none
		/// matches.
		/// </summary>
		public void SetProduct( Guid documentId, Guid productId ) {
			if( OpenedDocument.Id != documentId )
				return;
			foreach( var record in records ) {
				if( record != null && record.Item != null && record.Item.Product != null && record.Item.Product.Id == productId ) {
					gridViewStoreForm.FocusedRowHandle = gridViewStoreForm.GetRowHandle( records.IndexOf( record ) );
					return;
				}
			}
		}

		/// <summary>
		/// IndexOf keeps the separator and Templates item from being added twice; the submenu is
		/// cleared and rebuilt on each opening and both are hidden when it ends up empty.
		/// </summary>
		private void BuildTemplatePopupMenu(ToolStripItemCollection menuItems) {
			if (menuItems.IndexOf(contextMenuItemTemplates) == -1) {
				menuItems.Add(contextMenuItemSeparator);
				menuItems.Add(contextMenuItemTemplates);
			}
			contextMenuItemTemplates.DropDownItems.Clear();
			OnBuildTemplatePopupMenu(contextMenuItemTemplates);
			contextMenuItemSeparator.Visible = contextMenuItemTemplates.HasDropDownItems;
			contextMenuItemTemplates.Visible = contextMenuItemTemplates.HasDropDownItems;
		}

		/// <summary>
		/// Without a template data provider the submenu stays empty; otherwise each command becomes
		/// a menu item that carries the command in its Tag.
		/// </summary>
		private void OnBuildTemplatePopupMenu(ToolStripMenuItem parentItem) {
			var dataProvider = GetTemplateDataProvider();
			if (dataProvider == null) {
				return;
			}
			var modelType = GetTemplateModelType();
			var commands = templateCommandManager.GetCommandsByType(modelType, dataProvider);
			foreach (var cmd in commands) {
				var item = new ToolStripMenuItem(cmd.Text) { Tag = cmd };
				item.Click += MenuItemClick;
				parentItem.DropDownItems.Add(item);
			}
		}

		/// <summary>
		/// Runs the command stored in the clicked item's Tag; clicks on items without a command do
		/// nothing.
		/// </summary>
		private void MenuItemClick(object sender, EventArgs e) {
			if (sender == null) return;
			var item = sender as ToolStripMenuItem;
			if (item == null || item.Tag == null) return;
			var cmd = item.Tag as ITemplateCommand;
			if (cmd == null) return;
			cmd.Execute();
		}
		#endregion

		#endregion

		#region Методы, обрабатывающие изменения

		private void memoExEditComment_EditValueChanged( object sender, EventArgs e ) {
			if( IsSettingData ) return;
			OnChanged();
		}

		/// <summary>
		/// Changing either store also reloads balances, because the rests shown depend on which
		/// stores are chosen.
		/// </summary>
		private void brarovoCompletionStore_EditValueChanged( object sender, EventArgs e ) {
			if( IsSettingData ) return;
			OnChanged();
			UpdateStoreAmounts();
		}

		private void brarovoCompletionStoreTo_EditValueChanged( object sender, EventArgs e ) {
			if( IsSettingData ) return;
			OnChanged();
			UpdateStoreAmounts();
		}

		private void textEditDocNum_EditValueChanged( object sender, EventArgs e ) {
			if( IsSettingData ) return;
			OnChanged();
		}

		/// <summary>
		/// The rests are read for the document date, so a date change reloads them as well.
		/// </summary>
		private void dateEditDate_EditValueChanged( object sender, EventArgs e ) {
			if( IsSettingData ) return;
			OnChanged();
			UpdateStoreAmounts();
		}

		private void brarovoCompletionConception_EditValueChanged( object sender, EventArgs e ) {
			if (IsSettingData) return;
			OnChanged();
		}

		/// <summary>
		/// For each pasted row: a missing unit takes the product's main unit, the amount becomes
		/// its absolute value (-5 turns into 5), and container amount and total cost are derived
		/// again. Renumbering, refresh and the change flag run only if at least one row was pasted.
		/// </summary>
		private void Clipboard_AfterPasteFromClipBoard(BrarovoClipboardOperationDataInfo e) {
			foreach (var index in e.DataIndexes) {
				if (records[index].Product != null && records[index].Unit == null) {
					records[index].Unit = records[index].Product.MainUnit;
				}
				records[index].Amount = Math.Abs(records[index].Amount);
				AmountChanged(records[index]);
			}

			if (e.DataIndexes.Count > 0) {
				UpdateItemsNumeration();
				gridViewStoreForm.RefreshData();
				OnChanged();
			}
		}
		
		/// <summary>
		/// A cut removes rows, so numbers are made consecutive again and the document is marked
		/// changed.
		/// </summary>
		private void Clipboard_AfterCuttingRecord(BrarovoClipboardOperationInfo obj) {
			UpdateItemsNumeration();
			gridViewStoreForm.RefreshData();
			OnChanged();
		}

		/// <summary>
		/// Enter moves to the next editable column, or to the product column of the next row.
		/// </summary>
		private void gridViewStoreForm_KeyDown( object sender, KeyEventArgs e ) {
			if( e.KeyCode == Keys.Return ) {
				FocusNextColumn( gridViewStoreForm.FocusedColumn );
			}
		}

		/// <summary>
		/// PostEditor commits the chosen product, which runs CheckNewCellValue; the focused row
		/// handle is saved and restored around it so focus stays on the edited row before moving to
		/// the next column. Rests are then refilled from the cached balance, so a product that is
		/// not in it gets a rest of 0.
		/// </summary>
		private void completionProduct_EditValueChanged( object sender, EventArgs e ) {
			int focusedRowHande = gridViewStoreForm.FocusedRowHandle;
			gridViewStoreForm.PostEditor();
			gridViewStoreForm.FocusedRowHandle = focusedRowHande;
			FocusNextColumn( columnProduct );

			if( NeedCalculateStoresBalance && ( brarovoCompletionStoreTo.EditValue is Store
			    || brarovoCompletionStoreFrom.EditValue is Store ) )
				UpdateBalances( StoreFrom, StoreTo, balance );
		}

		/// <summary>
		/// Fills the unbound number column. SequenceEqual compares in order, so the stored Number
		/// is shown only when the filter holds exactly the available types in the same order;
		/// otherwise the visible position is shown. With a filter hiding the second of three rows,
		/// the third row shows 2.
		/// </summary>
		private void gvStoreForm_CustomUnboundColumnData( object sender, CustomColumnDataEventArgs e ) {
			if( !e.IsGetData )
				return;
			if( e.Column == columnNumber ) {
				var rowHandle = gridViewStoreForm.GetRowHandle( e.ListSourceRowIndex );
				e.Value = productTypeFilter.SequenceEqual(AvailableProductTypes) && records.CheckIndex( e.ListSourceRowIndex )  ? records[ e.ListSourceRowIndex ].Number : rowHandle + 1;
			}
		}

		/// <summary>
		/// With the store-rest permission, non-negative amounts are black and negative ones crimson
		/// and bold. Cells are struck out when NeedStrikeOut reports the product or, for the
		/// package column, the container.
		/// </summary>
		protected virtual void RowCellStyle( RowCellStyleEventArgs e )
		{
			var record = gridViewStoreForm.GetRow<IncomingDocumentRecord>( e.RowHandle );
			if( record == null || record.Product == null )
				return;

			if( Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser ) {
				if( record.Amount >= 0 ) {
					e.Appearance.ForeColor = Color.Black;
				}
				else {
					e.Appearance.ForeColor = Color.Crimson;
					e.AddStyle( FontStyle.Bold );
				}
			}

			e.StrikeOutIf( e.NeedStrikeOut( record.Product ) || e.NeedStrikeOut( record.Container, columnPackageType ) );
		}

		/// <summary>
		/// Delete is enabled for a multi-row selection or when focus is not on the last (input)
		/// row, and only if there are at least two records and the document is editable; the
		/// clipboard menu appears only over a row.
		/// </summary>
		private void gvStoreForm_ShowGridMenu( object sender, PopupMenuShowingEventArgs e ) {
			gridStoreForm.ShowClipboardMenu = e.HitInfo.InRow;
			if( MainView != null && records != null ) {
				bool canDelete = MainView.SelectedRowsCount > 1 || MainView.FocusedRowHandle != MainView.RowCount - 1;
				canDelete &= records.Count > 1;
				canDelete &= CanEdit;
				itemDelete.Enabled = canDelete;
			}
		}

		/// <summary>
		/// Called after rows are deleted; by default just marks the document changed.
		/// </summary>
		protected virtual void OnDeleteItem() {
			OnChanged();
		}

		private void gvStoreForm_RowCellStyle( object sender, RowCellStyleEventArgs e ) {
			RowCellStyle( e );
		}

		/// <summary>
		/// The record is taken from the focused row, not from e.RowHandle.
		/// </summary>
		private void gvStoreForm_CellValueChanged( object sender, CellValueChangedEventArgs e ) {
			OnChanged();
			var record = gridViewStoreForm.GetRow<IncomingDocumentRecord>( gridViewStoreForm.FocusedRowHandle );
			CheckNewCellValue( e, record );
		}

		/// <summary>
		/// Обработчик изменения введенного значения в таблице  
		/// </summary>
		/// <param name="e">Параметры события - обработчика</param>
		protected virtual void CheckNewCellValue( CellValueChangedEventArgs e, IncomingDocumentRecord record)
		{
			// Rows without a product return here, so none of the product-based steps below run for
			// them.
			if( record.Product == null )
			{
				// Пустые строки документа являются неконсистентными.
				// 1. Единица измерения является копией поставляемого продукта.
				// Обнуляем её, чтобы значение нельзя было прочитать.
				// 2. Себестоимость за единицу и итоговая себестоимость предполагают наличие поставляемого продукта и его единицы измерения.
				// Обнуляем эти поля, чтобы значения были консистентными.
				// 3. Обнуляем амунт, т.к. на данный момент выявлена необходимость правки столбца Амунт в пустых строках. В следующих релизах это поведение может быть изменено.

				record.CostForOne = 0;
				record.CostWhole = 0;
				record.Amount = 0;

				return;
			}

			// Добавляем новую запись в документ, если после изменения строка существует
			if( e.RowHandle == gridViewStoreForm.RowCount - 1 ) AddEmptyRecord( records.Count );

			// Изменения, когда указываем единицу измерения
			if( Equals( e.Column, columnProduct ) || Equals( e.Column, columnProductBarcode ) || Equals( e.Column, columnProductCode) ) {
				if( record.Product != null ) {
					record.Unit = record.Product.MainUnit;
					// Choosing a product by name, code or barcode resets the unit to its main unit
					// and asks the calculator for new unit and total costs.
					record.CostForOne = costPriceCalculator.GetCostForOne( record ).Value.GetValueOrFakeDefault();
					record.CostWhole = costPriceCalculator.GetCostWhole( record ).Value.GetValueOrFakeDefault();
				}

				//При изменении номера продукта заполняем поле продукта, при изменении продукта заполняем поле номера
				if( e.Column.In( columnProduct, columnProductCode ) )
					SetContainer( record );
			}

			//Изменения, когда указываем количество
			if( Equals( e.Column, columnAmount ) ) {
				// An amount edit derives the container amount; a container or container-amount
				// edit derives the amount instead.
				AmountChanged( record );
			}
			else if( e.Column.FieldName == "ContainerAmount" || e.Column.FieldName == "Container" ) {
				ContainerAmountChanged( record );
			}

			// A new product or size resets the default size; every change that affects packaging
			// or size refreshes the amount factor.
			if( e.Column.In( columnProduct, columnProductCode, columnProductSize ) )
				record.SetDefaultProductSize();

			if( e.Column.In( columnProduct, columnProductCode, columnProductSize, columnPackageType, columnPackageAmount ) ) {
				record.UpdateAmountFactor();
			}

			// Total label is redrawn after every cell edit so it matches the row costs.
			SetSummaryLabelInfo();
		}

		/// <summary>
		/// Refills the shared package list for the product and picks its first entry, which
		/// SetPackage makes the main-unit container; a null product leaves the list unchanged.
		/// </summary>
		protected void SetContainer( IncomingDocumentRecord record )
		{
			SetPackage( record.Product );
			if( comboPackageType.Items.Count != 0 ) {
				record.Container = (Container)comboPackageType.Items[ 0 ];
			}
		}

		/// <summary>
		/// Container amount is the amount divided by the container size: Amount 12 with
		/// Container.Count 6 gives 2. Without a container, or with a size of 0, it becomes 0. The
		/// total cost is recalculated in both cases.
		/// </summary>
		protected virtual void AmountChanged( IncomingDocumentRecord record )
		{
			if( record.Container != null && record.Container.Count != 0)
			{
				record.ContainerAmount = record.Amount / record.Container.Count;
			}
			else
			{
				record.ContainerAmount = 0;
			}

			record.CostWhole = costPriceCalculator.GetCostWhole( record ).Value.GetValueOrFakeDefault();
		}

		/// <summary>
		/// Reverse of AmountChanged: amount is container size times container amount, rounded to 3
		/// decimals away from zero. Count 0.5 with ContainerAmount 3 gives 1.5; a product of 2.0005
		/// becomes 2.001.
		/// </summary>
		protected void ContainerAmountChanged( IncomingDocumentRecord record )
		{
			var container = record.Container;
			// переводим количество по новой упаковке в количество по основной единице измерения

			record.Amount = Math.Round( container.Count * record.ContainerAmount, 3, MidpointRounding.AwayFromZero );
			record.CostWhole = costPriceCalculator.GetCostWhole( record ).Value.GetValueOrFakeDefault();
		}

		/// <summary>
		/// Scans visible indices after the current column for the first editable column and opens
		/// its editor. If none is found, focus moves to the next row's product column, which is how
		/// Enter in the last editable cell starts the next line.
		/// </summary>
		private void FocusNextColumn( GridColumn column ) {
			bool foundNext = false;
			if( column.VisibleIndex < gridViewStoreForm.Columns.Count - 1 ) {
				for( int i = column.VisibleIndex + 1; i < gridViewStoreForm.Columns.Count; i++ ) {
					var newFocus = gridViewStoreForm.Columns.FirstOrDefault( col => col.VisibleIndex == i );
					if( newFocus != null && newFocus.OptionsColumn.AllowEdit ) {
						gridViewStoreForm.FocusedColumn = newFocus;
						gridViewStoreForm.ShowEditor();
						foundNext = true;
						break;
					}
				}
			}
			if( !foundNext ) {
				var newRowHandle = gridViewStoreForm.FocusedRowHandle + 1;
				gridViewStoreForm.ClearSelection();
				gridViewStoreForm.FocusedRowHandle = newRowHandle;
				gridViewStoreForm.FocusedColumn = columnProduct;
				gridViewStoreForm.ShowEditor();
			}
		}

		/// <summary>
		/// On a row without a product only the product, code and barcode columns can be edited, so
		/// amounts and packages cannot be entered before a product; handles below 0 are not
		/// checked.
		/// </summary>
		private void gridViewStoreForm_ShowingEditor( object sender, CancelEventArgs e ) {
			if( gridViewStoreForm.FocusedRowHandle < 0 || gridViewStoreForm.FocusedColumn.In( columnProduct, columnProductCode, columnProductBarcode))
				return;
			int index = gridViewStoreForm.GetDataSourceRowIndex( gridViewStoreForm.FocusedRowHandle );
			if( index >= 0 && records[ index ].Product == null )
				e.Cancel = true;
		}

		/// <summary>
		/// comboPackageType is one repository item shared by every row, so its items are refilled
		/// for the focused row's product each time focus moves to a data row.
		/// </summary>
		private void gridViewStoreForm_FocusedDataRecordChanged( object sender, FocusedDataRecordChangedEventArgs e ) {
			if( gridViewStoreForm.FocusedRowHandle >= 0 && gridViewStoreForm.GetDataSourceRowIndex(gridViewStoreForm.FocusedRowHandle) >= 0) {
				var record = gridViewStoreForm.GetRow<IncomingDocumentRecord>( gridViewStoreForm.FocusedRowHandle );
				if( record.Product != null ) {
					comboPackageType.Items.Clear();
					comboPackageType.Items.Add( Brarovo.Data.Container.GetMeasureUnitContainer( record.Product.MainUnit ) );
					foreach( var cont in record.Product.NonDeletedContainers )
						comboPackageType.Items.Add( cont );
				}
			}
		}
		#endregion

		/// <summary>
		/// Header lines for the export: legal entity, a blank line, then number, date, source and
		/// destination as shown in the editors; the legal entity name is empty when none is found.
		/// </summary>
		protected virtual ExcelExportParams GetExportParams()
		{
			return new ExcelExportParams
			{
                DataSource = gridStoreForm,
				Header = Caption,
				HeaderDetails = new[]
				{
				   string.Format( "{0}: {1}", Resources.JurPersonCaption, GetJurPerson() != null ? GetJurPerson().NameLocal : string.Empty ),
				   string.Empty,
				   string.Format( "{0} {1}", labelDocumentNumber.Text, textEditDocNum.Text ),
				   string.Format( "{0} {1}", labelDate.Text, dateEditDate.Text ),
				   string.Format( "{0} {1}", labelStore.Text, brarovoCompletionStoreFrom.Text ),
				   string.Format( "{0} {1}", labelAccount.Text, brarovoCompletionStoreTo.Text )
				}
			};
		}

		/// <summary>
		/// Taken from the first store of GetStores, which reads the saved document rather than the
		/// editors, so a new document gives null.
		/// </summary>
		private JurPerson GetJurPerson()
		{
			return GetStores().Count != 0 ? GetStores().First().GetJurPerson() : null;
		}

		/// <summary>
		/// Footer and total summary are turned on only while exporting, and only when the
		/// total-cost column is visible; AfterExportToExcel undoes this under the same condition.
		/// </summary>
		protected virtual void BeforeExportToExcel()
		{
			if( columnCostWhole.Visible )
			{
				gridStoreForm.BeginUpdate();
				gridViewStoreForm.OptionsView.ShowFooter = true;
				gridViewStoreForm.OptionsBehavior.AutoUpdateTotalSummary = true;
			}
		}

		protected virtual void AfterExportToExcel()
		{
			if( columnCostWhole.Visible )
			{
				gridViewStoreForm.OptionsView.ShowFooter = false;
				gridViewStoreForm.OptionsBehavior.AutoUpdateTotalSummary = false;
				gridStoreForm.EndUpdate();
			}
		}

		/// <summary>
		/// Every column uses custom sort mode, so all sorting goes through CustomCompareValues.
		/// </summary>
		private void gridViewStoreForm_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			e.Result = gridViewStoreForm.CustomCompareValues( e );
			e.Handled = true;
		}

		/// <summary>
		/// Templates are rebuilt before the menu is shown under the button so that the submenu
		/// matches the current state.
		/// </summary>
		private void buttonActions_Click(object sender, EventArgs e) {
			BuildTemplatePopupMenu(contextMenuActions.Items);
			contextMenuActions.MenuUnder(this, buttonActions);
		}

		/// <summary>
		/// The finally block restores the footer settings and ends the grid update even when the
		/// export throws.
		/// </summary>
		private void toolStripMenuExcel_Click(object sender, EventArgs e)
		{
			BeforeExportToExcel();
			try
			{
				ExcelExport.Export(GetExportParams());
			}
			finally
			{
				AfterExportToExcel();
			}
		}

		/// <summary>
		/// Toggling processed marks the panel changed only when the user may edit or process.
		/// </summary>
		private void checkEditProcessed_CheckedChanged( object sender, EventArgs e ) {
			panelRefreshOkCancelApply.Changed = CanEdit || CanProcess;
		}

		/// <summary>
		/// Empty rows are dropped from the selection so the input row is never deleted; removal and
		/// renumbering run inside one data update, and selection is cleared and OnDeleteItem called
		/// even if removal throws.
		/// </summary>
		private void itemDelete_Click( object sender, EventArgs e )
		{
			var itemsToRemove = GetSelectedDocumentRecords();

			itemsToRemove.RemoveAll( rec => rec.Product == null );

			if( itemsToRemove.Count > 0 ) {
				gridViewStoreForm.BeginDataUpdate();
				try {
					records.Remove( itemsToRemove );
					UpdateItemsNumeration();
				}
				finally {
					gridViewStoreForm.EndDataUpdate();
					gridViewStoreForm.ClearSelection();
					OnDeleteItem();
				}
			}
		}

		/// <summary>
		/// Posting at once makes a code or barcode choice run CheckNewCellValue without leaving the
		/// cell.
		/// </summary>
		private void completionCode_EditValueChanged(object sender, EventArgs e) {
			gridViewStoreForm.PostEditor();
		}

		private void brarovoCompletionBarcode_EditValueChanged(object sender, EventArgs e) {
			gridViewStoreForm.PostEditor();
		}

		/// <summary>
		/// Opens the ingredient report for the focused product starting one month before the
		/// document date.
		/// </summary>
		private void itemIngredientEntryReport_Click(object sender, EventArgs e) {
			if (gridViewStoreForm.IsValidFocusedDataRow()) {
				var record = records[gridViewStoreForm.GetDataSourceRowIndex(gridViewStoreForm.FocusedRowHandle)];
				if (record.Product != null) {
					StoreCommonInstance.INSTANCE.OpenIngredientEntryForProduct(record.Product, DocumentDate.Date.AddMonths(-1));
				}
			}
		}

		private void toolStripMenuItemShowTransactions_Click(object sender, EventArgs e) {
			FinanceCommonInstance.INSTANCE.OpenAllTransactionsForDocument(OpenedDocument);
		}

		/// <summary>
		/// Hides rows whose product type is not in the filter; rows without a product are left to
		/// the default filtering and stay visible.
		/// </summary>
		private void gridViewStoreForm_CustomRowFilter(object sender, RowFilterEventArgs e) {
			var product = records[e.ListSourceRow].Product;
			if (product != null && !productTypeFilter.Contains(product.Type)) {
				e.Visible = false;
				e.Handled = true;
			}
		}

		#endregion

		#region Прикладные методы

		/// <summary>
		/// Numbers follow list order from 1: after deleting the second of four rows, the rest
		/// become 1, 2, 3.
		/// </summary>
		private void UpdateItemsNumeration()
		{
			for( var i = 0; i < records.Count; i++ )
				records[ i ].Number = i + 1;
		}

		/// <summary>
		/// Установить минимально допустимое значение для поля "Кол-во" и "Кол-во Амер. ед."
		/// </summary>
		/// <remarks> 0 по умолчанию
		///           вызывать после загрузки документа
		/// </remarks>
		protected void ForbidNegativeAmount()
		{
			textEditAmount.MinDecimalValue = 0;
			textEditContainerAmount.MinDecimalValue = 0;
		}

		/// <summary>
		/// Does nothing when the document is not editable, so a read-only view is never marked
		/// changed.
		/// </summary>
		protected internal void OnChanged()
		{
			if( !CanEdit )
				return;
			IsChanged = true;
			panelRefreshOkCancelApply.Changed = true;
		}

		/// <summary>
		/// Loads the editor: document setup, data models, header and records, then the empty input
		/// row, balances, grid binding and costs. SetCosts runs after the records are filled
		/// because the calculator is built for the products they hold; the finally block leaves the
		/// editor unchanged and out of loading mode even on failure.
		/// </summary>
		protected override void OnSetData()
		{
			IsSettingData = true;
			try
			{
				if( OpenedDocument != null )
					OnDocumentSetup();
				AssignDataModels();
				records.Clear();
				if( OpenedDocument != null )
				{
					// Processed is checked for a duplicate the user may process, or for a document
					// already processed.
					CheckEditProcessed.Checked = OpenedDocument.IsDuplicate && CanProcess ||
												 OpenedDocument.Status == DocumentStatus.PROCESSED;
					Caption = OpenedDocument.DocumentFullCaption;
					DocumentNumber = OpenedDocument.DocumentNumber;
					DocumentConception = OpenedDocument.Conception;
                    DocumentComment = OpenedDocument.Comment;
					StoreFrom = OpenedDocument.DocStore;
					StoreTo = OpenedDocument.DocStoreTo;
					// Items are loaded in order of their stored Number, so the grid order matches
					// the saved numbering.
					records.AddRange( OpenedDocument.DocItems.OrderBy( item => item.Number ).Select( GenerateRecord ) );
					DocumentDate = OpenedDocument.DateIncoming;
				}
				else
				{
					CheckEditProcessed.Checked = CanProcess;
					Caption = DocumentTypeStr;
					// A new document gets the next number for this document type and the default
					// incoming date.
					DocumentNumber = DocumentNumbers.NextDocumentNumber( EditorDocumentType );
					DocumentDate = DefaultDateIncoming;
				}
				// Ensures the input row: with 5 loaded items it is added with number 6, and an
				// empty document gets a single row numbered 1.
				AddEmptyRecord( records.Count );
				UpdateStoreAmounts();

				gridStoreForm.DataSource = records;
				SetCosts();
				gridStoreForm.RefreshDataSource();

				UpdateDocumentStatus( OpenedDocument );
			}
			finally
			{
				IsChanged = false;
				IsSettingData = false;
			}
		}

		/// <summary>
		/// A duplicate starts as changed so it can be saved as a new document; any other document
		/// starts clean. The total label is refreshed in both cases.
		/// </summary>
		protected void CompleteInitialization()
		{
			if( OpenedDocument != null && OpenedDocument.IsDuplicate )
				OnChanged();
			else
			{
				IsChanged = false;
				panelRefreshOkCancelApply.Changed = false;
			}
			SetSummaryLabelInfo();
		}


		/// <summary>
		/// Creates the three completion engines and the store and conception models. Product and
		/// code lists are limited to AvailableProductTypes while the barcode list starts
		/// unfiltered, and both product lists get the hard filter from ThreadingControlExtensions.
		/// </summary>
		private void AssignDataModels()
		{
			productCompletionEngine = CreateProductCompletionModelEngine();
			productNumCompletionEngine = CreateProductNumCompletionModelEngine();
		    productBarcodeCompletionEngine = CreateProductBarcodeCompletionModelEngine();
			isCompletionModelsAssigned = true;

			brarovoCompletionStoreFrom.Properties.DataModel = CreateStoreFromDataModel();
			brarovoCompletionStoreTo.Properties.DataModel = CreateStoreToDataModel();
			brarovoCompletionConception.Properties.DataModel = CreateConceptionDataModel();

			completionProduct.DataModel = productCompletionEngine.GetFilteredModel(AvailableProductTypes.ToList());
			completionCode.DataModel = productNumCompletionEngine.GetFilteredModel(AvailableProductTypes.ToList());
			brarovoCompletionBarcode.DataModel = productBarcodeCompletionEngine.BaseModel();

			completionProduct.DataModel.AddHardFilter( ThreadingControlExtensions.DefaultRoundingServiceFilter );
			completionCode.DataModel.AddHardFilter( ThreadingControlExtensions.DefaultRoundingServiceFilter );

			// When a store list holds exactly one store it is preselected, so the user need not
			// pick it.
			if( brarovoCompletionStoreFrom.Properties.DataModel.Data.Count == 1 )
				brarovoCompletionStoreFrom.EditValue = brarovoCompletionStoreFrom.Properties.DataModel.Data[ 0 ];
			if( brarovoCompletionStoreTo.Properties.DataModel.Data.Count == 1 )
				brarovoCompletionStoreTo.EditValue = brarovoCompletionStoreTo.Properties.DataModel.Data[ 0 ];
		}

		/// <summary>
		/// Any state other than PROCESSED, and a null document, shows as not processed.
		/// </summary>
		protected void UpdateDocumentStatus(AbstractDocument doc) {
			documentStatusPanel.DocStatus = doc != null && doc.Status == DocumentStatus.PROCESSED
				? DocumentStatusPanel.DocumentStatus.Processed
			    : DocumentStatusPanel.DocumentStatus.NotProcessed;
		}

		/// <summary>
		/// First entry is the container for the product's main unit, followed by its non-deleted
		/// containers; SetContainer relies on that order.
		/// </summary>
		private void SetPackage(Product product) {
			if (product != null) {
				comboPackageType.Items.Clear();
				comboPackageType.Items.Add(Brarovo.Data.Container.GetMeasureUnitContainer(product.MainUnit));
				comboPackageType.Items.AddRange(product.NonDeletedContainers);
			}
		}

		protected virtual ProductCompletionModelEngine CreateProductCompletionModelEngine()
		{
			return new ProductCompletionModelEngine();
		}

		protected virtual ProductNumCompletionModelEngine CreateProductNumCompletionModelEngine() {
			return new ProductNumCompletionModelEngine();
		}

        protected virtual ProductBarcodeCompletionModelEngine CreateProductBarcodeCompletionModelEngine() {
            return new ProductBarcodeCompletionModelEngine();
        }

		/// <summary>
		/// An unchanged, processed, saved document uses CertainCostCalculator with the document id
		/// and a callback reading IsChanged; any other case uses EvaluateCostCalculator. Both get
		/// the source store, date, document type and products of the current rows.
		/// </summary>
		protected virtual IDocumentCostPriceCalculator<IncomingDocumentItem, IncomingDocumentRecord> CreateCostPriceCalculator()
		{
			Store store = StoreFrom;

			if(!IsChanged && OpenedDocument != null && OpenedDocument.Status == DocumentStatus.PROCESSED)
			{
				return new CertainCostCalculator<IncomingDocumentItem, IncomingDocumentRecord>(store, GetProductsForServerQuery(), DocumentDate, EditorDocumentType, OpenedDocument.Id, () => IsChanged);
			}

			return new EvaluateCostCalculator<IncomingDocumentItem, IncomingDocumentRecord>(store, DocumentDate, GetProductsForServerQuery(), EditorDocumentType);
		}

		/// <summary>
		/// Replaces the calculator, initializes it, recomputes every product row and redraws the
		/// total, in that order, since the rows read from the new calculator.
		/// </summary>
		protected virtual void SetCosts()
		{

			costPriceCalculator = CreateCostPriceCalculator();

			costPriceCalculator.InitCalculator();
			UpdateCostPrices();
			SetSummaryLabelInfo();
		}

		protected virtual void UpdateCostPrices()
		{
			// Rows without a product keep their costs, which CheckNewCellValue has set to 0.
			foreach( var record in records.Where( r => r.Product != null ) )
					RecalculateRecordCosts( record );
		}

		protected void RecalculateRecordCosts( IncomingDocumentRecord record ) {
			record.CostForOne = costPriceCalculator.GetCostForOne( record ).Value.GetValueOrFakeDefault();
			record.CostWhole = costPriceCalculator.GetCostWhole( record ).Value.GetValueOrFakeDefault();
		}

		/// <summary>
		/// A new or unprocessed document starts on the date field; a processed one starts in the
		/// grid.
		/// </summary>
		public void SetFocus()
		{
			if( OpenedDocument == null || OpenedDocument.Status == DocumentStatus.NOT_PROCESSED )
				dateEditDate.Focus();
			else
				gridViewStoreForm.Focus();
		}

		/// <summary>
		/// Reloads balances, then rebuilds costs inside one grid data update so the grid refreshes
		/// once.
		/// </summary>
		protected virtual void RefreshDocument() {
			UpdateStoreAmounts();
			gridViewStoreForm.BeginDataUpdate();
			SetCosts();
			gridViewStoreForm.EndDataUpdate();
		}

		/// <summary>
		/// After a save the saved document becomes the opened one; if the editor stays open it is
		/// reloaded from it.
		/// </summary>
		protected override void OnAfterSave(bool saved, bool closeAfter, AbstractDocument document)
		{
			if (saved) {
				OpenedDocument = document;
				if (!closeAfter) {
					SetData(OpenedDocument);
					OnDocumentSetup();
				}
			}
		}

		/// <summary>
		/// Проверка валидности поля "Склад назначения"
		/// </summary>
		/// <returns>Является ли поле "Склад назначения" валидным для сохранения</returns>
		protected virtual bool ValidateStoreTo()
		{
			if( brarovoCompletionStoreTo.EditValue == null )
			{
				GuiUtil.ShowErrorMessage( this,
					Resources.IncomingDocumentsEditorDestinationStoreCouldNotBeEmpty,
					Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption );
				// The store list is opened so the user can pick a value right away.
				brarovoCompletionStoreTo.ShowPopup();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Проверка валидности поля "Склад", в котором указывается основной склад
		/// </summary>
		/// <returns>Является ли поле "Склад" валидным для сохранения</returns>
		protected virtual bool ValidateStore()
		{
			if( StoreFrom == null )
			{
				GuiUtil.ShowErrorMessage( this,
					Resources.IncomingDocumentsEditorStoreCouldNotBeEmpty,
					Resources.IncomingDocumentsEditorDidNotIndicateStore );
				// The store list is opened so the user can pick a value right away.
				brarovoCompletionStoreFrom.ShowPopup();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Проверка на принадлежность обоих складов одному подразделению
		/// </summary>
		/// <returns>Принадлежность обоих складов одному подразделению
		/// Или сравнивать подразделения не надо, одно из полей пустое</returns>
		protected bool ValidateStoreConsistency()
		{
			Store storeFrom = StoreFrom;
			Store storeTo = StoreTo;

			if( storeFrom != null && storeTo != null ) {
				var chainPropertiesService = DiHelper.Container.Resolve<ChainPropertiesService>();
				if( storeFrom.GetDepartmentEntity() != storeTo.GetDepartmentEntity() && !chainPropertiesService.IsAccountingOnlyInChain() ) {
					GuiUtil.ShowErrorMessage( this, Resources.IncomingDocumentsEditorStoreDocumentsBelongDifferentDeps, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption );
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// True when no record lacks a product, including an empty list, so at most one input row
		/// is added.
		/// </summary>
		protected virtual bool ShouldAddEmptyRecord()
		{
			return records.All( r => r.Product != null );
		}

		/// <summary>
		/// Добавляет новую запись, если не осталось свободной строки
		/// </summary>
		/// <param name="number">Текущий номер продукта</param>
		protected void AddEmptyRecord( int number )
		{
		    if( !ShouldAddEmptyRecord() )
				return;
			number++;
            records.Add(GenerateProductRecord(number, null));
			gridViewStoreForm.RefreshData();
		}

		/// <summary>
		/// Удаляет пустую запись, если присутствует хотя бы одна пустая запись
		/// </summary>
		protected void DeleteEmptyRecord()
		{
			// The index is stepped back after each removal so the element that moved into that
			// slot is also checked.
			for( var i = 0; i < records.Count; i++ )
				if( records[ i ].Product == null )
					records.RemoveAt( i-- );
		}

		/// <summary>
		/// Установка значений в нижнем углу формы (сумма по документу и пр.)
		/// </summary>
		protected virtual void SetSummaryLabelInfo()
		{
			// All records are summed, including the input row, whose CostWhole is kept at 0.
			var wholeSum = records.Sum( rec => rec.CostWhole );
			lableSum.Text = Resources.IncomingDocumentsEditorTotalSum + wholeSum
				.MoneyPrecisionMoneyRound().ToString( CurrencyHelper.GetFormat() ) + CurrencyHelper.GuiCurrencyName;
		}

		/// <summary>
		/// Override point for building a record from a document item; by default it wraps the item.
		/// </summary>
		protected virtual IncomingDocumentRecord GenerateRecord(IncomingDocumentItem item)
		{
			var record = GenerateProductRecord(item);
			return record;
		}

		/// <summary>
		/// Заполняет запись для товара из записи документа
		/// </summary>
		/// <param name="item">Запись документа</param>
		public static IncomingDocumentRecord GenerateProductRecord( IncomingDocumentItem item ) {
			return new IncomingDocumentRecord( item );
		}

		/// <summary>
		/// Заполняет запись для товара продукта из строки таблицы
		/// </summary>
		/// <param name="index">Строка таблицы</param>
		/// <param name="item">Запись документа</param>
		/// <returns>Заполненная запись</returns>
		public static IncomingDocumentRecord GenerateProductRecord( int index, IncomingDocumentItem item )
		{
			return new IncomingDocumentRecord( item, index ){ };
		}

		/// <summary>
		/// Date and grid follow editable; store and conception editors are locked in chain-lite
		/// mode, and stores also for a multi-department document whose store is not visible. The
		/// &amp;= lines can only switch cut, paste, delete and comment off, never back on.
		/// </summary>
		protected virtual void SetEditableState( bool editable )
		{
			var isChainLite = CompanySetup.IsBraratroLite;
			var isStoreAllowed = CompanySetup.IsRMS || OpenedDocument == null || OpenedDocument.DocStore == null ||  MultiDepartments.Instance.IsStoreVisible( OpenedDocument.DocStore );
			textEditDocNum.Enabled = editable && Permission.CAN_EDIT_DOCUMENT_NUMBER.IsAllowedForCurrentUser;
			dateEditDate.Enabled = editable;
			brarovoCompletionStoreFrom.Enabled = !isChainLite && editable && ( !IsMultiDepartmentDocument || isStoreAllowed );
			brarovoCompletionStoreTo.Enabled = !isChainLite && editable && ( !IsMultiDepartmentDocument || isStoreAllowed );
			brarovoCompletionConception.Enabled = !isChainLite && editable;
			gridViewStoreForm.OptionsBehavior.Editable = editable;
			gridViewStoreForm.AllowCut &= CanEdit;
			gridViewStoreForm.AllowPaste &= CanEdit;
			itemDelete.Enabled &= CanEdit;
			memoExEditComment.Enabled &= CanEdit;
		}

		/// <summary>
		/// False here, so store editors are locked only in chain-lite mode or when not editable.
		/// </summary>
		protected virtual bool IsMultiDepartmentDocument => false;

		/// <summary>
		/// Получение остатков к определенным складам
		/// </summary>
		/// <param name="dt">Дата накануне которой получаем остатки</param>
		/// <param name="stores">Склад</param>
		/// <param name="products">Продукт</param>
		/// <returns>Остатки по складам </returns>
		protected static StoresProductsBalance GetStoresProductsBalance(DateTime dt, ICollection<Store> stores, ICollection<Product> products)
		{
			var balance = new StoresProductsBalance();
			var asyncHelper = new AsyncCallHelper<StoresProductsBalance>();

			if (asyncHelper.Call(ServiceClientFactory.StoreService.GetStoresProductsBalanceForStoresProducts(dt, stores, products)))
			{
				balance = asyncHelper.Value;
			}

			return balance;
		}

		protected virtual ICollection<Product> GetProductsForServerQuery()
		{
			// Built from the current rows; each server query and the cost calculator see only rows
			// that have a product.
			return RecordsWithProduct.Select(r => r.Product).ToList();
		}

		protected ICollection<Store> GetStoresForServerQuery()
		{
			// Holds the source store, then the destination store, skipping either when its editor
			// holds no Store.
			IList<Store> listStores = new List<Store>();
			if( StoreFrom != null ) {
				listStores.Add( StoreFrom );
			}

			if (StoreTo != null)
			{
				listStores.Add(StoreTo);
			}

			return listStores;
		}



		/// <summary>
		/// Обновление остатков на складах, если указаны
		/// </summary>
		protected void UpdateStoreAmounts()
		{
			if( NeedCalculateStoresBalance )
			{
				// Balance is cached in the field so a later product change can refill rests
				// without a new query.
				balance = GetStoresProductsBalance(DocumentDate, GetStoresForServerQuery(), GetProductsForServerQuery() );
				UpdateBalances( StoreFrom, StoreTo, balance );
			}
		}

		/// <summary>
		/// Получить остатки по складу
		/// </summary>
		protected void UpdateBalances( Store storeFrom, Store storeTo, StoresProductsBalance storesBalance )
		{
			if( storesBalance == null )
				return;
			// Начальное состояние остатков
			for( int i = 0; i < records.Count; i++ )
			{
				records[ i ].RestInStoreFromBefore = 0;
				records[ i ].RestInStoreToBefore = 0;
			}

			for( int i = 0; i < records.Count; i++)
			{
				if( records[ i ].Product == null )
					continue;
				if( storeFrom != null && storesBalance.Balances.ContainsKey( storeFrom ) &&
					storesBalance.Balances[ storeFrom ].Amounts.ContainsKey( records[ i ].Product ) )
					records[ i ].RestInStoreFromBefore =
						Math.Round( storesBalance.Balances[ storeFrom ].Amounts[ records[ i ].Product ], 3 );
				if( storeTo != null && storesBalance.Balances.ContainsKey( storeTo ) &&
					storesBalance.Balances[ storeTo ].Amounts.ContainsKey( records[ i ].Product ) )
					records[ i ].RestInStoreToBefore =
						Math.Round( storesBalance.Balances[ storeTo ].Amounts[ records[ i ].Product ], 3 );
			}
			gridStoreForm.RefreshDataSource();
		}

		/// <summary>
		/// Selected rows that are valid data rows are used; with none selected, the focused record
		/// alone is returned, and an empty list if there is none.
		/// </summary>
		private IList<IncomingDocumentRecord> GetSelectedDocumentRecords()
		{
			var records = gridViewStoreForm.GetSelectedRows();

			var result = records == null ?
				new List<IncomingDocumentRecord>() :
				records.Where( rowHandle => gridViewStoreForm.IsValidRowHandle( rowHandle ) )
					.Select( rowHandle => gridViewStoreForm.GetRow( rowHandle ) as IncomingDocumentRecord )
					.Where( record => record != null ).ToList();

			if( result.Count == 0 )
			{
				var focusedRecord = gridViewStoreForm.GetFocusedRow() as IncomingDocumentRecord;
				if( focusedRecord != null )
					result.Add( focusedRecord );
			}

			return result;
		}


	    /// <summary>
	    /// Refresh reloads balances and costs without reloading the document.
	    /// </summary>
	    public virtual void OnBrarovoRefresh() {
	        this.RefreshDocument();
	    }

	    /// <summary>
	    /// OK saves and, by the argument passed, closes afterwards.
	    /// </summary>
	    public void OnBrarovoOk() {
	        this.Save(true);
	    }

	    public void OnBrarovoCancel() {
	        TabManager.INSTANCE.DeleteCurrentTab();
	    }

	    /// <summary>
	    /// Apply saves without closing and clears the changed flag only when the save succeeds.
	    /// </summary>
	    public void OnBrarovoApply() {
	        if (this.Save(false))
	            this.panelRefreshOkCancelApply.Changed = false;
	    }
		#endregion
		/// <summary>
		/// Process mode hides the grid and disables the panel and processed box. Otherwise editing
		/// state comes from CanEdit, the date drops the time part without the time permission, and
		/// the &amp;= lines can only switch grid, panel, OK and processed box off.
		/// </summary>
		protected override void ApplyOpenMode()
		{
			if( OpenMode == DocumentOpenMode.Process )
			{
				gridStoreForm.Visible = false;
				panelRefreshOkCancelApply.Enabled = false;
				checkEditProcessed.Enabled = false;
			}
			else
			{
				SetEditableState( CanEdit );
				if( !Permission.CAN_EDIT_DOCUMENT_TIME.IsAllowedForCurrentUser )
				{
					dateEditDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
					dateEditDate.Properties.EditFormat.FormatString = "dd.MM.yyyy";
					dateEditDate.Properties.EditMask = "dd.MM.yyyy";
					labelDate.Text = Resources.WriteOffManagerDate;
				}
				gridStoreForm.Visible &= CanView || CanEdit;
				panelRefreshOkCancelApply.Enabled &= CanView || CanEdit || CanProcess;
				panelRefreshOkCancelApply.ButtonOK.Enabled &= CanEdit || CanProcess;
				checkEditProcessed.Enabled &= CanProcess;
			}
		}

		/// <summary>
		/// Grid data is refreshed before reading records; only rows with a product become document
		/// items, and the destination store is set only when the destination editor holds a Store.
		/// </summary>
		protected override void FillDocument( AbstractDocument document )
		{
			document.DocStore = StoreFrom;
			document.DocAccount = (Account)brarovoCompletionStoreTo.EditValue;
			if( brarovoCompletionStoreTo.EditValue is Store)
				document.DocStoreTo = StoreTo;
			document.DocumentNumber = DocumentNumber;
			document.DateIncoming = DocumentDate;
			document.Conception = DocumentConception;
			document.Comment = DocumentComment;
			gridViewStoreForm.RefreshData();
			document.DocItems = records.Where( r => r.Product != null ).Select( r => r.CreateDocumentItem() );
			document.Status = checkEditProcessed.Checked ? DocumentStatus.PROCESSED : DocumentStatus.NOT_PROCESSED;
		}

		/// <summary>
		/// Checks run in order and stop at the first failure: source, destination, same department,
		/// closed period, process check, negative amounts.
		/// </summary>
		protected override bool ValidateControlData()
		{
			if (!ValidateStore()) {
				return false;
			}
			if (!ValidateStoreTo()) {
				return false;
			}
			if (!ValidateStoreConsistency()) {
				return false;
			}

			if (!ClosePeriodUtil.AssertDate(dateEditDate, DocumentDepartment)) return false;

			// The filter is widened to every type for the process check and restored in finally,
			// even when the check fails.
			var current = new List<ProductType>(productTypeFilter);
			try {
				TryChangeTypeFilter(ProductType.VALUES);
				if (!DocumentHelper.CheckIfProcess(this, checkEditProcessed, columnAmount, gridStoreForm, columnProduct, confirmableDocumentDateContainer)) return false;
			} finally
			{
				TryChangeTypeFilter(current);
			}

			if (checkEditProcessed.Checked) {
				// A processed document may not hold a negative amount or container amount in any
				// row.
				if (records.Any(r => r.ContainerAmount < 0 || r.Amount < 0)) {
					GuiUtil.ShowErrorMessage(this, Resources.IncomingDocumentsEditorNegativeNumberDocumentHoldingError,
						Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Reads the saved document, not the editors: its source store, or its destination store
		/// when it has no source; empty for a new document.
		/// </summary>
		protected override IList<Store> GetStores()
		{
			var stores = new List<Store>();

			if( OpenedDocument == null )
				return stores;

			if( OpenedDocument.DocStore != null )
				stores.Add( OpenedDocument.DocStore );
			else if( OpenedDocument.DocStoreTo != null )
				stores.Add( OpenedDocument.DocStoreTo );

			return stores;
		}

		// Остальные классы должны выбрать нужные типы продуктов
		/// <summary>
		/// Предоставить информацию об используемых типах продуктов
		/// </summary>
		/// <param name="productTypes">Коллекция типов продуктов</param>
		public virtual void SetProductTypeFilter( IEnumerable<ProductType> productTypes ) {

			// The types are materialized once so the filter and all three completion lists see the
			// same values; here the barcode list is filtered too, unlike in AssignDataModels.
			IList<ProductType> pTypes = productTypes as IList<ProductType> ?? productTypes.ToList();
			productTypeFilter = new HashSet<ProductType>(pTypes);
			if (isCompletionModelsAssigned) {
				completionProduct.DataModel = productCompletionEngine.GetFilteredModel(pTypes.ToList());
				completionCode.DataModel = productNumCompletionEngine.GetFilteredModel(pTypes.ToList());
				brarovoCompletionBarcode.DataModel = productBarcodeCompletionEngine.GetFilteredModel(pTypes.ToList());
				gridViewStoreForm.RefreshData();
			}
		}

		/// <summary>
		/// Does nothing when no handler is attached to RequestToChangeTypes.
		/// </summary>
		protected virtual void TryChangeTypeFilter(IEnumerable<ProductType> types) {
			if (RequestToChangeTypes != null) {
				RequestToChangeTypes(types);
			}
		}

		/// <summary>
		/// Used by the product size list; returns null when no record is focused.
		/// </summary>
		private Product GetFocusedProduct() {
			var record = gridViewStoreForm.GetRow<IncomingDocumentRecord>(gridViewStoreForm.FocusedRowHandle);
			return record == null ? null : record.Product;
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridStoreForm;
		protected System.Windows.Forms.Label labelDate;
		protected System.Windows.Forms.Label labelStore;
		protected Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
		protected DevExpress.XtraEditors.CheckEdit checkEditProcessed;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
		protected System.Windows.Forms.Label labelAccount;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanleHeader;
		protected Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionProduct;
		protected DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		/// <summary>
		/// Shared by every row; its items are refilled for the focused product by SetPackage and
		/// the focus handler.
		/// </summary>
		protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboPackageType;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit textEditAmount;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit textEditContainerAmount;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit textEditCostForOne;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit textEditCostWhole;
		/// <summary>
		/// Unbound integer column; its values come from gvStoreForm_CustomUnboundColumnData.
		/// </summary>
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProduct;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPackageType;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPackageAmount;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnUnit;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmount;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCostForOne;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCostWhole;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn restInStoreFromBefore;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn restInStoreToBefore;
		protected DevExpress.XtraEditors.LabelControl lableSum;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewStoreForm;
		protected DevExpress.XtraEditors.SimpleButton buttonActions;
		protected System.Windows.Forms.ContextMenuStrip contextMenuActions;
		protected System.Windows.Forms.ToolStripMenuItem toolStripMenuExcel;
		protected System.Windows.Forms.Label labelDocumentNumber;
		protected Brarovo.Framework.UI.Common.BrarovoTextEdit textEditDocNum;
		protected Brarovo.UI.Common.DocumentStatusPanel documentStatusPanel;
		protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
		protected Brarovo.UI.Common.BrarovoCompletion brarovoCompletionStoreFrom;
		protected Brarovo.UI.Common.BrarovoCompletion brarovoCompletionStoreTo;
		protected System.Windows.Forms.Label labelConception;
		protected Brarovo.UI.Common.BrarovoCompletion brarovoCompletionConception;
		protected System.Windows.Forms.Label labelComment;
		protected Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo memoExEditComment;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductCode;
		private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionCode;
		private Brarovo.UI.Common.RepositoryItemBrarovoCompletion brarovoCompletionBarcode;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductBarcode;
		protected Brarovo.UI.Common.src.Controls.ProductTypeFilterControl.ProductTypeFilterableTabControl productTypeFilterableTabControl;
		protected DevExpress.XtraTab.XtraTabPage tabPageFilter;
		private System.Windows.Forms.TableLayoutPanel tableLayoutActions;
		protected Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApply;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductSize;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAmountFactor;
		private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemProductSize;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShowTransactions;

		/// <summary>
		/// Builds the control tree from resources. The grid allows multi-select, copy, cut and
		/// paste, turns off filter, group and column menus, uses custom sorting on every column and
		/// keeps the footer hidden outside Excel export.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( IncomingDocumentsEditor ) );
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
			productTypeFilterableTabControl = new Brarovo.UI.Common.src.Controls.ProductTypeFilterControl.ProductTypeFilterableTabControl();
			tabPageFilter = new DevExpress.XtraTab.XtraTabPage();
			gridStoreForm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			gridViewStoreForm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			columnProductCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			completionCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
			columnProductBarcode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			brarovoCompletionBarcode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
			columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
			columnUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			columnPackageType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			comboPackageType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			columnPackageAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			textEditContainerAmount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			textEditAmount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			columnProductSize = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			repositoryItemProductSize = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
			columnAmountFactor = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			columnCostForOne = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			textEditCostForOne = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			columnCostWhole = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			textEditCostWhole = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			restInStoreFromBefore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			restInStoreToBefore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			labelDate = new System.Windows.Forms.Label();
			labelStore = new System.Windows.Forms.Label();
			dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
			checkEditProcessed = new DevExpress.XtraEditors.CheckEdit();
			tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
			lableSum = new DevExpress.XtraEditors.LabelControl();
			labelAccount = new System.Windows.Forms.Label();
			tableLayoutPanleHeader = new System.Windows.Forms.TableLayoutPanel();
			labelConception = new System.Windows.Forms.Label();
			brarovoCompletionConception = new Brarovo.UI.Common.BrarovoCompletion();
			labelComment = new System.Windows.Forms.Label();
			buttonActions = new DevExpress.XtraEditors.SimpleButton();
			labelDocumentNumber = new System.Windows.Forms.Label();
			textEditDocNum = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			brarovoCompletionStoreFrom = new Brarovo.UI.Common.BrarovoCompletion();
			brarovoCompletionStoreTo = new Brarovo.UI.Common.BrarovoCompletion();
			documentStatusPanel = new Brarovo.UI.Common.DocumentStatusPanel();
			memoExEditComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
			components = new System.ComponentModel.Container();
			contextMenuActions = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItemShowTransactions = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuExcel = new System.Windows.Forms.ToolStripMenuItem();
			errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
			tableLayoutActions = new System.Windows.Forms.TableLayoutPanel();
			panelRefreshOkCancelApply = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
			((System.ComponentModel.ISupportInitialize)( splitContainerControl )).BeginInit();
			splitContainerControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( productTypeFilterableTabControl )).BeginInit();
			productTypeFilterableTabControl.SuspendLayout();
			tabPageFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( gridStoreForm )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( gridViewStoreForm )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( completionCode )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( brarovoCompletionBarcode )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( completionProduct )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( comboPackageType )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( textEditContainerAmount )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( textEditAmount )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( repositoryItemProductSize )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( textEditCostForOne )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( textEditCostWhole )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( dateEditDate.Properties.CalendarTimeProperties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( dateEditDate.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( checkEditProcessed.Properties )).BeginInit();
			tableLayoutPanelBottom.SuspendLayout();
			tableLayoutPanleHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( brarovoCompletionConception.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( textEditDocNum.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( brarovoCompletionStoreFrom.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( brarovoCompletionStoreTo.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( memoExEditComment.Properties )).BeginInit();
			contextMenuActions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( errorProvider )).BeginInit();
			tableLayoutActions.SuspendLayout();
			SuspendLayout();
			// 
			// splitContainerControl
			// 
			resources.ApplyResources( splitContainerControl, "splitContainerControl" );
			splitContainerControl.Horizontal = false;
			splitContainerControl.Name = "splitContainerControl";
			splitContainerControl.Panel1.Controls.Add( productTypeFilterableTabControl );
			resources.ApplyResources( splitContainerControl.Panel1, "splitContainerControl.Panel1" );
			resources.ApplyResources( splitContainerControl.Panel2, "splitContainerControl.Panel2" );
			splitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
			splitContainerControl.SplitterPosition = 182;
			// 
			// productTypeFilterableTabControl
			// 
			resources.ApplyResources( productTypeFilterableTabControl, "productTypeFilterableTabControl" );
			productTypeFilterableTabControl.Name = "productTypeFilterableTabControl";
			productTypeFilterableTabControl.SelectedTabPage = tabPageFilter;
			productTypeFilterableTabControl.ShowFilterTabs = true;
			productTypeFilterableTabControl.SourceGrid = gridStoreForm;
			productTypeFilterableTabControl.TabPages.AddRange( new DevExpress.XtraTab.XtraTabPage[] { tabPageFilter } );
			// 
			// tabPageFilter
			// 
			tabPageFilter.Controls.Add( gridStoreForm );
			tabPageFilter.Name = "tabPageFilter";
			resources.ApplyResources( tabPageFilter, "tabPageFilter" );
			// 
			// gridStoreForm
			// 
			gridStoreForm.ColumnsRemovingAvailable = true;
			resources.ApplyResources( gridStoreForm, "gridStoreForm" );
			gridStoreForm.MainView = gridViewStoreForm;
			gridStoreForm.MenuItemsFactory = defaultMenuItemsFactory1;
			gridStoreForm.Name = "gridStoreForm";
			gridStoreForm.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				completionProduct,
				completionCode,
				brarovoCompletionBarcode,
				comboPackageType,
				textEditAmount,
				textEditContainerAmount,
				textEditCostForOne,
				textEditCostWhole,
				repositoryItemProductSize } );
			gridStoreForm.RestoreLayout = true;
			gridStoreForm.ShowAddMenuItem = false;
			gridStoreForm.ShowClipboardMenu = false;
			gridStoreForm.ShowContextMenu = true;
			gridStoreForm.ShowDeleteMenuItem = false;
			gridStoreForm.ShowEditMenuItem = false;
			gridStoreForm.UseFieldChooser = true;
			gridStoreForm.UseMultyColumnSortHelper = false;
			gridStoreForm.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStoreForm } );
			// 
			// gridViewStoreForm
			// 
			gridViewStoreForm.AllowCopy = true;
			gridViewStoreForm.AllowCut = true;
			gridViewStoreForm.AllowPaste = true;
			gridViewStoreForm.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.FocusedCell.BackColor" );
			gridViewStoreForm.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.FocusedCell.ForeColor" );
			gridViewStoreForm.Appearance.FocusedCell.Options.UseBackColor = true;
			gridViewStoreForm.Appearance.FocusedCell.Options.UseForeColor = true;
			gridViewStoreForm.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.FocusedRow.BackColor" );
			gridViewStoreForm.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.FocusedRow.ForeColor" );
			gridViewStoreForm.Appearance.FocusedRow.Options.UseBackColor = true;
			gridViewStoreForm.Appearance.FocusedRow.Options.UseForeColor = true;
			gridViewStoreForm.Appearance.HeaderPanel.Options.UseTextOptions = true;
			gridViewStoreForm.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			gridViewStoreForm.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.HideSelectionRow.BackColor" );
			gridViewStoreForm.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.HideSelectionRow.ForeColor" );
			gridViewStoreForm.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gridViewStoreForm.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gridViewStoreForm.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.HorzLine.BackColor" );
			gridViewStoreForm.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.HorzLine.ForeColor" );
			gridViewStoreForm.Appearance.HorzLine.Options.UseBackColor = true;
			gridViewStoreForm.Appearance.HorzLine.Options.UseForeColor = true;
			gridViewStoreForm.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.OddRow.BackColor" );
			gridViewStoreForm.Appearance.OddRow.Options.UseBackColor = true;
			gridViewStoreForm.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.SelectedRow.BackColor" );
			gridViewStoreForm.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject( "gridViewStoreForm.Appearance.SelectedRow.ForeColor" );
			gridViewStoreForm.Appearance.SelectedRow.Options.UseBackColor = true;
			gridViewStoreForm.Appearance.SelectedRow.Options.UseForeColor = true;
			gridViewStoreForm.ColumnPanelRowHeight = 40;
			gridViewStoreForm.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
				columnNumber,
				columnProductCode,
				columnProductBarcode,
				columnProduct,
				columnUnit,
				columnPackageType,
				columnPackageAmount,
				columnAmount,
				columnProductSize,
				columnAmountFactor,
				columnCostForOne,
				columnCostWhole,
				restInStoreFromBefore,
				restInStoreToBefore } );
			gridViewStoreForm.GridControl = gridStoreForm;
			resources.ApplyResources( gridViewStoreForm, "gridViewStoreForm" );
			gridViewStoreForm.Name = "gridViewStoreForm";
			gridViewStoreForm.OptionsBehavior.AutoExpandAllGroups = true;
			gridViewStoreForm.OptionsBehavior.AutoUpdateTotalSummary = false;
			gridViewStoreForm.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			gridViewStoreForm.OptionsBehavior.ImmediateUpdateRowPosition = false;
			gridViewStoreForm.OptionsCustomization.AllowFilter = false;
			gridViewStoreForm.OptionsCustomization.AllowGroup = false;
			gridViewStoreForm.OptionsCustomization.AllowQuickHideColumns = false;
			gridViewStoreForm.OptionsMenu.EnableColumnMenu = false;
			gridViewStoreForm.OptionsMenu.EnableFooterMenu = false;
			gridViewStoreForm.OptionsMenu.EnableGroupPanelMenu = false;
			gridViewStoreForm.OptionsNavigation.AutoMoveRowFocus = false;
			gridViewStoreForm.OptionsSelection.EnableAppearanceHideSelection = false;
			gridViewStoreForm.OptionsSelection.MultiSelect = true;
			gridViewStoreForm.OptionsView.EnableAppearanceOddRow = true;
			gridViewStoreForm.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			gridViewStoreForm.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
			gridViewStoreForm.OptionsView.ShowDetailButtons = false;
			gridViewStoreForm.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridViewStoreForm.OptionsView.ShowGroupPanel = false;
			// 
			// columnNumber
			// 
			columnNumber.AllowCopy = false;
			columnNumber.AllowPaste = false;
			columnNumber.AppearanceCell.BackColor = (System.Drawing.Color)resources.GetObject( "columnNumber.AppearanceCell.BackColor" );
			columnNumber.AppearanceCell.Options.UseBackColor = true;
			columnNumber.AppearanceCell.Options.UseTextOptions = true;
			columnNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			columnNumber.AppearanceHeader.Options.UseTextOptions = true;
			columnNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			columnNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnNumber.BoundedDataId = null;
			resources.ApplyResources( columnNumber, "columnNumber" );
			columnNumber.FieldName = "NumberDummy";
			columnNumber.Name = "columnNumber";
			columnNumber.OptionsColumn.AllowEdit = false;
			columnNumber.OptionsColumn.AllowFocus = false;
			columnNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			columnNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// columnProductCode
			// 
			columnProductCode.AppearanceHeader.Options.UseTextOptions = true;
			columnProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			columnProductCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnProductCode.BoundedDataId = "";
			resources.ApplyResources( columnProductCode, "columnProductCode" );
			columnProductCode.ColumnEdit = completionCode;
			columnProductCode.FieldName = "ProductNum";
			columnProductCode.Name = "columnProductCode";
			columnProductCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnProductCode.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
			columnProductCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// completionCode
			// 
			completionCode.AddIfNotExists = false;
			completionCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources( completionCode, "completionCode" );
			completionCode.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "completionCode.Buttons" ) ),
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "completionCode.Buttons1" ), resources.GetString( "completionCode.Buttons2" ), (int)resources.GetObject( "completionCode.Buttons3" ), (bool)resources.GetObject( "completionCode.Buttons4" ), (bool)resources.GetObject( "completionCode.Buttons5" ), (bool)resources.GetObject( "completionCode.Buttons6" ), (DevExpress.XtraEditors.ImageLocation)resources.GetObject( "completionCode.Buttons7" ), (System.Drawing.Image)resources.GetObject( "completionCode.Buttons8" ), new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject1, resources.GetString( "completionCode.Buttons9" ), resources.GetObject( "completionCode.Buttons10" ), (DevExpress.Utils.SuperToolTip)resources.GetObject( "completionCode.Buttons11" ), (bool)resources.GetObject( "completionCode.Buttons12" ) ) } );
			completionCode.CurrentObject = null;
			completionCode.DataModel = null;
			completionCode.DropDownRows = 13;
			completionCode.ExactNameDeletedITemsShow = true;
			completionCode.FirstColumnWidth = 20;
			completionCode.HotTrackItems = false;
			completionCode.ImmediatePopup = true;
			completionCode.Name = "completionCode";
			completionCode.ShowAddButton = true;
			completionCode.ShowEditButton = true;
			completionCode.ShowFooter = false;
			completionCode.ShowHeader = false;
			completionCode.ShowPopupShadow = false;
			completionCode.SortData = false;
			completionCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			completionCode.ValidateOnEnterKey = true;
			// 
			// columnProductBarcode
			// 
			columnProductBarcode.AppearanceHeader.Options.UseTextOptions = true;
			columnProductBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			columnProductBarcode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnProductBarcode.BoundedDataId = "Barcode";
			resources.ApplyResources( columnProductBarcode, "columnProductBarcode" );
			columnProductBarcode.ColumnEdit = brarovoCompletionBarcode;
			columnProductBarcode.FieldName = "Barcode";
			columnProductBarcode.Name = "columnProductBarcode";
			columnProductBarcode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnProductBarcode.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
			columnProductBarcode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// brarovoCompletionBarcode
			// 
			brarovoCompletionBarcode.AddIfNotExists = false;
			brarovoCompletionBarcode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources( brarovoCompletionBarcode, "brarovoCompletionBarcode" );
			brarovoCompletionBarcode.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "brarovoCompletionBarcode.Buttons" ) ),
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "brarovoCompletionBarcode.Buttons1" ), resources.GetString( "brarovoCompletionBarcode.Buttons2" ), (int)resources.GetObject( "brarovoCompletionBarcode.Buttons3" ), (bool)resources.GetObject( "brarovoCompletionBarcode.Buttons4" ), (bool)resources.GetObject( "brarovoCompletionBarcode.Buttons5" ), (bool)resources.GetObject( "brarovoCompletionBarcode.Buttons6" ), (DevExpress.XtraEditors.ImageLocation)resources.GetObject( "brarovoCompletionBarcode.Buttons7" ), (System.Drawing.Image)resources.GetObject( "brarovoCompletionBarcode.Buttons8" ), new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject2, resources.GetString( "brarovoCompletionBarcode.Buttons9" ), resources.GetObject( "brarovoCompletionBarcode.Buttons10" ), (DevExpress.Utils.SuperToolTip)resources.GetObject( "brarovoCompletionBarcode.Buttons11" ), (bool)resources.GetObject( "brarovoCompletionBarcode.Buttons12" ) ) } );
			brarovoCompletionBarcode.CurrentObject = null;
			brarovoCompletionBarcode.DataModel = null;
			brarovoCompletionBarcode.DropDownRows = 13;
			brarovoCompletionBarcode.ExactNameDeletedITemsShow = true;
			brarovoCompletionBarcode.FirstColumnWidth = 20;
			brarovoCompletionBarcode.HotTrackItems = false;
			brarovoCompletionBarcode.ImmediatePopup = true;
			brarovoCompletionBarcode.Name = "brarovoCompletionBarcode";
			brarovoCompletionBarcode.ShowAddButton = true;
			brarovoCompletionBarcode.ShowEditButton = true;
			brarovoCompletionBarcode.ShowFooter = false;
			brarovoCompletionBarcode.ShowHeader = false;
			brarovoCompletionBarcode.ShowPopupShadow = false;
			brarovoCompletionBarcode.SortData = true;
			brarovoCompletionBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			brarovoCompletionBarcode.ValidateOnEnterKey = true;
			// 
			// columnProduct
			// 
			columnProduct.AppearanceCell.Font = (System.Drawing.Font)resources.GetObject( "columnProduct.AppearanceCell.Font" );
			columnProduct.AppearanceCell.Options.UseFont = true;
			columnProduct.AppearanceHeader.Options.UseTextOptions = true;
			columnProduct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			columnProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnProduct.BoundedDataId = "Product";
			resources.ApplyResources( columnProduct, "columnProduct" );
			columnProduct.ColumnEdit = completionProduct;
			columnProduct.FieldName = "Product";
			columnProduct.Name = "columnProduct";
			columnProduct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnProduct.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
			columnProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// completionProduct
			// 
			completionProduct.AddIfNotExists = false;
			completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources( completionProduct, "completionProduct" );
			completionProduct.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "completionProduct.Buttons" ) ),
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "completionProduct.Buttons1" ), resources.GetString( "completionProduct.Buttons2" ), (int)resources.GetObject( "completionProduct.Buttons3" ), (bool)resources.GetObject( "completionProduct.Buttons4" ), (bool)resources.GetObject( "completionProduct.Buttons5" ), (bool)resources.GetObject( "completionProduct.Buttons6" ), (DevExpress.XtraEditors.ImageLocation)resources.GetObject( "completionProduct.Buttons7" ), (System.Drawing.Image)resources.GetObject( "completionProduct.Buttons8" ), new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject3, resources.GetString( "completionProduct.Buttons9" ), resources.GetObject( "completionProduct.Buttons10" ), (DevExpress.Utils.SuperToolTip)resources.GetObject( "completionProduct.Buttons11" ), (bool)resources.GetObject( "completionProduct.Buttons12" ) ) } );
			completionProduct.CurrentObject = null;
			completionProduct.DataModel = null;
			completionProduct.DropDownRows = 13;
			completionProduct.ExactNameDeletedITemsShow = true;
			completionProduct.FirstColumnWidth = 20;
			completionProduct.HotTrackItems = false;
			completionProduct.ImmediatePopup = true;
			completionProduct.Name = "completionProduct";
			completionProduct.ShowAddButton = true;
			completionProduct.ShowEditButton = true;
			completionProduct.ShowFooter = false;
			completionProduct.ShowHeader = false;
			completionProduct.ShowPopupShadow = false;
			completionProduct.SortData = false;
			completionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			completionProduct.ValidateOnEnterKey = true;
			// 
			// columnUnit
			// 
			columnUnit.AppearanceCell.BackColor = (System.Drawing.Color)resources.GetObject( "columnUnit.AppearanceCell.BackColor" );
			columnUnit.AppearanceCell.Options.UseBackColor = true;
			columnUnit.AppearanceHeader.Options.UseTextOptions = true;
			columnUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnUnit.BoundedDataId = "MeasureUnit";
			resources.ApplyResources( columnUnit, "columnUnit" );
			columnUnit.FieldName = "Unit";
			columnUnit.Name = "columnUnit";
			columnUnit.OptionsColumn.AllowEdit = false;
			columnUnit.OptionsColumn.AllowFocus = false;
			columnUnit.OptionsColumn.AllowSize = false;
			columnUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnUnit.OptionsColumn.FixedWidth = true;
			columnUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// columnPackageType
			// 
			columnPackageType.AppearanceHeader.Options.UseTextOptions = true;
			columnPackageType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnPackageType.BoundedDataId = "ContainerType";
			resources.ApplyResources( columnPackageType, "columnPackageType" );
			columnPackageType.ColumnEdit = comboPackageType;
			columnPackageType.FieldName = "Container";
			columnPackageType.Name = "columnPackageType";
			columnPackageType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnPackageType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// comboPackageType
			// 
			resources.ApplyResources( comboPackageType, "comboPackageType" );
			comboPackageType.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "comboPackageType.Buttons" ) ) } );
			comboPackageType.Name = "comboPackageType";
			comboPackageType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// columnPackageAmount
			// 
			columnPackageAmount.AppearanceCell.Font = (System.Drawing.Font)resources.GetObject( "columnPackageAmount.AppearanceCell.Font" );
			columnPackageAmount.AppearanceCell.Options.UseFont = true;
			columnPackageAmount.AppearanceHeader.Options.UseTextOptions = true;
			columnPackageAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnPackageAmount.BoundedDataId = "ContainerAmount";
			resources.ApplyResources( columnPackageAmount, "columnPackageAmount" );
			columnPackageAmount.ColumnEdit = textEditContainerAmount;
			columnPackageAmount.DisplayFormat.FormatString = "n3";
			columnPackageAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			columnPackageAmount.FieldName = "ContainerAmount";
			columnPackageAmount.Name = "columnPackageAmount";
			columnPackageAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnPackageAmount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// textEditContainerAmount
			// 
			textEditContainerAmount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources( textEditContainerAmount, "textEditContainerAmount" );
			textEditContainerAmount.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
			textEditContainerAmount.DisplayFormat.FormatString = "n3";
			textEditContainerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditContainerAmount.EditFormat.FormatString = "n3";
			textEditContainerAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditContainerAmount.Mask.EditMask = resources.GetString( "textEditContainerAmount.Mask.EditMask" );
			textEditContainerAmount.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject( "textEditContainerAmount.Mask.MaskType" );
			textEditContainerAmount.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject( "textEditContainerAmount.Mask.UseMaskAsDisplayFormat" );
			textEditContainerAmount.Name = "textEditContainerAmount";
			// 
			// columnAmount
			// 
			columnAmount.AppearanceCell.Options.UseFont = true;
			columnAmount.AppearanceCell.Options.UseTextOptions = true;
			columnAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			columnAmount.AppearanceHeader.Options.UseTextOptions = true;
			columnAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			columnAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnAmount.BoundedDataId = "ProductCount";
			resources.ApplyResources( columnAmount, "columnAmount" );
			columnAmount.ColumnEdit = textEditAmount;
			columnAmount.DisplayFormat.FormatString = "n3";
			columnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			columnAmount.FieldName = "Amount";
			columnAmount.Name = "columnAmount";
			columnAmount.OptionsColumn.AllowEdit = false;
			columnAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnAmount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// textEditAmount
			// 
			textEditAmount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources( textEditAmount, "textEditAmount" );
			textEditAmount.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
			textEditAmount.DisplayFormat.FormatString = "n3";
			textEditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditAmount.EditFormat.FormatString = "n3";
			textEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditAmount.Mask.EditMask = resources.GetString( "textEditAmount.Mask.EditMask" );
			textEditAmount.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject( "textEditAmount.Mask.MaskType" );
			textEditAmount.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject( "textEditAmount.Mask.UseMaskAsDisplayFormat" );
			textEditAmount.Name = "textEditAmount";
			// 
			// columnProductSize
			// 
			columnProductSize.BoundedDataId = "ProductSize";
			resources.ApplyResources( columnProductSize, "columnProductSize" );
			columnProductSize.ColumnEdit = repositoryItemProductSize;
			columnProductSize.FieldName = "ProductSize";
			columnProductSize.Name = "columnProductSize";
			columnProductSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnProductSize.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// repositoryItemProductSize
			// 
			repositoryItemProductSize.AddIfNotExists = false;
			repositoryItemProductSize.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources( repositoryItemProductSize, "repositoryItemProductSize" );
			repositoryItemProductSize.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "repositoryItemProductSize.Buttons" ) ),
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "repositoryItemProductSize.Buttons1" ), resources.GetString( "repositoryItemProductSize.Buttons2" ), (int)resources.GetObject( "repositoryItemProductSize.Buttons3" ), (bool)resources.GetObject( "repositoryItemProductSize.Buttons4" ), (bool)resources.GetObject( "repositoryItemProductSize.Buttons5" ), (bool)resources.GetObject( "repositoryItemProductSize.Buttons6" ), (DevExpress.XtraEditors.ImageLocation)resources.GetObject( "repositoryItemProductSize.Buttons7" ), (System.Drawing.Image)resources.GetObject( "repositoryItemProductSize.Buttons8" ), new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject4, resources.GetString( "repositoryItemProductSize.Buttons9" ), resources.GetObject( "repositoryItemProductSize.Buttons10" ), (DevExpress.Utils.SuperToolTip)resources.GetObject( "repositoryItemProductSize.Buttons11" ), (bool)resources.GetObject( "repositoryItemProductSize.Buttons12" ) ) } );
			repositoryItemProductSize.CurrentObject = null;
			repositoryItemProductSize.DataModel = null;
			repositoryItemProductSize.DropDownRows = 13;
			repositoryItemProductSize.ExactNameDeletedITemsShow = true;
			repositoryItemProductSize.FirstColumnWidth = 20;
			repositoryItemProductSize.HotTrackItems = false;
			repositoryItemProductSize.ImmediatePopup = true;
			repositoryItemProductSize.Name = "repositoryItemProductSize";
			repositoryItemProductSize.ShowAddButton = true;
			repositoryItemProductSize.ShowEditButton = true;
			repositoryItemProductSize.ShowFooter = false;
			repositoryItemProductSize.ShowHeader = false;
			repositoryItemProductSize.ShowPopupShadow = false;
			repositoryItemProductSize.SortData = true;
			repositoryItemProductSize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			repositoryItemProductSize.ValidateOnEnterKey = true;
			// 
			// columnAmountFactor
			// 
			columnAmountFactor.BoundedDataId = null;
			resources.ApplyResources( columnAmountFactor, "columnAmountFactor" );
			columnAmountFactor.DisplayFormat.FormatString = "n3";
			columnAmountFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			columnAmountFactor.FieldName = "AmountFactor";
			columnAmountFactor.Name = "columnAmountFactor";
			columnAmountFactor.OptionsColumn.AllowEdit = false;
			columnAmountFactor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnAmountFactor.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// columnCostForOne
			// 
			columnCostForOne.AppearanceCell.BackColor = (System.Drawing.Color)resources.GetObject( "columnCostForOne.AppearanceCell.BackColor" );
			columnCostForOne.AppearanceCell.Options.UseBackColor = true;
			columnCostForOne.AppearanceCell.Options.UseTextOptions = true;
			columnCostForOne.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			columnCostForOne.AppearanceHeader.Options.UseTextOptions = true;
			columnCostForOne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			columnCostForOne.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnCostForOne.BoundedDataId = "CostPricePerUnit";
			resources.ApplyResources( columnCostForOne, "columnCostForOne" );
			columnCostForOne.ColumnEdit = textEditCostForOne;
			columnCostForOne.DisplayFormat.FormatString = "n2";
			columnCostForOne.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			columnCostForOne.FieldName = "CostForOne";
			columnCostForOne.Name = "columnCostForOne";
			columnCostForOne.OptionsColumn.AllowEdit = false;
			columnCostForOne.OptionsColumn.AllowFocus = false;
			columnCostForOne.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnCostForOne.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// textEditCostForOne
			// 
			textEditCostForOne.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources( textEditCostForOne, "textEditCostForOne" );
			textEditCostForOne.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
			textEditCostForOne.Name = "textEditCostForOne";
			// 
			// columnCostWhole
			// 
			columnCostWhole.AppearanceCell.BackColor = (System.Drawing.Color)resources.GetObject( "columnCostWhole.AppearanceCell.BackColor" );
			columnCostWhole.AppearanceCell.Options.UseBackColor = true;
			columnCostWhole.AppearanceCell.Options.UseTextOptions = true;
			columnCostWhole.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			columnCostWhole.AppearanceHeader.Options.UseTextOptions = true;
			columnCostWhole.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			columnCostWhole.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			columnCostWhole.BoundedDataId = "CostPriceTotal";
			resources.ApplyResources( columnCostWhole, "columnCostWhole" );
			columnCostWhole.ColumnEdit = textEditCostWhole;
			columnCostWhole.DisplayFormat.FormatString = "n2";
			columnCostWhole.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			columnCostWhole.FieldName = "CostWhole";
			columnCostWhole.Name = "columnCostWhole";
			columnCostWhole.OptionsColumn.AllowEdit = false;
			columnCostWhole.OptionsColumn.AllowFocus = false;
			columnCostWhole.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			columnCostWhole.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			columnCostWhole.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem( (DevExpress.Data.SummaryItemType)resources.GetObject( "columnCostWhole.Summary" ), resources.GetString( "columnCostWhole.Summary1" ), resources.GetString( "columnCostWhole.Summary2" ) ) } );
			// 
			// textEditCostWhole
			// 
			textEditCostWhole.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources( textEditCostWhole, "textEditCostWhole" );
			textEditCostWhole.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
			textEditCostWhole.Name = "textEditCostWhole";
			// 
			// restInStoreFromBefore
			// 
			restInStoreFromBefore.AllowCopy = false;
			restInStoreFromBefore.AllowPaste = false;
			restInStoreFromBefore.AppearanceHeader.Options.UseTextOptions = true;
			restInStoreFromBefore.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			restInStoreFromBefore.BoundedDataId = null;
			resources.ApplyResources( restInStoreFromBefore, "restInStoreFromBefore" );
			restInStoreFromBefore.DisplayFormat.FormatString = "n3";
			restInStoreFromBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			restInStoreFromBefore.FieldName = "RestInStoreFromBefore";
			restInStoreFromBefore.Name = "restInStoreFromBefore";
			restInStoreFromBefore.OptionsColumn.AllowEdit = false;
			restInStoreFromBefore.OptionsColumn.AllowFocus = false;
			restInStoreFromBefore.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			restInStoreFromBefore.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// restInStoreToBefore
			// 
			restInStoreToBefore.AllowCopy = false;
			restInStoreToBefore.AllowPaste = false;
			restInStoreToBefore.AppearanceHeader.Options.UseTextOptions = true;
			restInStoreToBefore.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			restInStoreToBefore.BoundedDataId = null;
			resources.ApplyResources( restInStoreToBefore, "restInStoreToBefore" );
			restInStoreToBefore.DisplayFormat.FormatString = "n3";
			restInStoreToBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			restInStoreToBefore.FieldName = "RestInStoreToBefore";
			restInStoreToBefore.Name = "restInStoreToBefore";
			restInStoreToBefore.OptionsColumn.AllowEdit = false;
			restInStoreToBefore.OptionsColumn.AllowFocus = false;
			restInStoreToBefore.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			restInStoreToBefore.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// labelDate
			// 
			resources.ApplyResources( labelDate, "labelDate" );
			labelDate.Name = "labelDate";
			// 
			// labelStore
			// 
			resources.ApplyResources( labelStore, "labelStore" );
			labelStore.Name = "labelStore";
			// 
			// dateEditDate
			// 
			resources.ApplyResources( dateEditDate, "dateEditDate" );
			dateEditDate.Name = "dateEditDate";
			dateEditDate.Properties.AllowNull = false;
			dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			dateEditDate.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject( "dateEditDate.Properties.Appearance.BackColor" );
			dateEditDate.Properties.Appearance.Options.UseBackColor = true;
			dateEditDate.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "dateEditDate.Properties.Buttons" ) ) } );
			dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton() } );
			dateEditDate.Properties.CurrentPeriodOnly = true;
			dateEditDate.Properties.DisplayFormat.FormatString = "g";
			dateEditDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dateEditDate.Properties.EditFormat.FormatString = "g";
			dateEditDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dateEditDate.Properties.KeepCurrentValueOnReset = true;
			dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
			dateEditDate.Properties.Mask.EditMask = resources.GetString( "dateEditDate.Properties.Mask.EditMask" );
			dateEditDate.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject( "dateEditDate.Properties.Mask.MaskType" );
			dateEditDate.Properties.ShowClearButton = false;
			// 
			// checkEditProcessed
			// 
			resources.ApplyResources( checkEditProcessed, "checkEditProcessed" );
			checkEditProcessed.Name = "checkEditProcessed";
			checkEditProcessed.Properties.Caption = resources.GetString( "checkEditProcessed.Properties.Caption" );
			// 
			// tableLayoutPanelBottom
			// 
			resources.ApplyResources( tableLayoutPanelBottom, "tableLayoutPanelBottom" );
			tableLayoutPanelBottom.Controls.Add( lableSum, 0, 0 );
			tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
			// 
			// lableSum
			// 
			lableSum.Appearance.BackColor = (System.Drawing.Color)resources.GetObject( "lableSum.Appearance.BackColor" );
			lableSum.Appearance.Font = (System.Drawing.Font)resources.GetObject( "lableSum.Appearance.Font" );
			lableSum.Appearance.Options.UseBackColor = true;
			lableSum.Appearance.Options.UseFont = true;
			tableLayoutPanelBottom.SetColumnSpan( lableSum, 2 );
			resources.ApplyResources( lableSum, "lableSum" );
			lableSum.Name = "lableSum";
			lableSum.ShowToolTips = false;
			// 
			// labelAccount
			// 
			resources.ApplyResources( labelAccount, "labelAccount" );
			labelAccount.Name = "labelAccount";
			// 
			// tableLayoutPanleHeader
			// 
			resources.ApplyResources( tableLayoutPanleHeader, "tableLayoutPanleHeader" );
			tableLayoutPanleHeader.Controls.Add( labelConception, 0, 4 );
			tableLayoutPanleHeader.Controls.Add( brarovoCompletionConception, 1, 4 );
			tableLayoutPanleHeader.Controls.Add( labelComment, 0, 5 );
			tableLayoutPanleHeader.Controls.Add( labelDate, 0, 1 );
			tableLayoutPanleHeader.Controls.Add( dateEditDate, 1, 1 );
			tableLayoutPanleHeader.Controls.Add( labelStore, 0, 2 );
			tableLayoutPanleHeader.Controls.Add( labelAccount, 0, 3 );
			tableLayoutPanleHeader.Controls.Add( buttonActions, 3, 0 );
			tableLayoutPanleHeader.Controls.Add( labelDocumentNumber, 0, 0 );
			tableLayoutPanleHeader.Controls.Add( textEditDocNum, 1, 0 );
			tableLayoutPanleHeader.Controls.Add( brarovoCompletionStoreFrom, 1, 2 );
			tableLayoutPanleHeader.Controls.Add( brarovoCompletionStoreTo, 1, 3 );
			tableLayoutPanleHeader.Controls.Add( documentStatusPanel, 2, 0 );
			tableLayoutPanleHeader.Controls.Add( memoExEditComment, 1, 5 );
			tableLayoutPanleHeader.Name = "tableLayoutPanleHeader";
			// 
			// labelConception
			// 
			resources.ApplyResources( labelConception, "labelConception" );
			labelConception.Name = "labelConception";
			// 
			// brarovoCompletionConception
			// 
			brarovoCompletionConception.EnterMoveNextControl = true;
			resources.ApplyResources( brarovoCompletionConception, "brarovoCompletionConception" );
			brarovoCompletionConception.Name = "brarovoCompletionConception";
			brarovoCompletionConception.Properties.AddIfNotExists = false;
			brarovoCompletionConception.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			brarovoCompletionConception.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "brarovoCompletionConception.Properties.Buttons" ) ),
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "brarovoCompletionConception.Properties.Buttons1" ), resources.GetString( "brarovoCompletionConception.Properties.Buttons2" ), (int)resources.GetObject( "brarovoCompletionConception.Properties.Buttons3" ), (bool)resources.GetObject( "brarovoCompletionConception.Properties.Buttons4" ), (bool)resources.GetObject( "brarovoCompletionConception.Properties.Buttons5" ), (bool)resources.GetObject( "brarovoCompletionConception.Properties.Buttons6" ), (DevExpress.XtraEditors.ImageLocation)resources.GetObject( "brarovoCompletionConception.Properties.Buttons7" ), (System.Drawing.Image)resources.GetObject( "brarovoCompletionConception.Properties.Buttons8" ), new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject5, resources.GetString( "brarovoCompletionConception.Properties.Buttons9" ), resources.GetObject( "brarovoCompletionConception.Properties.Buttons10" ), (DevExpress.Utils.SuperToolTip)resources.GetObject( "brarovoCompletionConception.Properties.Buttons11" ), (bool)resources.GetObject( "brarovoCompletionConception.Properties.Buttons12" ) ) } );
			brarovoCompletionConception.Properties.CurrentObject = null;
			brarovoCompletionConception.Properties.DataModel = null;
			brarovoCompletionConception.Properties.DropDownRows = 13;
			brarovoCompletionConception.Properties.ExactNameDeletedITemsShow = true;
			brarovoCompletionConception.Properties.FirstColumnWidth = 20;
			brarovoCompletionConception.Properties.HotTrackItems = false;
			brarovoCompletionConception.Properties.ImmediatePopup = true;
			brarovoCompletionConception.Properties.NullText = resources.GetString( "brarovoCompletionConception.Properties.NullText" );
			brarovoCompletionConception.Properties.ShowAddButton = true;
			brarovoCompletionConception.Properties.ShowEditButton = true;
			brarovoCompletionConception.Properties.ShowFooter = false;
			brarovoCompletionConception.Properties.ShowHeader = false;
			brarovoCompletionConception.Properties.ShowPopupShadow = false;
			brarovoCompletionConception.Properties.SortData = false;
			brarovoCompletionConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			brarovoCompletionConception.Properties.ValidateOnEnterKey = true;
			brarovoCompletionConception.EditValueChanged += brarovoCompletionConception_EditValueChanged;
			// 
			// labelComment
			// 
			resources.ApplyResources( labelComment, "labelComment" );
			labelComment.Name = "labelComment";
			// 
			// buttonActions
			// 
			resources.ApplyResources( buttonActions, "buttonActions" );
			buttonActions.Image = (System.Drawing.Image)resources.GetObject( "buttonActions.Image" );
			buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			buttonActions.Name = "buttonActions";
			// 
			// labelDocumentNumber
			// 
			resources.ApplyResources( labelDocumentNumber, "labelDocumentNumber" );
			labelDocumentNumber.Name = "labelDocumentNumber";
			// 
			// textEditDocNum
			// 
			resources.ApplyResources( textEditDocNum, "textEditDocNum" );
			textEditDocNum.Name = "textEditDocNum";
			textEditDocNum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			textEditDocNum.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject( "textEditDocNum.Properties.Appearance.BackColor" );
			textEditDocNum.Properties.Appearance.Options.UseBackColor = true;
			// 
			// brarovoCompletionStoreFrom
			// 
			brarovoCompletionStoreFrom.EnterMoveNextControl = true;
			resources.ApplyResources( brarovoCompletionStoreFrom, "brarovoCompletionStoreFrom" );
			brarovoCompletionStoreFrom.Name = "brarovoCompletionStoreFrom";
			brarovoCompletionStoreFrom.Properties.AddIfNotExists = false;
			brarovoCompletionStoreFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			brarovoCompletionStoreFrom.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons" ) ),
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons1" ), resources.GetString( "brarovoCompletionStoreFrom.Properties.Buttons2" ), (int)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons3" ), (bool)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons4" ), (bool)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons5" ), (bool)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons6" ), (DevExpress.XtraEditors.ImageLocation)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons7" ), (System.Drawing.Image)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons8" ), new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject6, resources.GetString( "brarovoCompletionStoreFrom.Properties.Buttons9" ), resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons10" ), (DevExpress.Utils.SuperToolTip)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons11" ), (bool)resources.GetObject( "brarovoCompletionStoreFrom.Properties.Buttons12" ) ) } );
			brarovoCompletionStoreFrom.Properties.CurrentObject = null;
			brarovoCompletionStoreFrom.Properties.DataModel = null;
			brarovoCompletionStoreFrom.Properties.DropDownRows = 13;
			brarovoCompletionStoreFrom.Properties.ExactNameDeletedITemsShow = true;
			brarovoCompletionStoreFrom.Properties.FirstColumnWidth = 20;
			brarovoCompletionStoreFrom.Properties.HotTrackItems = false;
			brarovoCompletionStoreFrom.Properties.ImmediatePopup = true;
			brarovoCompletionStoreFrom.Properties.NullText = resources.GetString( "brarovoCompletionStoreFrom.Properties.NullText" );
			brarovoCompletionStoreFrom.Properties.ShowAddButton = true;
			brarovoCompletionStoreFrom.Properties.ShowEditButton = true;
			brarovoCompletionStoreFrom.Properties.ShowFooter = false;
			brarovoCompletionStoreFrom.Properties.ShowHeader = false;
			brarovoCompletionStoreFrom.Properties.ShowPopupShadow = false;
			brarovoCompletionStoreFrom.Properties.SortData = true;
			brarovoCompletionStoreFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			brarovoCompletionStoreFrom.Properties.ValidateOnEnterKey = true;
			// 
			// brarovoCompletionStoreTo
			// 
			brarovoCompletionStoreTo.EnterMoveNextControl = true;
			resources.ApplyResources( brarovoCompletionStoreTo, "brarovoCompletionStoreTo" );
			brarovoCompletionStoreTo.Name = "brarovoCompletionStoreTo";
			brarovoCompletionStoreTo.Properties.AddIfNotExists = false;
			brarovoCompletionStoreTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			brarovoCompletionStoreTo.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons" ) ),
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons1" ), resources.GetString( "brarovoCompletionStoreTo.Properties.Buttons2" ), (int)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons3" ), (bool)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons4" ), (bool)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons5" ), (bool)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons6" ), (DevExpress.XtraEditors.ImageLocation)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons7" ), (System.Drawing.Image)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons8" ), new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject7, resources.GetString( "brarovoCompletionStoreTo.Properties.Buttons9" ), resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons10" ), (DevExpress.Utils.SuperToolTip)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons11" ), (bool)resources.GetObject( "brarovoCompletionStoreTo.Properties.Buttons12" ) ) } );
			brarovoCompletionStoreTo.Properties.CurrentObject = null;
			brarovoCompletionStoreTo.Properties.DataModel = null;
			brarovoCompletionStoreTo.Properties.DropDownRows = 13;
			brarovoCompletionStoreTo.Properties.ExactNameDeletedITemsShow = true;
			brarovoCompletionStoreTo.Properties.FirstColumnWidth = 20;
			brarovoCompletionStoreTo.Properties.HotTrackItems = false;
			brarovoCompletionStoreTo.Properties.ImmediatePopup = true;
			brarovoCompletionStoreTo.Properties.NullText = resources.GetString( "brarovoCompletionStoreTo.Properties.NullText" );
			brarovoCompletionStoreTo.Properties.ShowAddButton = true;
			brarovoCompletionStoreTo.Properties.ShowEditButton = true;
			brarovoCompletionStoreTo.Properties.ShowFooter = false;
			brarovoCompletionStoreTo.Properties.ShowHeader = false;
			brarovoCompletionStoreTo.Properties.ShowPopupShadow = false;
			brarovoCompletionStoreTo.Properties.SortData = false;
			brarovoCompletionStoreTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			brarovoCompletionStoreTo.Properties.ValidateOnEnterKey = true;
			// 
			// documentStatusPanel
			// 
			resources.ApplyResources( documentStatusPanel, "documentStatusPanel" );
			documentStatusPanel.DocStatus = Brarovo.UI.Common.DocumentStatusPanel.DocumentStatus.NotProcessed;
			documentStatusPanel.Name = "documentStatusPanel";
			tableLayoutPanleHeader.SetRowSpan( documentStatusPanel, 5 );
			// 
			// memoExEditComment
			// 
			memoExEditComment.EditText = null;
			resources.ApplyResources( memoExEditComment, "memoExEditComment" );
			memoExEditComment.Name = "memoExEditComment";
			memoExEditComment.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject( "memoExEditComment.Properties.Buttons" ) ) } );
			memoExEditComment.Properties.MaxLength = 255;
			memoExEditComment.Properties.ShowIcon = false;
			memoExEditComment.EditValueChanged += memoExEditComment_EditValueChanged;
			// 
			// contextMenuActions
			// 
			contextMenuActions.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				toolStripMenuItemShowTransactions,
				toolStripMenuExcel } );
			contextMenuActions.Name = "contextMenuActions";
			resources.ApplyResources( contextMenuActions, "contextMenuActions" );
			contextMenuActions.Opening += contextMenuActions_Opening;
			// 
			// toolStripMenuExcel
			// 
			resources.ApplyResources( toolStripMenuExcel, "toolStripMenuExcel" );
			toolStripMenuExcel.Name = "toolStripMenuExcel";
			// 
			// toolStripMenuItemShowTransactions
			// 
			toolStripMenuItemShowTransactions.Name = "toolStripMenuItemShowTransactions";
			resources.ApplyResources( toolStripMenuItemShowTransactions, "toolStripMenuItemShowTransactions" );
			toolStripMenuItemShowTransactions.Click += toolStripMenuItemShowTransactions_Click;
			// 
			// errorProvider
			// 
			errorProvider.ContainerControl = this;
			// 
			// tableLayoutActions
			// 
			resources.ApplyResources( tableLayoutActions, "tableLayoutActions" );
			tableLayoutActions.Controls.Add( panelRefreshOkCancelApply, 1, 0 );
			tableLayoutActions.Controls.Add( checkEditProcessed, 1, 1 );
			tableLayoutActions.Name = "tableLayoutActions";
			// 
			// panelRefreshOkCancelApply
			// 
			resources.ApplyResources( panelRefreshOkCancelApply, "panelRefreshOkCancelApply" );
			panelRefreshOkCancelApply.Appearance.BackColor = (System.Drawing.Color)resources.GetObject( "panelRefreshOkCancelApply.Appearance.BackColor" );
			panelRefreshOkCancelApply.Appearance.Options.UseBackColor = true;
			panelRefreshOkCancelApply.Name = "panelRefreshOkCancelApply";
			panelRefreshOkCancelApply.SetRefreshButtonBold = true;
			// 
			// IncomingDocumentsEditor
			// 
			Controls.Add( tableLayoutPanleHeader );
			Controls.Add( tableLayoutActions );
			Controls.Add( splitContainerControl );
			Controls.Add( tableLayoutPanelBottom );
			Name = "IncomingDocumentsEditor";
			resources.ApplyResources( this, "$this" );
			((System.ComponentModel.ISupportInitialize)( splitContainerControl )).EndInit();
			splitContainerControl.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)( productTypeFilterableTabControl )).EndInit();
			productTypeFilterableTabControl.ResumeLayout( false );
			tabPageFilter.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)( gridStoreForm )).EndInit();
			((System.ComponentModel.ISupportInitialize)( gridViewStoreForm )).EndInit();
			((System.ComponentModel.ISupportInitialize)( completionCode )).EndInit();
			((System.ComponentModel.ISupportInitialize)( brarovoCompletionBarcode )).EndInit();
			((System.ComponentModel.ISupportInitialize)( completionProduct )).EndInit();
			((System.ComponentModel.ISupportInitialize)( comboPackageType )).EndInit();
			((System.ComponentModel.ISupportInitialize)( textEditContainerAmount )).EndInit();
			((System.ComponentModel.ISupportInitialize)( textEditAmount )).EndInit();
			((System.ComponentModel.ISupportInitialize)( repositoryItemProductSize )).EndInit();
			((System.ComponentModel.ISupportInitialize)( textEditCostForOne )).EndInit();
			((System.ComponentModel.ISupportInitialize)( textEditCostWhole )).EndInit();
			((System.ComponentModel.ISupportInitialize)( dateEditDate.Properties.CalendarTimeProperties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( dateEditDate.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( checkEditProcessed.Properties )).EndInit();
			tableLayoutPanelBottom.ResumeLayout( false );
			tableLayoutPanelBottom.PerformLayout();
			tableLayoutPanleHeader.ResumeLayout( false );
			tableLayoutPanleHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)( brarovoCompletionConception.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( textEditDocNum.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( brarovoCompletionStoreFrom.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( brarovoCompletionStoreTo.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( memoExEditComment.Properties )).EndInit();
			contextMenuActions.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)( errorProvider )).EndInit();
			tableLayoutActions.ResumeLayout( false );
			ResumeLayout( false );
		}

		#endregion
	}
}
