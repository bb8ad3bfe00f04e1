/*
 * Builds and configures one invoice editor used for incoming invoices, outgoing invoices and sales
 * documents, then exposes the header editors as typed properties. The constructor rejects any
 * other document type. It binds the shared recordList to the grid and to a row operator, then
 * branches on the document type to show or hide bands, move header controls in the table layout
 * and pick account, distribution and VAT defaults. Event handlers and listeners are attached only
 * after that setup. The properties read and write editor values directly, so they reflect whatever
 * the user has typed. Dispose removes the product listener added in the constructor.
 */
namespace Brarovo.UI {
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Linq;
	using System.Media;

	using DevExpress.XtraPivotGrid;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.BandedGrid;

	using Brarovo.Common.Ui;
	using Brarovo.Data;
	using Brarovo.Framework.Common;
	using Brarovo.Framework.Common.Currency;
	using Brarovo.Framework.Data;
	using Brarovo.Framework.Plugin;
	using Brarovo.Framework.UI.Common;
	using Brarovo.Framework.UI.Common.Proxy;
	using Brarovo.Framework.UI.Common.Helpers;
	using Brarovo.UI.Common;
	using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
	using midaRex.Pos.Contracts;

	using midaRex.BackOffice.Contracts;
	using Brarovo.Localization;
	using DevExpress.XtraEditors.DXErrorProvider;
	using DevExpress.XtraTreeList.Nodes;
	using DevExpress.XtraTreeList.Columns;
	using DevExpress.XtraTreeList.Nodes.Operations;
	using Brarovo.Framework.Common.CardProcessor;
	using Brarovo.Common.Ui.WinForms;
	using Brarovo.Common.Exceptions;
	using Brarovo.UI.DocumentManager;
	using Brarovo.UI.Common.CardProcessing;
	using Brarovo.UI.Common.Controls.BrarovoGrid;
	using Brarovo.UI.Properties;

	/// <summary>
	/// Contains common UI logic for groups of documents, including:
	///		- Incoming Invoice
	///		- Outgoing Invoice
	///		- Sales Document
	/// </summary>
	public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType, IExtendableControl {
		/// <summary>
		/// Backing field for IsAdditionalExpensesBySum. It is written through that property so the
		/// distribution bar check items stay in step with it.
		/// </summary>
		private bool isAdditionalExpensesBySum;

		/// <summary>
		/// The type check runs before InitializeComponent, so no controls are created for an
		/// unsupported type. Later steps rely on the designer state set up by InitializeComponent.
		/// </summary>
		protected InvoiceFormControl(DocumentType documentType) : base(documentType) {
			// Only INCOMING_INVOICE, OUTGOING_INVOICE and SALES_DOCUMENT pass. Any other type
			// throws an ArgumentException that names the documentType parameter.
			if (!documentType.Equals(DocumentType.INCOMING_INVOICE) && !documentType.Equals(DocumentType.OUTGOING_INVOICE) && !documentType.Equals(DocumentType.SALES_DOCUMENT)) {
				throw new ArgumentException(String.Format("Editor doesn't support \"{0}\" document type", documentType), "documentType");
			}
			
			InitializeComponent();
			InitializeNotLocalizableControls();
			// Each designer caption is used as a format string, and the GUI currency name is
			// passed as its {0} argument.
			gridBandSumWithVat.Caption = String.Format(gridBandSumWithVat.Caption, CurrencyHelper.GuiCurrencyName);
			gridBand1.Caption = String.Format(gridBand1.Caption, CurrencyHelper.GuiCurrencyName);
			gridBandSumPercent.Caption = String.Format(gridBandSumPercent.Caption, CurrencyHelper.GuiCurrencyName);

			this.gridInvoice.SetDefaultCurrencyCaption("CostPrice");
			this.gridInvoice.SetDefaultCurrencyCaption("Price");
			this.gridInvoice.SetDefaultCurrencyCaption("CostPriceSummary");
			this.gridInvoice.SetDefaultCurrencyCaption("Discount");
			this.gridInvoice.SetDefaultCurrencyCaption("NDSSumm");
			this.gridInvoice.SetDefaultCurrencyCaption("SummWithoutNDS");
			this.gridInvoice.SetDefaultCurrencyCaption("PriceWithNds");
			this.gridInvoice.SetDefaultCurrencyCaption("PriceWithoutNds");
			this.gridInvoice.SetDefaultCurrencyCaption("PackagePriceWithoutNds");
			this.gridInvoice.SetDefaultCurrencyCaption("InPrice");

			// Takes a snapshot of every non-deleted product at construction time.
			confirmedProducts.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<Product>());

			FormValidators();

			this.invoiceBuilder = new InvoiceBuilder(documentType);
			
			this.panelRefreshOkCancelApplyPanel.Invoker = this;

			// Перед UpdateBandsColumns надо заранее в дизайнере проставить порядок столбцов, иначе они не отобразятся
			UpdateBandsColumns();
			ReOrderGrid();

			// The row operator and the grid's DataSource at the next steps share the same
			// recordList, so row moves and deletes act on the rows the grid shows.
			this.rowsOperator = new InvoiceFormRowOperator(this.gridViewAdvBanded, this.recordList);
			this.stores.Set(StoreHelper.GetOwnedStores());

			// Double-buffered user painting of the whole control reduces flicker when the large
			// banded grid redraws.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			this.UpdateStyles();

			this.gridInvoice.DataSource = this.recordList;

			this.gridInvoice.ContextMenuItems.Add(this.itemRowDelete);
			this.gridInvoice.ContextMenuItems.Add(this.itemRowDown);
            this.gridInvoice.ContextMenuItems.Add(this.itemRowUp);
			this.gridInvoice.ContextMenuItems.Add(new ToolStripSeparator());
			this.gridInvoice.ContextMenuItems.Add(this.itemGoodsMove);
			this.gridInvoice.ContextMenuItems.Add(this.itemIngredientEntryReport);
			// Pasted clipboard rows go through IsValidPastedDataByProduct before the grid accepts
			// them.
			this.gridInvoice.Clipboard.IsValidPastedData = this.IsValidPastedDataByProduct;
			
			// Only incoming invoices get the Excel paste submenu. It is enabled only when editing
			// is allowed and at least one item exists. For example, with CanEdit true but no
			// items, the item is shown but disabled.
			if (IsBaseIncomingInvoiceDocumentType) {
				var exportFromExconsDropDown = new ToolStripDropDown();
				exportFromExconsDropDown.Items.AddRange(GetExportFromExcelItems().ToArray());
				this.itemPasteFromExcel.DropDown = exportFromExconsDropDown;
				this.itemPasteFromExcel.Enabled = CanEdit && exportFromExconsDropDown.Items.Count > 0;
				this.gridInvoice.ContextMenuItems.Add(this.itemPasteFromExcel);
			}

			this.gridViewAdvBanded.Focus();

			// Receives GetFocusedProduct as a callback instead of a fixed product, so the size
			// list can follow the row that is focused when the lookup runs.
			this.repositoryItemProductSize.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductSizes(GetFocusedProduct);
			this.completionEmploee.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateEmployee(null);
			// The employee picker is usable only while the pass-to-employee checkbox is checked.
			this.completionEmploee.Enabled = this.checkEditPassToEmp.Checked;
			this.completionConception.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(false);
			// The settings key is the runtime type name, so each derived editor keeps its own grid
			// layout.
			this.gridInvoice.UpdateSettings(this.GetType().Name);

			// Users without CAN_VIEW_STORE_REST can neither see the before and after balance bands
			// nor open the goods movement item.
			gridBandRemainAfter.Visible = gridBandRemainBefore.Visible = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
			itemGoodsMove.Enabled = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;

			this.SetUpLoclaTaxBands();

			this.brarovoCompletionBarcode.EditValueChanged += brarovoCompletionBarcode_EditValueChanged;

			this.productTypeFilterableTabControl.InitControl(this);

			// The constructor has already narrowed the type to three values, so this branch runs
			// for SALES_DOCUMENT only. It shows a flat, borderless header of fixed height with no
			// tab headers.
			if (documentType.NotIn(DocumentType.INCOMING_INVOICE, DocumentType.OUTGOING_INVOICE)) {
				tabControlHeader.Height = 145;
				tabControlHeader.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
				tabControlHeader.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
				tabControlHeader.LookAndFeel.UseDefaultLookAndFeel = false;
				tabControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			} else {
				// In this branch the type is incoming or outgoing invoice, so this condition holds
				// and ChangeBandsVisibility runs on the with-VAT and without-VAT price bands.
				if (!EditorDocumentType.Equals(DocumentType.SALES_DOCUMENT)) {
					this.gridBandPriceWithVat.ChangeBandsVisibility(this.gridBandPriceWithoutVat);
				}
			}
			// common setup (sales document and outgoing invoice)
			if (documentType.In(DocumentType.SALES_DOCUMENT, DocumentType.OUTGOING_INVOICE)) {	
				this.gridBandSupCode.Visible = this.gridBandSupName.Visible = false;
				this.gridBandProductSize.Visible = true;
				this.gridBandAmountFactor.Visible = true;
				this.gridBandActualPackageAmount.Visible = false;
				this.gridBandActualPackageAmount.Caption = Brarovo.UI.Properties.Resources.OutgoingInvoiceActualAmount;
				// The actual amount band is removed from the incoming band's children and added to
				// the view's own bands, so it becomes a top-level band rather than a child of
				// gridBandIncoming.
				this.gridBandIncoming.Children.Remove(gridBandActualPackageAmount);
				this.gridViewAdvBanded.Bands.Add(gridBandActualPackageAmount);
				this.gridBandIncoming.Caption = Brarovo.UI.Properties.Resources.InvoiceFormControlLeaveStore;
				// The supplier editor is relabelled as the buyer here, which is why Buyer returns
				// Supplier.
				this.labelPerson.Text = Brarovo.UI.Properties.Resources.InvoiceFormControlBuyer;

				this.completionRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesLiabilitiesAccounts();
				this.completionAccountTo.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();

				this.gridBandRemainBefore.Caption = Brarovo.UI.Properties.Resources.InvoiceFormControlStoreBalanceBeforeShipping;
				this.gridBandRemainAfter.Caption = Brarovo.UI.Properties.Resources.InvoiceFormControlStoreBalanceAfterShipping;
				this.gridBandToStore.Caption = Brarovo.UI.Properties.Resources.InvoiceFormControlShipFromStore;
				this.checkDefaultStore.Text = Brarovo.UI.Properties.Resources.InvoiceFormControlShipFromStore;
				this.labelDateIncoming.Text = Brarovo.UI.Properties.Resources.InvoiceFormControlDateTimeOfGoodsIssue;

				this.checkEditPassToEmp.Visible = this.completionEmploee.Visible = false;
				this.labelIncomingNumber.Visible = this.labelIncomingDate.Visible = false;
				this.textEditIncomingNumber.Visible = this.dateEditIncomingDate.Visible = false;
				this.labelInvoice.Visible = false;
				this.textEditInvoice.Visible = false;

				// Both accounts are defaulted only when a cost-of-goods-sold account exists. In
				// that case the revenue account is copied as well, whatever its value.
				if (Brarovo.Data.CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold != null) {
					AccountTo = Brarovo.Data.CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold;
					AccountRevenue = Brarovo.Data.CafeSetup.INSTANCE.ChartOfAccounts.RevenuesAccount;
				}

				this.gridBandSelfPrice.Visible = true;
				//Переносим и выравниваем элементы контрола расхода со склада
				this.tableLayoutPanel1.SetRow(labelNumber, 0);
				this.tableLayoutPanel1.SetRow(textEditDocNum, 0);
				this.tableLayoutPanel1.SetRow(this.labelPerson, 1);
				this.tableLayoutPanel1.SetRow(this.completionSupplier, 1);
				this.tableLayoutPanel1.SetRow(labelDateIncoming, 1);
				this.tableLayoutPanel1.SetRow(dateEditIncomingDateTime, 1);
				this.tableLayoutPanel1.SetRow(checkDefaultStore, 2);
				this.tableLayoutPanel1.SetRow(completionDefaultStore, 2);
				this.tableLayoutPanel1.SetRow(labelConception, 2);
				this.tableLayoutPanel1.SetRow(this.labelRevenueAccount, 3);
				this.tableLayoutPanel1.SetRow(this.completionRevenueAccount, 3);
				this.tableLayoutPanel1.SetRow(this.labelComment, 3);
				this.tableLayoutPanel1.SetRow(this.memoExEditComment, 3);
				this.tableLayoutPanel1.SetRow(this.labelAccountTo, 4);
				this.tableLayoutPanel1.SetRow(this.completionAccountTo, 4);
				this.tableLayoutPanel1.SetRow(this.buttonActions, 4);
				this.barButtonGenerateWriteoff.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				this.barButtonGenerateReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				this.barButtonItemPrintFormM4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

				gridBandAdditionalExpenses.Visible = false;
				comboBoxTimelyDelivery.Visible = false;
				this.labelDeliveryOnTime.Visible = false;
				comboBoxCorrespondsToTheOrder.Visible = false;
				this.labelCorrespondsToOrder.Visible = false;

				// A sales document hides the counterparty entirely. An outgoing invoice instead
				// gets a counteragent type picker in row 0, columns 2 and 3, plus the comment
				// band.
				if (object.Equals(documentType, Brarovo.Data.DocumentType.SALES_DOCUMENT)) {
					this.completionSupplier.Visible = this.labelPerson.Visible = false;
				} else {
					this.brarovoCompletionSupplierType.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCounteragentType();
					this.tableLayoutPanel1.SetRow(this.labelSupplierType, 0);
					this.tableLayoutPanel1.SetColumn(this.labelSupplierType, 2);
					this.tableLayoutPanel1.SetRow(this.brarovoCompletionSupplierType, 0);
					this.tableLayoutPanel1.SetColumn(this.brarovoCompletionSupplierType, 3);
					this.gridBandComment.Visible = true;
				}
			}
			// common setup (incoming invoice)
			else if (IsBaseIncomingInvoiceDocumentType) {
				columnAdditionalExpenses.DisplayFormat.FormatString = CurrencyHelper.GetFormat();

				// The supplier code and name bands follow the UseSupplierProducts setting. When it
				// is off, the code and product bands get captions for the company's own items
				// instead.
				this.gridBandSupCode.Visible = this.gridBandSupName.Visible = Brarovo.Common.Config.UseSupplierProducts;
				if (!Brarovo.Common.Config.UseSupplierProducts) {
					this.gridBandCode.Caption = Brarovo.UI.Properties.Resources.InvoiceFormControlItemCode;
					this.gridBandProduct.Caption = Brarovo.UI.Properties.Resources.InvoiceFormControlProductName;
				}

				gridBandIncoming.Caption = Brarovo.UI.Properties.Resources.InvoiceFormControlNumber;
				this.barButtonItemInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

				this.labelAccountTo.Visible = this.completionAccountTo.Visible = false;
				this.labelRevenueAccount.Visible = this.completionRevenueAccount.Visible = false;

				this.checkEditPassToEmp.Visible = this.completionEmploee.Visible = true;
				this.gridBandSelfPrice.Visible = false;
				this.labelEstimatedCostPrices.Visible = false;
				this.tableLayoutPanel1.SetColumn(checkEditPassToEmp, 2);
				this.tableLayoutPanel1.SetRow(checkEditPassToEmp, 2);
				this.tableLayoutPanel1.SetColumn(this.completionEmploee, 3);
				this.tableLayoutPanel1.SetRow(this.completionEmploee, 2);
				this.tableLayoutPanel1.SetColumn(this.labelInvoice, 2);
				this.tableLayoutPanel1.SetRow(this.labelInvoice, 3);
				this.tableLayoutPanel1.SetColumn(this.textEditInvoice, 3);
				this.tableLayoutPanel1.SetRow(this.textEditInvoice, 3);

				var ternaryValuesItems = new[] {
					TernaryValue.Yes,
					TernaryValue.No,
					TernaryValue.NoAnswer,
				};
				// The items are converted to an object array for AddRange. Both combos start at
				// NoAnswer, so the IsDeliveryOnTime and IsMatchesToTheOrder getters always find a
				// TernaryValue here.
				this.comboBoxTimelyDelivery.Properties.Items.AddRange(ternaryValuesItems.ToArray<object>());
				this.comboBoxTimelyDelivery.SelectedItem = TernaryValue.NoAnswer;
				this.comboBoxCorrespondsToTheOrder.Properties.Items.AddRange(ternaryValuesItems.ToArray<object>());
				this.comboBoxCorrespondsToTheOrder.SelectedItem = TernaryValue.NoAnswer;

				// The distribution default comes from the single department only in RMS or
				// single-department mode. NOT_SPECIFIED clicks the disable item. BY_SUM sets sum
				// mode, and any other algorithm sets amount mode. Outside this mode distribution
				// is always disabled.
				if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode) {
					var startupDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
					if (startupDepartment.DefaultDistributionAlgorithm.Equals(DistributionAlgorithmType.DISTRIBUTION_NOT_SPECIFIED)) {
						// PerformClick runs the item's click handling as if the user had chosen
						// it, rather than only setting Checked.
						this.barCheckItemDisableDistributing.PerformClick();
					} else {
						this.IsAdditionalExpensesBySum = startupDepartment.DefaultDistributionAlgorithm.
							Equals(DistributionAlgorithmType.DISTRIBUTION_BY_SUM);
					}
					// VAT counts as deductible only when the department has a VAT accumulator.
					// Outside this mode the field is left as it was.
					isVatDeductible = startupDepartment.VatAccumulator != null;
				} else {
					this.barCheckItemDisableDistributing.PerformClick();
				}
			}

			// Sorts ascending by the row number column and clears every other column's sort.
			// BeginSort and EndSort batch these changes into one resort.
			this.gridViewAdvBanded.BeginSort();
			foreach (GridColumn column in this.gridViewAdvBanded.Columns) {
				column.SortOrder = column == this.columnNum ? DevExpress.Data.ColumnSortOrder.Ascending : DevExpress.Data.ColumnSortOrder.None;
			}
			this.gridViewAdvBanded.EndSort();

			// Apply starts disabled. The control events are subscribed only after the programmatic
			// setup above has been done.
			this.panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = false;
			SubscribeToControlEvents();
			// The cast requires the income column's editor to be a RepositoryItemBrarovoTextEdit,
			// and throws otherwise. Its MaxDecimalValue becomes the price upper bound.
			this.maxInPrice = ((RepositoryItemBrarovoTextEdit)columnIncomingMoney.ColumnEdit).MaxDecimalValue;
			
			this.brarovoCompletionSupplierProduct.ProcessNewValue += brarovoCompletionSupplierProduct_ProcessNewValue;

			Brarovo.Framework.Data.EntityManager.INSTANCE.AddListener<Product>(this.OnProductUpdated);

			// Both handlers are detached while the checkbox is set in code, then reattached. This
			// keeps checkDefaultStore_CheckedChanged and completionStore_EditValueChanging from
			// running on this initial value. While a default store is used, the per-row store band
			// stays hidden.
			this.checkDefaultStore.CheckedChanged -= this.checkDefaultStore_CheckedChanged;
			this.checkDefaultStore.EditValueChanging -= this.completionStore_EditValueChanging;
			this.checkDefaultStore.Checked = this.completionDefaultStore.Enabled = true;
			this.gridBandToStore.Visible = !checkDefaultStore.Checked;
			this.checkDefaultStore.CheckedChanged += this.checkDefaultStore_CheckedChanged;
			this.checkDefaultStore.EditValueChanging += this.completionStore_EditValueChanging;

			this.tableLayoutPanel1.VisibleChanged += tableLayoutPanel1_VisibleChanged;

			CardProcessor.INSTANCE.AddCardRolledHandler(this.OnCardRolled, string.Empty);

			this.csvDataTerminalHandler = new CsvDataTerminalHandler();
			this.SubscribeEntityListener<User>(this.OnUpdateSupplier);

            // The lambda reads DocumentDate each time the container calls it, so it sees the
            // editor's current date, not the value at construction.
            this.confirmableDocumentDateContainer = new ConfirmableDocumentDateContainer(() => DocumentDate);

			gridViewAdvBanded.ApplyFocusedCellCustomColor();
		}

		/// <summary>
		/// Returns null when there is no focused row.
		/// </summary>
		private Product GetFocusedProduct() {
			return this.FocusedRow?.Product;
		}

		/// <summary>
		/// The product listener added in the constructor is removed first. The completion editors
		/// created outside components are then disposed one by one before the base class disposes.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				Brarovo.Framework.Data.EntityManager.INSTANCE.RemoveListener<Product>(this.OnProductUpdated);
				if (components != null) {
					components.Dispose();
				}

				this.completionProduct.Dispose();
				this.completionStore.Dispose();
				this.completionCode.Dispose();
				this.brarovoCompletionSupplierProduct.Dispose();
				this.brarovoCompletionSupplierProductCode.Dispose();
				this.brarovoCompletionBarcode.Dispose();
				this.supplierProductLookUpEdit.Dispose();
				this.brarovoCompletionSupplierType.Dispose();

				this.fontAllert.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Есть ли у доков добавка
		/// </summary>
		public bool HasAdditionalExpenses { get; set; }

		/// <summary>
		/// Флаг, определяющий способ расчета добавки
		/// </summary>
		protected bool IsAdditionalExpensesBySum {
			get { return this.isAdditionalExpensesBySum; }
			// Setting true checks DistributeBySum and unchecks DistributeByAmount; false does the
			// reverse. Either way distribution is re-enabled by clearing the disable item, and
			// manual distribution is no longer requested.
			set { 
				this.isAdditionalExpensesBySum = value;
				if (this.isAdditionalExpensesBySum) {
					this.barCheckItemDistributeBySum.Checked = true;
					this.barCheckItemDistributeByAmount.Checked = false;
				} else {
					this.barCheckItemDistributeBySum.Checked = false;
					this.barCheckItemDistributeByAmount.Checked = true;
				}
				this.barCheckItemDisableDistributing.Checked = false;
				this.needToManualDistribute = false;
			} 	
		}

		/// <summary>
		/// Текущий документ
		/// </summary>
		protected AbstractInvoiceDocument InvoiceDocument {
			// Direct cast of OpenedDocument: null stays null, and any other document class throws
			// InvalidCastException.
			get {
				return ((AbstractInvoiceDocument)this.OpenedDocument);
			}
			set { this.OpenedDocument = value; }
		}

		private static log4net.ILog Log {
			// Asks the factory for the logger on every access instead of caching it.
			get {
				return LogFactory.Instance.GetLogger(typeof(InvoiceFormControl));
			}
		}

		/// <summary>
		/// Текущая строка
		/// </summary>
		public Brarovo.Data.InvoiceRecord FocusedRow { 
			// Direct cast: a focused row that is not an InvoiceRecord throws.
			get {
				return (Brarovo.Data.InvoiceRecord) gridViewAdvBanded.GetFocusedRow(); 
			}
		}

		/// <summary>
		/// Поставщик
		/// </summary>
		protected User Supplier {
			get {
				return this.completionSupplier.EditValue as User;
			}
		}

		/// <summary>
		/// Получатель
		/// </summary>
		protected User Buyer {
			// Shares the supplier editor, which the constructor relabels as the buyer for outgoing
			// documents.
			get {
				return Supplier;
			}
		}

		/// <summary>
		/// Тип получателей
		/// </summary>
		protected CounteragentType BuyerType {
			get {
				// Null when no counteragent type is chosen. For example, the picker is only given
				// a data model for outgoing invoices.
				return this.brarovoCompletionSupplierType.EditValue as CounteragentType;
			}
		}

		/// <summary>
		/// Выбранный сотрудник
		/// </summary>
		protected User Employee {
			get {
				return this.completionEmploee.EditValue as User;
			}
			set {
				this.completionEmploee.EditValue = value;
			}
		}

		/// <summary>
		/// Выбранный счет выручки
		/// </summary>
		protected Account AccountRevenue {
			get {
				return this.completionRevenueAccount.EditValue as Account;
			}
			set {
				this.completionRevenueAccount.EditValue = value;
			}
		}

		/// <summary>
		/// Выбранный счет зачисления выручки
		/// </summary>
		protected Account AccountTo {
			get {
				return this.completionAccountTo.EditValue as Account;
			}
			set {
				this.completionAccountTo.EditValue = value;
			}
		}

		/// <summary>
		/// дата и время документа
		/// </summary>
		protected DateTime DocumentDate {
			// Unboxes EditValue, so an empty date editor throws instead of returning a default
			// date.
			get {
				return (DateTime) this.dateEditIncomingDateTime.EditValue;
			}
			set {
				this.dateEditIncomingDateTime.EditValue = value;
			}
		}

		/// <summary>
		/// дата выполнения (приход)
		/// </summary>
		protected DateTime? DocumentDateFrom {
			get {
				return (DateTime?) this.dateEditIncomingDate.EditValue;
			}
			set {
				this.dateEditIncomingDate.EditValue = value;
			}
		}


		/// <summary>
		/// дата выполнения (расход)
		/// </summary>
		protected DateTime? DocumentDateDue {
			get {
				// An empty editor text yields null even if EditValue still holds an earlier value.
				if (this.dateEditDueDate.Text.IsNullOrEmpty()) {
					return null;
				}
				return (DateTime?)this.dateEditDueDate.EditValue;
			}
			set {
				this.dateEditDueDate.EditValue = value;
			}
		}

		/// <summary>
		/// дата оплаты
		/// </summary>
		protected DateTime? PaymentDate {
			get {
				if (this.dateEditPaymentDate.Text.IsNullOrEmpty()) {
					return null;
				}
				// Reads the editor's DateTime property rather than EditValue, after the empty-text
				// check has returned null.
				return this.dateEditPaymentDate.DateTime;
			}
			set {
				this.dateEditPaymentDate.EditValue = value;
			}
		}

		/// <summary>
		/// Свойство Поставка вовремя
		/// </summary>
		protected bool? IsDeliveryOnTime {
			// The cast requires EditValue to be a TernaryValue. The setter maps a nullable bool
			// back through GetTernaryValue.
			get { return ((TernaryValue)this.comboBoxTimelyDelivery.EditValue).Value; }
			set { this.comboBoxTimelyDelivery.EditValue = TernaryValue.GetTernaryValue(value); }
		}

		/// <summary>
		/// Свойство Поставка соответсвует заказу
		/// </summary>
		protected bool? IsMatchesToTheOrder {
			get { return ((TernaryValue)this.comboBoxCorrespondsToTheOrder.EditValue).Value; }
			set { this.comboBoxCorrespondsToTheOrder.EditValue = TernaryValue.GetTernaryValue(value); }
		}

		/// <summary>
		/// номер документа
		/// </summary>
		protected new string IncomingDocumentNumber {
			get {
				return this.textEditIncomingNumber.Text;
			}
			set {
				this.textEditIncomingNumber.Text = value;
			}
		}

		/// <summary>
		/// склад прихода
		/// </summary>
		protected Store DefaultStore {
			get {
				return this.completionDefaultStore.EditValue as Store;
			}
			set {
				this.completionDefaultStore.EditValue = value;
			}
		}

		protected JurPerson JurPerson {
			// Null when no default store is selected.
			get { return this.DefaultStore?.GetJurPerson(); }
		}

		/// <summary>
		/// Счет-фактура
		/// </summary>
		protected string InvoiceText {
			get { return this.textEditInvoice.EditValue as string; }
			set { this.textEditInvoice.EditValue = value; }
		}

		/// <summary>
		/// Номер транспортной накладной
		/// </summary>
		protected string TransportInvoiceNumber {
			// The getter reads Text while the setter writes EditValue.
			get { return this.txtTransportInvoiceNumber.Text; }
			set { this.txtTransportInvoiceNumber.EditValue = value; }
		}

		/// <summary>
		/// Счет поставщика для дебетования выручки (предоставляется наследниками контрола)
		/// </summary>
		protected virtual Account RevenueDebitAccount {
			// Derived controls may override this. By default it is the selected buyer type's
			// account, or null when no type is chosen.
			get { return this.BuyerType?.Account; }
		}

		/// <summary>
		/// В данный момент открыт документ на списание?
		/// </summary>
		private bool IsWriteoffDocumentType {
			get {
				// True for outgoing invoices and sales documents, the types that issue goods from
				// a store.
				return object.Equals(this.EditorDocumentType, DocumentType.OUTGOING_INVOICE) || object.Equals(this.EditorDocumentType, DocumentType.SALES_DOCUMENT);
			}
		}

		/// <summary>
		/// В данный момент открыт документ приходной накладной?
		/// </summary>
		private bool IsBaseIncomingInvoiceDocumentType {
			get {
				return this.EditorDocumentType != null && this.EditorDocumentType.Equals(DocumentType.INCOMING_INVOICE);
			}
		}

		/// <summary>
		/// All three document types report the incoming invoice tab id.
		/// </summary>
		protected override string DocumentManagerTabId {
			get { return IncomingInvoiceTab.Id; }
		}

		private GridColumn CurrentPriceColumn {
			get {
				// The with-VAT price column is current unless the corporation uses
				// VAT_NOT_INCLUDED_IN_PRICE.
				if (!Brarovo.Common.CompanySetup.Corporation.VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE)) {
					return this.columnPriceWithVat;
				}
				return this.columnPriceWithoutVat;
			}
		}

		private void InitializeNotLocalizableControls() {
			// The info provider shows a hint icon with these messages next to two checkboxes.
			// Setting ErrorType to Information keeps them from showing as errors.
			infoProvider.SetError(this.checkIfNeedRecalculateCost, Brarovo.UI.Properties.Resources.InvoiceFormControlRecalculateCostMesage);
			infoProvider.SetErrorType(this.checkIfNeedRecalculateCost, ErrorType.Information);

			infoProvider.SetError(this.checkInfoCostHelper, Brarovo.UI.Properties.Resources.InvoiceFormControlCostHelperMessage);
			infoProvider.SetErrorType(this.checkInfoCostHelper, ErrorType.Information);
		}

		/// <summary>
		/// Assigns tab indexes row by row and left to right across the table. Cells where
		/// GetVisibleControlAt yields null use no index. For example, controls at (0,0), (1,0) and
		/// (1,1) get 0, 1 and 2.
		/// </summary>
		private void ReorderTabIndexesForPanel(TableLayoutPanel panel) {
			var tabIndex = 0;
			for (var i = 0; i < panel.RowCount; i++) {
				for (var j = 0; j < panel.ColumnCount; j++) {
					var control = panel.GetVisibleControlAt(j, i);
					if (control != null) {
						control.TabIndex = tabIndex++;
					}
				}
			}
		}
	}
}
