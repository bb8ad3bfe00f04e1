/*
 * Provides the embedded editor for incoming and outgoing service documents, built on a banded grid
 * whose rows are InvoiceRecord objects held in recordList. The typed constructor rejects every
 * other document type, binds recordList to the grid, hands the same list to the row operator, and
 * then sets up validators, completion models, sorting by the number column and a card-reader
 * handler. Choosing a supplier recalculates the due date, reloads confirmedProducts, copies the
 * supplier onto every record and rebuilds the supplier product completion models. Changing the
 * department re-checks the chosen supplier against the refreshed supplier list and clears it when
 * it no longer fits. A scanned barcode either adds a package to the matching row or fills the
 * first empty row.
 */
namespace Brarovo.UI.Services
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Linq;
	using System.Windows.Forms;

	using DevExpress.Data;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.DXErrorProvider;
	using DevExpress.XtraEditors.Mask;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraLayout;
	using DevExpress.XtraTab;
	using DevExpress.Utils;

	using Replication;

	using Brarovo.Common;
	using Brarovo.Data;
    using Brarovo.Framework;
	using Brarovo.Framework.Attributes.JetBrains;
	using JetBrainsPure = Brarovo.Framework.Attributes.JetBrains.PureAttribute;
	using Brarovo.Framework.Common;
	using Brarovo.Framework.Common.CardProcessor;
	using Brarovo.Framework.Data;
	using Brarovo.Framework.UI.Common;
	using Brarovo.UI.Common;
	using Brarovo.UI.Common.CardProcessing;
	using Brarovo.UI.Common.Controls;
	using Brarovo.UI.Common.Controls.Completion;
	using Brarovo.UI.Common.Controls.DropDownMemo;
	using Brarovo.UI.Common.Controls.BrarovoGrid;
	using Brarovo.UI.Common.Controls.BrarovoGridSupport;
    using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
	using Brarovo.UI.Common.Helpers;
	using Brarovo.UI.DocumentManager;
	using Brarovo.UI.Helpers;
	using Brarovo.UI.Properties;
	using Brarovo.UI.Services.Helpers;
    using Brarovo.UI.Validation;
    using Brarovo.UI.Validation.GridValidation;
    using Brarovo.UI.Validation.GridValidation.Validators;
    using Brarovo.UI.Validation.GridValidation.Validators.Financial;
	using Brarovo.UI.Common.CameraSupport;
    using Brarovo.UI.Common.Barcode;

	using static Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridExtentions;
    /// <summary>
    /// Встроенный редактор прихода и расхода услуг.
    /// </summary>
    public partial class ServiceFormControl : BaseDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType
	{

		/// <summary>Цвет курсора в ячейке в неактивном состоянии</summary>
		private readonly Color colorAnti = Color.FromArgb(139, 168, 207);

		/// <summary>Цвет курсора в ячейке в активном состоянии</summary>
		private readonly Color colorCell = Color.FromArgb(247, 245, 241);

		/// <summary>Цвет текста</summary>
		private readonly Color colorText = Color.FromArgb(128, 128, 128);

        private bool canEditDocument;

		/// <summary>Шрифт для отображениия предупреждений в строчках инвойса</summary>
		private readonly Font fontAllert = new Font("Times New Roman", 9.25F, FontStyle.Italic, GraphicsUnit.Point,
			((byte)(204)));

		/// <summary>Список продуктов</summary>
		private IList<Product> products = new List<Product>();

		/// <summary>Обработчик строчек инвойса</summary>
		private readonly InvoiceFormRowOperator rowsOperator;

		/// <summary>Designer variable.</summary>
		private IContainer components = null;

		/// <summary>
		/// Designer-created controls and grid columns; the constructor binds gridService to
		/// recordList and gives the monetary bands their currency captions.
		/// </summary>
		protected BarButtonItem barButtonItemPrint;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarDockControl barDockControlTop;
		private PanelControl bottomPanel;
		private RepositoryItemComboBox comboInCountM;
		protected BarButtonItem barButtonItemInvoice;
		private RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditNds;
		private RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditPrice;
		private RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditInCount;
		protected BarButtonItem itemDelete;
		private PanelControl headerPanel;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridService;
		protected RepositoryItemBrarovoCompletion completionProduct;
		private RepositoryItemBrarovoCompletion completionAccount;
		private RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditNDSSum;
		private RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditInPrice;
		protected BrarovoBandedGridView gridViewServiceAdvBanded;
		private BrarovoBandedGridColumn columnNum;
		protected BrarovoBandedGridColumn columnCode;
		private BrarovoBandedGridColumn columnProduct;
		private BrarovoBandedGridColumn columnIncomingProduct;
		private BrarovoBandedGridColumn columnIncomingProdM;
		private BrarovoBandedGridColumn columnPriceWithVat;
		private BrarovoBandedGridColumn columnNDS;
		private BrarovoBandedGridColumn columnNDSSumm;
		private BrarovoBandedGridColumn columnIncomingMoney;
		private BrarovoBandedGridColumn columnSummWithoutNDS;
		public TableLayoutPanel tableLayoutPanelBottom;
		private LabelControl lableSumInfo;
		protected CheckEdit checkEditProcessed;
		protected BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApplyPanel;
		private LabelControl labelSum;
		protected BrarovoBandedGridColumn colDiscount;
		private RepositoryItemBrarovoTextEdit repositoryItemTextEditDiscount;
		private RepositoryItemBrarovoCompletion completionCode;
		private ToolTipController invoiceToolTip;
		private DocumentStatusPanel documentStatusPanel;
		protected LabelControl labelDepartment;
		protected BarButtonItem barButtonItemCalcPrices;
		protected BarButtonItem barButtonItemCalcPricesByPriceList;
		protected PopupMenu popupMenuActions;
		protected BarManager barManagerActions;
		private BarButtonItem barButtonItemClearInvoice;
		private BarButtonItem barButtonCreateNewMenuChangeDoc;
		private ProductTypeFilterableTabControl productTypeFilterableTabControl;
		private XtraTabPage xtraTabPage1;
		private XtraTabPage xtraTabPage2;
		protected TableLayoutPanel tableLayoutPanel1;
		private BarButtonItem barButtonGenerateWriteoff;
		protected BarButtonItem barButtonItemPrintBySupplierProducts;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider infoProvider;
		protected System.Windows.Forms.Label labelPerson;
		protected BrarovoCompletion completionSupplier;
		private System.Windows.Forms.Label labelNumber;
		protected TextEdit textEditDocNum;
		protected BrarovoDateEdit dateEditIncomingDateTime;
		private System.Windows.Forms.Label labelDateIncoming;
		protected System.Windows.Forms.Label labelConception;
		private SimpleButton buttonActions;
		protected BrarovoCompletion completionConception;
		protected LabelControl labelIncomingNumber;
		protected TextEdit textEditIncomingNumber;
		protected LabelControl labelComment;
		protected BrarovoCompletion completionDefaultAccount;
		protected CheckEdit checkEditPassToEmp;
		protected BrarovoCompletion completionEmploee;
		protected LabelControl labelInvoice;
		protected BrarovoTextEdit textEditInvoice;
		protected LabelControl labelIncomingDate;
		protected BrarovoDateEdit dateEditIncomingDate;
		protected LabelControl labelDueDate;
		protected BrarovoDateEdit dateEditDueDate;
		protected LabelControl labelDocNumber;
		protected TextEdit textEditDocNumber;
		protected LabelControl labelDocDate;
		protected System.Windows.Forms.Label labelCustomerType;
		protected BrarovoCompletion complitionCustomerType;
		protected BarButtonItem barButtonPay;
		private BarButtonItem barButtonExcel;
		private BrarovoBandedGridColumn columnContainerType;
		protected BrarovoDateEdit dateEditDocDate;
		protected CheckEdit checkDefaultAccount;
		private BrarovoBandedGridColumn columnAccount;
		protected BrarovoCorporativeObjectsChooser dropDownDepartment;
		protected Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo memoExEditComment;
		private BarButtonItem barButtonItemShowTransactions;
		private BrarovoBandedGridColumn columnPriceWithoutVat;
		private GridBand gridBandNum;
		private GridBand gridBandCode;
		private GridBand gridBandProduct;
		private GridBand gridBandIncoming;
		private GridBand gridBandTare;
		private GridBand gridBandUnit;
		private GridBand gridBandToStore;
		private GridBand gridBandRelease;
		private GridBand gridBandPriceWithVat;
		private GridBand gridBandPriceWithoutVat;
		private GridBand gridBandSumPrice;
		protected GridBand gridBandDiscount;
		private GridBand gridBandNDS;
		private GridBand gridBandPercent;
		private GridBand gridBandSumPercent;
		private GridBand gridBandSumWithoutNDS;
		private GridBand gridBandCustomsDeclarationNumber;

		/// <summary>Отображаемы записи</summary>
		protected readonly BindingList<InvoiceRecord> recordList = new BindingList<InvoiceRecord>();

		/// <summary>
		/// Starting set of product types for the type filter: services, rates and modifiers.
		/// </summary>
		protected IList<ProductType> filteredTypes = new List<ProductType> { ProductType.SERVICE, ProductType.RATE, ProductType.MODIFIER };

		/// <summary>Продукты с подтвержденным поставщиком, при изменении поставщика их надо очищать</summary>
		private readonly List<Product> confirmedProducts = new List<Product>();

		/// <summary>
		/// Валидация строк инвойса
		/// </summary>
		protected readonly List<RowValidatorWithOptions> rowValidators = new List<RowValidatorWithOptions>();

		/// <summary>
		/// Валидация ячеек инвойса
		/// </summary>
		protected Dictionary<GridColumn, List<GridCellValidatorWithOptions>> validators =
			new Dictionary<GridColumn, List<GridCellValidatorWithOptions>>();

		/// <summary>Ограничение количества символов на ввод для поля "Ст-ть прих. без НДС"</summary>
		private readonly decimal maxInPrice;

		/// <summary>Пункт контекстного меню "Удалить строку"</summary>
		private readonly ToolStripMenuItem itemRowDelete = new ToolStripMenuItem(Resources.InvoiceFormControlDelete);

		/// <summary>Пункт контекстного меню "Опустить строку"</summary>
		private readonly ToolStripMenuItem itemRowDown = new ToolStripMenuItem(Resources.InvoiceFormControlRowDown);

		/// <summary>Пункт контекстного меню "Поднять строку"</summary>
		private readonly ToolStripMenuItem itemRowUp = new ToolStripMenuItem(Resources.InvoiceFormControlRowUp);

		/// <summary>Режим редактирования накладной</summary>
		private readonly InvoiceEditMode invoiceEditMode;
		
		/// <summary>
		/// Created in the typed constructor for the editor's document type; it stays null when the
		/// editor runs in the designer.
		/// </summary>
		private readonly InvoiceBuilder invoiceBuilder;

		/// <summary>
		/// Дата документа
		/// </summary>
		protected DateTime documentDate;

		/// <summary>
		/// Дата документа поставщика
		/// </summary>
		protected DateTime incomingDocumentDate;

		protected bool productWasModified;
		protected bool manualDueDate;
		protected bool dueDateDataUpdatingNotByUser;
		/// <summary>
		/// Built with a lambda, so each read returns the date currently in dateEditIncomingDateTime
		/// rather than the date at construction time.
		/// </summary>
		private readonly IConfirmableDocumentDateContainer confirmableDocumentDateContainer;

		/// <summary>
		/// Only builds the designer controls; it skips the document-type check and all the wiring
		/// done by the typed constructor.
		/// </summary>
		private ServiceFormControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts OpenedDocument to BaseService; reading it throws InvalidCastException if another
		/// document type was opened. The setter writes straight through to OpenedDocument.
		/// </summary>
		protected BaseService ServiceDocument
		{
			get { return (BaseService) OpenedDocument; }
			set { OpenedDocument = value; }
		}

		/// <summary>
		/// Конструктор редактора документа
		/// </summary>
		/// <param name="documentType">Тип документа</param>
		/// <param name="invoiceEditMode">Режим редактирования накладной</param>
		protected ServiceFormControl(DocumentType documentType, InvoiceEditMode invoiceEditMode) : this(documentType)
		{
			// Assigned after the chained constructor has finished, so code running inside that
			// constructor still sees the default edit mode.
			this.invoiceEditMode = invoiceEditMode;

			// Validator setup runs here, once invoiceEditMode holds the value passed in.
			FormValidators();
		}

		/// <summary>
		/// Конструктор редактора документа
		/// </summary>
		/// <param name="documentType">Тип документа</param>
		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
			Justification = "This is GUI, there is lot of disposable, any we don't know nothing about disposable, it is really complicated")]
		protected ServiceFormControl(DocumentType documentType) : base(documentType)
		{
			InitializeComponent();
			// In the designer the constructor stops here, leaving rowsOperator, invoiceBuilder and
			// the other runtime fields unset.
			if (VsHelper.IsDesigntime)
			{
				return;
			}

			// Only the two service document types are accepted; any other value throws
			// ArgumentException naming the documentType parameter.
			if (DocumentType.INCOMING_SERVICE != documentType && DocumentType.OUTGOING_SERVICE != documentType)
			{
				throw new ArgumentException(string.Format("Editor doesn't support \"{0}\" document type", documentType), "documentType");
			}

			gridService.SetDefaultCurrencyCaption(gridBandSumPrice);
			gridService.SetDefaultCurrencyCaption(gridBandDiscount);
			gridService.SetDefaultCurrencyCaption(gridBandSumPercent);
			gridService.SetDefaultCurrencyCaption(gridBandSumWithoutNDS);
			// Seeds the list with every non-deleted product; UpdateSupplier reloads the same list
			// whenever a supplier is chosen.
			confirmedProducts.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<Product>());

			FormValidators();

			invoiceBuilder = new InvoiceBuilder(documentType);

			panelRefreshOkCancelApplyPanel.Invoker = this;

			// The operator works on the same recordList instance that the grid is bound to below,
			// so rows it moves or deletes show up in the grid.
			rowsOperator = new InvoiceFormRowOperator(gridViewServiceAdvBanded, recordList);

            // заставляем GDI+ перерисовывать сразу весь грид
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            // Applies the style bits set just above to the control right away.
            UpdateStyles();

            // A BindingList raises change notifications, so records added to or removed from
            // recordList appear in the grid without rebinding.
            gridService.DataSource = recordList;
			// Pasted clipboard data is accepted or rejected by IsValidPastedDataByProduct.
			gridService.Clipboard.IsValidPastedData = IsValidPastedDataByProduct;

			CreateInvoiceGridContextMenu();

			gridViewServiceAdvBanded.Focus();

			// A virtual call from the constructor: an override runs before the body of the derived
			// class's constructor has executed.
			InitComplitions();
            // Passes this editor as the IFilterableByProductType target of the type tabs.
            productTypeFilterableTabControl.InitControl(this);
			barButtonItemInvoice.Visibility = BarItemVisibility.Always;

			// Rows are ordered by the number column in ascending order from the start.
			SortGridViewAdvBanded();
			panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = false;
			SubscribeToControlEvents();
			// The cast throws if the column's editor is not a RepositoryItemBrarovoTextEdit; the
			// limit is read once and stored in a readonly field.
			maxInPrice = ((RepositoryItemBrarovoTextEdit) columnIncomingMoney.ColumnEdit).MaxDecimalValue;
			// The chained assignment sets both values to true: the default account is checked and
			// its completion is enabled.
			checkDefaultAccount.Checked = completionDefaultAccount.Enabled = true;
			// Because the box was just checked, the "to store" band starts hidden.
			gridBandToStore.Visible = !checkDefaultAccount.Checked;
			checkEditPassToEmp.CheckedChanged += checkEditPassToEmp_CheckedChanged;
			dateEditDueDate.Properties.NullDate = null;
			dateEditDocDate.Properties.NullDate = null;
            // Scanned cards are routed to OnCardRolled.
            CardProcessor.INSTANCE.AddCardRolledHandler(OnCardRolled, string.Empty);
            // In RMS or single-department mode the department cannot be changed by the user.
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                dropDownDepartment.Properties.ReadOnly = true;
            }

		    confirmableDocumentDateContainer = new ConfirmableDocumentDateContainer(() => DocumentDate);

            gridViewServiceAdvBanded.ApplyFocusedCellCustomColor();
		}


		/// <summary>
		/// BeginSort and EndSort batch the changes so the view re-sorts once. columnNum is set to
		/// ascending and every other column is cleared, leaving the row number as the only sort
		/// key.
		/// </summary>
		private void SortGridViewAdvBanded()
		{
			gridViewServiceAdvBanded.BeginSort();
			
			foreach (GridColumn column in gridViewServiceAdvBanded.Columns)
			{
				column.SortOrder = column == columnNum ? ColumnSortOrder.Ascending : ColumnSortOrder.None;
			}

			gridViewServiceAdvBanded.EndSort();
		}

		/// <summary>
		/// Настройка контролов
		/// </summary>
		protected virtual void InitComplitions()
		{
			completionEmploee.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateEmployee();
			completionEmploee.Enabled = checkEditPassToEmp.Checked;

			completionConception.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(false);
			completionDefaultAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
			completionAccount.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();

			UserCompletionModel suppliersModel = BrarovoCompletionModels.INSTANCE.CreateSupplier(true, false, false);
			// The soft filter reads GetDepartmentFromControl each time it is evaluated, so
			// supplier visibility follows the department currently chosen. ClearCompletionSupplier
			// refreshes the data source after the department changes.
			suppliersModel.AddSoftFilter(string.Empty, supplier => UserHelper.IsVisibleForDepartment(supplier, GetDepartmentFromControl()));
			completionSupplier.Properties.DataModel = suppliersModel;
            
			// Only departments can be picked, and only one at a time.
			dropDownDepartment.AvailableTypes = new List<Type>
			{
				typeof(DepartmentEntity)
			};
			dropDownDepartment.MultiCheck = false;
		}

		/// <summary>
		/// Создание контекстного меню для работы со строчками накладной
		/// </summary>
		private void CreateInvoiceGridContextMenu()
		{
			gridService.ContextMenuItems.Add(itemRowDelete);
			gridService.ContextMenuItems.Add(itemRowDown);
			gridService.ContextMenuItems.Add(itemRowUp);
			gridService.ContextMenuItems.Add(new ToolStripSeparator());
		}

		/// <summary>
		/// Очистка ресурсов.
		/// </summary>
		/// <param name="disposing">true, если нужно освободить управляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				completionProduct.Dispose();
				completionAccount.Dispose();
				completionCode.Dispose();
				fontAllert.Dispose();
			}
			base.Dispose(disposing);
		}

		public InvoiceRecord FocusedRow
		{
			get { return (InvoiceRecord) gridViewServiceAdvBanded.GetFocusedRow(); }
		}

		/// <summary>
		/// The "as" cast yields null when the editor is empty or holds another type; the same holds
		/// for BuyerType and Employee.
		/// </summary>
		protected User Supplier
		{
			get { return completionSupplier.EditValue as User; }
		}

		protected CounteragentType BuyerType
		{
			get { return complitionCustomerType.EditValue as CounteragentType; }
		}

		protected User Employee
		{
			get { return completionEmploee.EditValue as User; }
		}

		/// <summary>
		/// Read from the date-time editor, not from the documentDate field.
		/// </summary>
		protected DateTime DocumentDate
		{
			get { return dateEditIncomingDateTime.DateTime; }
		}

		/// <summary>
        /// Дебитовый счет для статей доходов
        /// </summary>
        protected virtual Account RevenueDebitAccount
        {
            // Null when no counteragent type is selected; otherwise the selected type's account.
            get
            {
                var counteragentType = complitionCustomerType.EditValue as CounteragentType;
                return counteragentType != null ? counteragentType.Account : null;
            }
        }

		/// <summary>
		/// False when no document is open and when IsAutomatic is null.
		/// </summary>
		[method: JetBrainsPure]
		protected bool IsAutomatic()
		{
			return ServiceDocument != null && ServiceDocument.IsAutomatic.GetValueOrDefault();
		}

		/// <summary>
		/// Numbers visible controls in row-major order, skipping empty cells. Example: in a 2×3
		/// panel with cell (column 1, row 0) empty, row 0 gets indexes 0 and 1, and row 1 gets
		/// indexes 2, 3 and 4.
		/// </summary>
		private static void ReorderTabIndexesForPanel(TableLayoutPanel panel)
		{
			int index = 0;
			for (int r = 0; r < panel.RowCount; r++)
			{
				for (int c = 0; c < panel.ColumnCount; c++)
				{
					Control control = panel.GetVisibleControlAt(c, r);
					if (control != null)
					{
						control.TabIndex = index++;
					}
				}
			}
		}

		/// <summary>
		/// Обработка события сканирования карт
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCardRolled(object sender, CardRolledEventArgs e)
		{
			var cardInfo = (SimpleCardInfo) e.CardInfo;
			string track = cardInfo.Track;
			if (string.IsNullOrEmpty(track))
			{
				return;
			}
			Product product = products.FirstOrDefault(p => p.Barcodes != null && (p.Barcodes.ContainsKey(track)));
			if (product != null)
			{
				var container = product.Barcodes[track].Container;
				InvoiceRecord record = recordList.FirstOrDefault(r => r.Product == product && (r.Container == container || (r.Container.IsEmptyContainer && container == null)));  // Или не текущий конейнтер, или пустой контейнер

				if (record != null)
				{
					record.PackageAmount++;
					gridService.RefreshDataSource();
				}
				else if (recordList.Any(r => r.IsEmptyRecord))
				{
					// В какой-то строке продукт указан не был
					InvoiceRecord newRecord = recordList.First(r => r.IsEmptyRecord);
					newRecord.Product = product;
					newRecord.PackageAmount = 1;

					newRecord.Container = container;
					AddEmptyRow();
					gridService.RefreshDataSource();
				}
                // The type tabs are asked to include the scanned product's type, whether or not a
                // row was changed.
                productTypeFilterableTabControl.RequestToChangeTypes(product.Type.AsSequence());
            }

			// Marked handled for any non-empty track, even when no product matched.
			e.Handled = true;
		}
		/// <summary>
		/// Сброс сортировки в градировках
		/// </summary>
		private void ResetGridSorting()
		{
			foreach (BandedGridColumn column  in gridViewServiceAdvBanded.Columns)
			{
				column.SortOrder = ColumnSortOrder.None;
			}
		}

		/// <summary>
		/// Изменить completion'ы для работы с ценами поставщика
		/// </summary>
		private void ChangeSuppliersProductModel()
		{
			if (Supplier == null)
			{
				return;
			}

			OuterProductCompletionModel productModel = GetSupplierProductDataModel();
			OuterProductCompletionModel productCodeModel = GetSupplierProductCodeDataModel();

			productModel.EditorFactory = null;
			productCodeModel.EditorFactory = null;
		}

		protected virtual OuterProductCompletionModel GetSupplierProductDataModel()
		{
			return BrarovoCompletionModels.INSTANCE.CreateOuterProducts();
		}

		protected virtual OuterProductCompletionModel GetSupplierProductCodeDataModel()
		{
			return BrarovoCompletionModels.INSTANCE.CreateOuterProductWithCode();
		}

		/// <summary>
		/// Обработать изменение продукта в строчке
		/// </summary>
		protected virtual void OnProductChanged()
		{
			gridViewServiceAdvBanded.PostEditor();
			if (gridViewServiceAdvBanded.IsValidFocusedDataRow())
			{
				ProductChanged(gridViewServiceAdvBanded.GetFocusedRow<InvoiceRecord>());
			}
		}

		/// <summary>
		/// Обработать изменение продукта в заданной строчке 
		/// </summary>
		/// <param name="record">Запись для обработки</param>
		protected void ProductChanged([NotNull] InvoiceRecord record)
		{
			record.UpdatePriceByPriceList(false);
		}

		/// <summary>
		/// Что-то в строке изменилось.
		/// </summary>
		private void ValueChanged(object sender, EventArgs e)
		{
			OnChanged();
		}

		private void completionSupplier_EditValueChanged(object sender, EventArgs e)
		{
			OnSupplierChanged();
		}

		/// <summary>
		/// A department change can make the current supplier invalid, so the supplier is
		/// re-checked.
		/// </summary>
		private void completionDepartment_EditValueChanged(object sender, EventArgs e)
		{
			ClearCompletionSupplier();
		}

		protected virtual void OnSupplierChanged()
		{
			UpdateSupplier();
		}

		/// <summary>
		/// Reloads the supplier list so the department soft filter is evaluated again. If the
		/// chosen supplier is no longer in the model, a message is shown and the supplier is
		/// cleared. Outgoing documents use buyer wording: one message when the buyer type is an
		/// employee and another when it is a client. All other cases use the incoming supplier
		/// text.
		/// </summary>
		protected void ClearCompletionSupplier()
		{
			if (Supplier == null)
			{
				return;
			}
			completionSupplier.Properties.UpdateDataSource();

			if (!completionSupplier.Properties.DataModel.Contains(Supplier))
			{
				string text = string.Format(Resources.InvoiceSupplierNotAssignedToStoreDepartment,
					Resources.IncomingInvoiceSupplier);
				if (Equals(EditorDocumentType, DocumentType.OUTGOING_SERVICE) && BuyerType != null)
				{
					if (BuyerType.IsEmployee)
					{
						text = string.Format(Resources.OutgoingInvoiceDefaultStoreDepartmentNotSalary,
							Resources.OutgoingInvoiceBuyer);
					}
					else if (BuyerType.IsClient)
					{
						text = string.Format(Resources.InvoiceSupplierNotAssignedToStoreDepartment,
							Resources.OutgoingInvoiceBuyer);
					}
				}
				GuiUtil.ShowInfoMessage(this, text);
				completionSupplier.EditValue = null;
			}
		}

		/// <summary>
		/// Обновить выбранный Supplier
		/// </summary>
		protected virtual void UpdateSupplier()
		{
			if (Supplier == null)
			{
				return;
			}
			SetDueDate();
			confirmedProducts.Clear();
			confirmedProducts.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<Product>());

			recordList.ForEach(record => record.Supplier = Supplier);

			if (string.IsNullOrEmpty(Supplier.ToString()))
			{
				return;
			}

			if (!IsHandleCreated)
			{
				return;
			}
			// Создать новый completion
			ChangeSuppliersProductModel();

		}
		
		/// <summary>
		/// The due date is derived from the supplier's payment terms, counted from the incoming
		/// document date-time; without a supplier the field is cleared.
		/// </summary>
		private void SetDueDate()
		{
			dateEditDueDate.EditValue = Supplier != null
				? Supplier.GetPaymentDate(dateEditIncomingDateTime.DateTime)
				: (DateTime?)null;
		}
	}


}
