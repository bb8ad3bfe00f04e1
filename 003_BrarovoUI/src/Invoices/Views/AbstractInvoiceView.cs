/*
 * Base DevExpress user control for editing an invoice: a header with date, number, counteragent,
 * store and comment editors, a banded grid of invoice rows, and a footer panel with sums. An owner
 * must call AssignController before InitializeView, because header setup, the permission
 * properties and the focused-record lookups all read the controller. InitializeView then runs a
 * fixed sequence of virtual hooks (validators, editor-showing rules, header, completion data
 * models, grid layout, event subscriptions, footer) that derived invoice views can extend. User
 * actions reach the document through the controller, for example clearing it or setting the
 * processed flag on its invoice model. Grid clipboard, editor and drawing events are wired to
 * handlers in one place, and the validator collections, product-type filter list and change flag
 * are per-instance state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using Brarovo.Common;
using Brarovo.Controls.Groups.Hierarchy;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Type;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Nomenclature;
using Brarovo.Framework.UI.Common;
using Brarovo.Front.Api.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Commands;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Controls.BrarovoTreeList;
using Brarovo.UI.Common.Dialogs;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Helpers.Logger;
// using Brarovo.UI.Common.Resources; -- names no namespace of the client (declaring one would hide the "Resources" classes from "Resources." names in Brarovo.UI.Common)
using Brarovo.UI.Common.src.Controls.ResourcePicker;
using Brarovo.UI.Common.Utils.Tree;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Finances.Controllers;
using Brarovo.UI.Invoices.Editors;
using Brarovo.UI.Invoices.Helpers;
using Brarovo.UI.Invoices.Records;
using Brarovo.UI.Invoices.Reports.Builders;
using Brarovo.UI.Invoices.ResourceWrappers;
using Brarovo.UI.Invoices.Services;
using Brarovo.UI.Invoices.Viewers.TreeBuilders;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.Production.Presentation.Services;
using Brarovo.UI.Production.ReportViewers;
using Brarovo.UI.Production.TreeBuilders;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.ControlValidation;
using Brarovo.UI.Validation.GridValidation;
using Brarovo.UI.Validation.Validators;

using DXErrorProvider = DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider;
using ErrorProvider = DevExpress.XtraEditors.DXErrorProvider.ErrorProvider;
using IContainer = System.ComponentModel.IContainer;
using Res = Brarovo.UI.Properties.Resources;
using Action = System.Action;
using Cursor = System.Windows.Forms.Cursor;
using ErrorIconAlignment = DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment;
using TextBox = System.Windows.Forms.TextBox;
using BrarovoLocale = Brarovo.Common.BrarovoLocale;
using IBrarovoLocalizable = Brarovo.Data.IBrarovoLocalizable;
using TreeListColumn = DevExpress.XtraTreeList.Columns.TreeListColumn;
using System.ComponentModel.DataAnnotations;
using Brarovo.Common.Utils.WpfDebounce;
using Brarovo.Common.Applications;
using System.Reactive.Subjects;
using Brarovo.Common.Ui;
using Brarovo.Ui.Core.Events;
// using Brarovo.UI.Common.Controls.BrarovoGrid.Clipboard.Actions; -- names no namespace of the client (declaring one would hide System.Windows.Forms.Clipboard from the grid)
// using Brarovo.UI.Common.Controls.BrarovoGrid.Clipboard.WrapperClasses; -- names no namespace of the client (declaring one would hide System.Windows.Forms.Clipboard from the grid)
// using Brarovo.UI.Common.Controls.BrarovoGrid.Clipboard.Extensions; -- names no namespace of the client (declaring one would hide System.Windows.Forms.Clipboard from the grid)
using Brarovo.UI.Common.Utils;
using Brarovo.UI.Common.src.Controls.ResourcePicker.Services;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;

namespace Brarovo.UI.Invoices.Views {
	public partial class AbstractInvoiceView : DevExpress.XtraEditors.XtraUserControl, ICheckForClose, IBrarovoRefreshOkCancelApply, IInvoiceView, IFilterableByProductType, IAddRemoveEventHandlers {
		/// <summary>
		/// Starts as a new list holding every value of ProductType.VALUES, so the view begins with
		/// no type filtered out; the List constructor copies the values, so adding or removing
		/// types here leaves ProductType.VALUES untouched.
		/// </summary>
		private readonly IList<ProductType> filteredTypes = new List<ProductType>(ProductType.VALUES);
		/// <summary>
		/// Set only through AssignController and null until then, so FocusedRecord, the Is...
		/// permission properties and the header setup all fail with a NullReferenceException if
		/// they run first.
		/// </summary>
		protected AbstractInvoiceController controller;

		/// <summary>
		/// Assigned only in the runtime part of the constructor; at design time the early return
		/// leaves it null.
		/// </summary>
		private readonly IConfirmableDocumentDateContainer confirmableDocumentDateContainer;

        protected bool isChanged;
		/// <summary>
		/// Validators for header controls. Row-level validators and per-cell validators are kept in
		/// the next fields, so each level can be updated on its own.
		/// </summary>
		private List<ControlValidatorWithOptions> controlValidators = new List<ControlValidatorWithOptions>();
		private List<RowValidatorWithOptions> rowValidators = new List<RowValidatorWithOptions>();
		/// <summary>
		/// Rules for whether a grid editor may open. InitializeView calls UpdateShowingEditorRules
		/// before SubscribeToEvents attaches the ShowingEditor handler, so the rules are in place
		/// before any editor can be shown.
		/// </summary>
		private List<IShownEditorRule> showingEditorRules = new List<IShownEditorRule>();
		/// <summary>
		/// Keyed by grid column, and each column has its own list, so one column can carry several
		/// cell validators, each with its own options.
		/// </summary>
		private Dictionary<GridColumn, List<GridCellValidatorWithOptions>> validators = new Dictionary<GridColumn, List<GridCellValidatorWithOptions>>();

		private IContainer components;
		/// <summary>
		/// Holds the document date that the confirmable date container reads through its lambda.
		/// </summary>
		protected Brarovo.UI.Common.BrarovoDateEdit dateEditIncomingDateTime;
		protected Brarovo.UI.Common.BrarovoCompletion completionDefaultStore;
		protected DevExpress.XtraEditors.CheckEdit checkDefaultStore;
		protected DevExpress.XtraEditors.CheckEdit checkStoreCostAffected;
		protected DevExpress.XtraEditors.TextEdit textEditDocNum;
		protected Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApplyPanel;
		protected DevExpress.XtraEditors.CheckEdit checkEditProcessed;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridInvoice;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView gridViewInvoice;
		protected Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionInvoiceProduct;
		protected Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionInvoiceProductSize;
		protected DevExpress.XtraEditors.PanelControl headerPanel;
		protected System.Windows.Forms.TableLayoutPanel headerLayoutPanel;
		protected System.Windows.Forms.Label labelDateIncoming;
		protected System.Windows.Forms.Label labelNumber;
		protected DevExpress.XtraEditors.LabelControl labelComment;
		protected Brarovo.UI.Common.DocumentStatusPanel documentStatusPanel;
		protected DevExpress.XtraEditors.PanelControl bottomPanel;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
		protected DevExpress.XtraEditors.LabelControl lableSumInfo;
		protected DevExpress.XtraEditors.LabelControl labelSum;
		protected DevExpress.XtraEditors.LabelControl labelEstimatedCostPrices;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnRowNumber;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSupplierProductCode;
		protected Brarovo.UI.Common.RepositoryItemBrarovoCompletion brarovoCompletionSupplierProductCode;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSupplierProduct;
		protected Brarovo.UI.Common.RepositoryItemBrarovoCompletion brarovoCompletionSupplierProduct;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn comumnInvoiceProductCode;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnInvoiceProduct;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnInvoiceProductSize;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnContainerType;
		protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboContainerType;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPackageCount;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditPackageAmount;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnAmountInMeasureUnit;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditInCount;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnStore;
		protected Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionStore;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPriceWithVat;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditPrice;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPriceM;
		protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboPriceM;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnDiscount;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemTextEditDiscount;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnNDSPercent;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditNds;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnNDSSum;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditNDSSum;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCostPerUnit;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCostSummary;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnChangeBefore;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnChangeAfter;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSum;
		protected Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit textEditRecordSum;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnIncomingProdM;
		protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboInCountM;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSumWithoutNDS;
		protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboSupName;
		protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit supplierProductLookUpEdit;
		protected Brarovo.UI.Common.BrarovoCompletion completionCounteragent;
		protected System.Windows.Forms.Label labelCounteragent;
		protected Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionInvoiceProductCode;
		protected DevExpress.Utils.ToolTipController invoiceToolTip;
		protected DevExpress.XtraEditors.SimpleButton buttonActions;
		protected DevExpress.XtraEditors.PopupContainerEdit popupIncomingInvoice;
		protected DevExpress.XtraEditors.PopupContainerControl popupContainerIncomingInvoiceChooser;
		protected DevExpress.XtraTreeList.TreeList treeListIncomingInvoice;
		protected DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
		protected DevExpress.XtraBars.PopupMenu popupMenuActions;
		protected DevExpress.XtraBars.BarManager barManagerActions;
		protected DevExpress.XtraBars.BarDockControl barDockControlTop;
		protected DevExpress.XtraBars.BarDockControl barDockControlBottom;
		protected DevExpress.XtraBars.BarDockControl barDockControlLeft;
		protected DevExpress.XtraBars.BarDockControl barDockControlRight;
		protected Brarovo.UI.Common.BrarovoCompletion completionAccountTo;
		protected DevExpress.XtraEditors.LabelControl labelAccountTo;
		protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
		/// <summary>
		/// Product-type tabs. SetInitialGridViewLayout initializes them with this view, which
		/// implements IFilterableByProductType.
		/// </summary>
		private Brarovo.UI.Common.src.Controls.ProductTypeFilterControl.ProductTypeFilterableTabControl tabsProductTypes;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		protected DevExpress.XtraBars.BarButtonItem barButtonClearInvoice;
		protected Brarovo.UI.Common.BrarovoCompletion completionConception;
		protected DevExpress.XtraEditors.LabelControl labelConception;
		protected System.Windows.Forms.BindingSource bindingSourceGridData;
		protected System.Windows.Forms.BindingSource bindingSourceData;
		protected DevExpress.XtraEditors.MemoExEdit memoEditComment;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnInvoiceBarCode;
		private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionInvoiceProductBarCode;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProducer;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxProducer;
		protected Brarovo.UI.Common.BrarovoCompletion completionSupplierType;
		protected System.Windows.Forms.Label labelSupplierType;
		protected Brarovo.UI.Common.BrarovoCompletion completionRevenueAccount;
		protected DevExpress.XtraEditors.LabelControl labelRevenueAccount;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnIncomePricePerUnit;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnIncomePriceSum;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditIncomePricePerUnit;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditIncomePriceSum;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPriceWithoutVat;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCustomsDeclarationNumber;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax1Percent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax2Percent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax3Percent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax4Percent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax5Percent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax1NdsPercent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax2NdsPercent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax3NdsPercent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax4NdsPercent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax5NdsPercent;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax1Sum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax2Sum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax3Sum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax4Sum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax5Sum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax1NdsSum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax2NdsSum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax3NdsSum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax4NdsSum;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax5NdsSum;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditLocalTaxPercent;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditLocalTaxSum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandNum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSupplierProductCode;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSupplerProductName;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandInvoiceProductCode;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandBarCode;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProduct;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProductSize;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandIncoming;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandContainer;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMeasureUnit;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandToStore;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandRelease;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPriceWithVat;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPriceWithoutVat;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSumPrice;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDiscount;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandNDS;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPercent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSumPercent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSumWithoutNDS;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax1;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax1Percent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax1Sum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax1VatPercent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax1VatSum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax2;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax2Percent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax2Sum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax2VatPercent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax2VatSum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax3;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax3Percent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax3Sum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax3VatPercent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax3VatSum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax4;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax4Percent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax4Sum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax4VatPercent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax4VatSum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax5;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax5Percent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax5Sum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax5VatPercent;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLocalTax5VatSum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSelfPrice;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandForUnit;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSumm;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandIncomePrices;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandIncomePricePerUnit;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandIncomePriceSum;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandRemainBefore;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandRemainAfter;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCustomsDeclarationNumber;
		protected DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProducer;

		public AbstractInvoiceView() {
			InitializeComponent();

			// When IsDesigntime is true, only the designer-built controls are needed. The runtime
			// setup below is skipped, which leaves TemplateCommandManager and
			// confirmableDocumentDateContainer null in the designer.
			if ( Brarovo.Common.VsHelper.IsDesigntime ) {
				return;
			}

			// Template commands are directed at this view through the TemplateDirector wrapped
			// around it.
			TemplateCommandManager = new TemplateCommandManager(new TemplateDirector(this));
			// The producer band is shown only when the current culture is RU_RU. Under any other
			// culture it stays hidden whatever the designer set.
			gridBandProducer.Visible = LocalizationHelper.IsCurrentCulture(BrarovoLocale.RU_RU);

			// The lambda reads the date editor on every call, so the container always sees the
			// date the user has currently entered, not the value present at construction.
			confirmableDocumentDateContainer = new ConfirmableDocumentDateContainer(() => dateEditIncomingDateTime.DateTime);

			// Runs only at runtime, after InitializeComponent has created gridViewInvoice.
			gridViewInvoice.ApplyFocusedCellCustomColor();
		}

		/// <summary>
		/// Private setter: assigned once in the constructor, and left null at design time.
		/// </summary>
		protected TemplateCommandManager TemplateCommandManager { get; private set; }
		/// <summary>
		/// Passed straight through from the controller. Reading it before AssignController throws,
		/// because controller is still null.
		/// </summary>
		public Brarovo.Common.Models.AbstractInvoiceRecord FocusedRecord => controller.FocusedRecord;

		/// <summary>Текущий выбранный продукт в документе.</summary>
		private Product GetFocusedProduct() => FocusedRecord?.Product;

		/// <summary>
		/// Editable only when the controller allows editing and the document is either in an open
		/// period or a duplicate. Example: a duplicate in a closed period with CanEdit true is
		/// editable, while a document in an open period with CanEdit false is not.
		/// </summary>
		protected virtual bool IsViewEditable => (controller.IsDocumentInOpenPeriod() || controller.IsDocumentDuplicate) && controller.CanEdit;

		/// <summary>
		/// Processing rights come from the controller alone, without the period and duplicate check
		/// that IsViewEditable applies.
		/// </summary>
		protected virtual bool IsViewProccessable => controller.CanProccess;

		/// <summary>
		/// Viewing rights likewise depend only on controller.CanView.
		/// </summary>
		protected virtual bool IsViewViewable => controller.CanView;

		/// <summary>
		/// Возвращает список используемых по умолчанию типов задействованных в данном документе продуктов.
		/// </summary>
		public virtual IEnumerable<ProductType> DefaultProductTypes => throw new NotImplementedException("DefaultProductTypes is not implemented in AbstractInvoiceView");

		/// <summary>
		/// Возвращает список используемых в данной конфигурации типов задействованных в данном документе продуктов,
		/// в пределах которого можно производить выбор остальных фильтров.
		/// </summary>
		public virtual IEnumerable<ProductType> AvailableProductTypes => throw new NotImplementedException("AvailableProductTypes is not implemented in AbstractInvoiceView");

		/// <summary>
		/// Владеющее вью окно.
		/// </summary>
		public IWin32Window Window => this;

		/// <summary>
		/// The cast uses 'as', so the value is null when the completion is empty or holds anything
		/// other than a Store; callers must handle null.
		/// </summary>
		protected Store DefaultStore => completionDefaultStore.EditValue as Store;

		/// <summary>
		/// Показывать ли локальные налоги
		/// </summary>
		protected virtual bool ShowLocalTaxBands => false;

		/// <summary>
		/// SubscribeToEvents forwards this event to the grid clipboard. See the comment there for
		/// when handlers must be attached to be forwarded.
		/// </summary>
		public event BrarovoGridClipboard.BrarovoClipboardDataOperationDelegate AfterCopyToClipboard;

		public event BrarovoGridClipboard.BrarovoClipboardDataOperationDelegate AfterPasteFromClipBoard;
		public event Action<object> AfterPasteRecordFromClipboard;

		public event Action<BrarovoGridClipboard.BrarovoClipboardOperationInfo> BeforePasteRecordFromClipboard;

		public event Action<int> FocusedRowChanged;

		public event Action InvoiceViewChanged;

		public event Action<IEnumerable<ProductType>> RequestToChangeTypes;

		/// <summary>
		/// Call only after AssignController. Invoker is set first so the Refresh/OK/Cancel/Apply
		/// panel has a target. Validators and editor rules come before layout, data models are
		/// assigned before the grid layout, and handlers are attached only once models and layout
		/// exist, so no handler runs against a half-built view. The footer is set up last.
		/// </summary>
		public void InitializeView() {
			panelRefreshOkCancelApplyPanel.Invoker = this;

			UpdateValidators();
			UpdateShowingEditorRules();
			SetInitialHeaderLayout();
			AssignDataModels();
			SetInitialGridViewLayout();
			SubscribeToEvents();
			SetInitialFooterLayout();
		}

		/// <summary>
		/// Only stores the reference and wires nothing. It must still come before InitializeView,
		/// which reads the controller as early as SetInitialHeaderLayout.
		/// </summary>
		public void AssignController(AbstractInvoiceController controller) {
			this.controller = controller;
		}

		/// <summary>
		/// Empty hook for derived views; InitializeView calls it last, after all handlers are
		/// attached.
		/// </summary>
		protected virtual void SetInitialFooterLayout() {
		}

		protected virtual void SetInitialHeaderLayout() {
			// Builds the actions menu, then attaches PopupMenuActionsBeforePopup, which runs every
			// time the menu is about to open.
			InitPopupMenu(popupMenuActions);
			popupMenuActions.BeforePopup += PopupMenuActionsBeforePopup;

			// When the user may not edit the invoice time, the label switches to the receive-date
			// caption and the mask drops the time part, so only day, month and year are shown and
			// typed.
			if (controller.UserCannotEditInvoiceTime) {
				labelDateIncoming.Text = Res.AbstractInvoiceViewRecieveDate;
				dateEditIncomingDateTime.Properties.EditMask = "dd.MM.yyyy";
			}
			// With this setting, clearing the default-store completion writes null to the bound
			// property instead of the Binding default, DBNull.Value. The line assumes the designer
			// created an EditValue binding; if none exists, the indexer returns null and the
			// assignment throws.
			completionDefaultStore.DataBindings["EditValue"].DataSourceNullValue = null;
		}

		protected virtual void SetInitialGridViewLayout() {
			// Tabs are set up first, passing this view as the filter target for product types.
			tabsProductTypes.InitControl(this);
			// Each of these money bands gets the default currency added to its caption. Quantity,
			// code, store and percentage bands are left as designed.
			gridInvoice.SetDefaultCurrencyCaption(gridBandPriceWithVat);
			gridInvoice.SetDefaultCurrencyCaption(gridBandPriceWithoutVat);
			gridInvoice.SetDefaultCurrencyCaption(gridBandSumPrice);
			gridInvoice.SetDefaultCurrencyCaption(gridBandDiscount);
			gridInvoice.SetDefaultCurrencyCaption(gridBandSumPercent);
			gridInvoice.SetDefaultCurrencyCaption(gridBandSumWithoutNDS);
			gridInvoice.SetDefaultCurrencyCaption(gridBandForUnit);
			gridInvoice.SetDefaultCurrencyCaption(gridBandSumm);
			gridInvoice.SetDefaultCurrencyCaption(gridBandSelfPrice);
			gridInvoice.SetDefaultCurrencyCaption(gridBandIncomePricePerUnit);
			gridInvoice.SetDefaultCurrencyCaption(gridBandIncomePriceSum);
			SetUpLocalTaxBands();

			// Caps the record sum editor at the MaxRecordSum setting, converted to decimal because
			// the editor's limit is decimal.
			textEditRecordSum.MaxDecimalValue = (decimal)Brarovo.UI.Properties.Settings.Default.MaxRecordSum;
			// The barcode band appears only when documents use barcodes, and the stock-before and
			// stock-after bands only for users with CAN_VIEW_STORE_REST. All three are evaluated
			// once here and are not re-checked later.
			gridBandBarCode.Visible = DocumentHelper.UseBarcodesInDocuments;
			gridBandRemainBefore.Visible = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
			gridBandRemainAfter.Visible = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
		}

		protected virtual void AssignDataModels() {
			// Each completion editor gets its lookup model from a Get...DataModel method. The size
			// editor is the exception and is built directly from BrarovoCompletionModels.
			completionDefaultStore.Properties.DataModel = GetDataModelForDefaultStores();
			completionInvoiceProduct.DataModel = GetDataModelForInvoiceProduct();
			// The size model receives the GetFocusedProduct delegate rather than a product, so it
			// offers sizes for whichever row is focused when the lookup runs. With no focused
			// record the delegate returns null.
			completionInvoiceProductSize.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductSizes(GetFocusedProduct);
			completionInvoiceProductCode.DataModel = GetDataModelForInvoiceProductCode();
			completionStore.DataModel = GetDataModelForInvoiceStore();
			completionConception.Properties.DataModel = GetDataModelForConception();
			completionInvoiceProductBarCode.DataModel = GetDataModelForBarCode();
		}

		protected virtual void InitPopupMenu(PopupMenu popupMenu) {
			// The document is cleared through the controller only when the answer is Yes. Any
			// other answer leaves it untouched.
			barButtonClearInvoice.ItemClick += (a, b) => {
				if(GuiUtil.ShowYesNoMessageBox(this, Res.AbstractInvoiceViewCleaningDoc, Res.AbstractInvoiceViewCleaning) == DialogResult.Yes) {
					controller.ClearDocument();
				}
			};
			// BeginGroup puts a separator above the clear item, setting it apart from the items
			// added before it.
			popupMenu.AddItem(barButtonClearInvoice).BeginGroup = true;
		}

		/// <summary>
		/// Public and virtual, so derived views can override it to attach handlers for their own
		/// columns and editors.
		/// </summary>
		public virtual void SubscribeToEvents() {
			checkDefaultStore.CheckedChanged += CheckDefaultStore_CheckedChanged;
			// Using += inside the declaring class adds the event's current delegate value, not the
			// event itself. Only handlers attached to AfterCopyToClipboard before this call are
			// forwarded to the grid; if there are none, nothing is added.
			gridInvoice.Clipboard.AfterCopyToClipBoard += AfterCopyToClipboard;
			gridInvoice.Clipboard.AfterPasteFromClipBoard += AfterPasteFromClipboard;
			gridInvoice.Clipboard.AfterPasteRecord += Clipboard_AfterPasteRecord;
			gridInvoice.Clipboard.BeforePasteRecord += Clipboard_BeforePasteRecord;
			gridInvoice.Clipboard.IsValidPastedData += IsValidPastedDataByProduct;
			// Product, code and barcode completions each get their own EditValueChanged handler,
			// because a row's product can be picked through any of the three editors.
			completionInvoiceProduct.EditValueChanged += CompletionInvoiceProduct_EditValueChanged;
			completionInvoiceProductCode.EditValueChanged += CompletionInvoiceProductCode_EditValueChanged;
			completionInvoiceProductBarCode.EditValueChanged += CompletionInvoiceProductBarCodeOnEditValueChanged;
			comboContainerType.EditValueChanged += ComboContainerTypeOnEditValueChanged;
			// Drawing, mouse tracking, editor gating, focus changes, custom sorting, row filtering
			// and unbound column values are all handled on gridViewInvoice rather than on the grid
			// control.
			gridViewInvoice.CustomDrawCell += GridViewInvoice_CustomDrawCell;
			gridViewInvoice.MouseMove += GridViewInvoice_MouseMove;
			gridViewInvoice.ShowingEditor += GridViewInvoice_ShowingEditor;
			gridViewInvoice.FocusedDataRecordChanged += GridViewInvoice_FocusedDataRecordChanged;
			gridViewInvoice.CustomColumnSort += GridViewInvoice_CustomColumnSort;
			gridViewInvoice.CustomRowFilter += gridViewInvoice_CustomRowFilter;
			gridViewInvoice.CustomUnboundColumnData += gridViewInvoice_CustomUnboundColumnData;
			buttonActions.Click += ButtonActions_Click;
			// The processed checkbox is subscribed last and writes into the invoice model whenever
			// it is toggled.
			checkEditProcessed.CheckedChanged += checkEditProcessed_CheckedChanged;
		}

		private void checkEditProcessed_CheckedChanged(object sender, EventArgs e) {
			// Each toggle writes the check state straight into the controller's current invoice
			// model, so WithProcess follows the box on every change.
			controller.GetInvoiceModel().WithProcess = checkEditProcessed.Checked;
		}
	}
}
