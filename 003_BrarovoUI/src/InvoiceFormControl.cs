/*
 * Holds the state of an invoice editor built on StoreDocumentEditor: a DevExpress banded grid of
 * invoice rows, header editors for numbers, dates, supplier, stores and accounts, an action bar,
 * and the lists and maps those parts read. Rows are kept in a BindingList of InvoiceRecord, and
 * validation is split between a list of row validators and a map of cell validators per grid
 * column. The parameterless constructor builds the designer controls and then the non-localizable
 * ones, in that order. The two-argument constructor runs the documentType constructor first, then
 * stores the edit mode, and only then calls FormValidators, which can therefore read that mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brarovo.Data;
using Brarovo.Framework.Plugin;
using Brarovo.UI.Common;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI
{
    public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType, IExtendableControl
    {
        /// <summary>
        /// Readonly, so only a constructor of this class can assign it; the operator object cannot
        /// be swapped once the form exists.
        /// </summary>
        private readonly InvoiceFormRowOperator rowsOperator;

        /// <summary>
        /// Protected and not readonly, so subclasses may change it at any time; it is false until
        /// something sets it.
        /// </summary>
        protected bool isVatDeductible;
        /// <summary>
        /// Readonly decimal; it stays 0 unless a constructor assigns it.
        /// </summary>
        private readonly decimal maxInPrice;
        /// <summary>
        /// Set only by the two-argument constructor in this part; a control made with the
        /// parameterless constructor keeps the enum's default value here.
        /// </summary>
        private readonly InvoiceEditMode invoiceEditMode;
        private readonly InvoiceBuilder invoiceBuilder;
        /// <summary>
        /// Not readonly, unlike most collaborators here, so the balance object can be replaced
        /// after construction.
        /// </summary>
        private StoresProductsBalance balance;
        /// <summary>
        /// Fixed RGB colors created once per instance and read by name wherever they are used, so
        /// changing a component here changes every place that reads it.
        /// </summary>
        private readonly System.Drawing.Color colorAnti = System.Drawing.Color.FromArgb(139, 168, 207);
        private readonly System.Drawing.Color colorCell = System.Drawing.Color.FromArgb(247, 245, 241);
        private readonly System.Drawing.Color colorText = System.Drawing.Color.FromArgb(128, 128, 128);
        /// <summary>
        /// A named system color rather than RGB components.
        /// </summary>
        private readonly System.Drawing.Color colorEdiDifferent = System.Drawing.Color.AntiqueWhite;

        /// <summary>
        /// Created once for each control instance; the last argument is the GDI character set
        /// passed to the Font constructor.
        /// </summary>
        private readonly System.Drawing.Font fontAllert = new System.Drawing.Font("Times New Roman", 9.25F,
            System.Drawing.FontStyle.Italic,
            System.Drawing.GraphicsUnit.Point, ((byte)(204)));

        /// <summary>
        /// The list reference is readonly but its contents are not, so subclasses can add or remove
        /// row validators while the field itself can never become null.
        /// </summary>
        protected readonly List<Brarovo.UI.Validation.GridValidation.RowValidatorWithOptions> rowValidators =
            new List<Brarovo.UI.Validation.GridValidation.RowValidatorWithOptions>();

        /// <summary>
        /// Readonly list that can still be filled and cleared in place; compare products below,
        /// which can be replaced whole.
        /// </summary>
        private readonly List<Store> stores = new List<Store>();
        /// <summary>
        /// Not readonly, so it may be reassigned to a new list; code holding the old reference
        /// would then see stale contents.
        /// </summary>
        private List<Product> products = new List<Product>();
        /// <summary>
        /// A BindingList raises ListChanged on add, remove and reset, which lets a data-bound grid
        /// follow row changes without rebinding; the reference itself is fixed.
        /// </summary>
        protected readonly BindingList<InvoiceRecord> recordList = new BindingList<InvoiceRecord>();

        /// <summary>
        /// Each grid column maps to its own list of cell validators, so one column can carry
        /// several checks. The dictionary is not readonly and may be replaced whole; lookups use
        /// the GridColumn object as the key.
        /// </summary>
        protected Dictionary<GridColumn, List<GridCellValidatorWithOptions>> validators =
            new Dictionary<GridColumn, List<GridCellValidatorWithOptions>>();

        /// <summary>
        /// Starts as a new list copied from ProductType.VALUES, so at first every product type is
        /// included, and removing types here leaves VALUES itself unchanged.
        /// </summary>
        protected readonly IList<ProductType> filteredTypes = new List<ProductType>(ProductType.VALUES);

        /// <summary>
        /// Grid context menu items built in field initializers; each caption is read from the
        /// resource strings when the control is constructed.
        /// </summary>
        private readonly System.Windows.Forms.ToolStripMenuItem itemRowDelete =
            new System.Windows.Forms.ToolStripMenuItem(Resources.InvoiceFormControlDelete);

        /// <summary>
        /// Menu item for moving the current row down one place.
        /// </summary>
        private readonly System.Windows.Forms.ToolStripMenuItem itemRowDown =
            new System.Windows.Forms.ToolStripMenuItem(Resources.InvoiceFormControlRowDown);

        /// <summary>
        /// Menu item for moving the current row up one place.
        /// </summary>
        private readonly System.Windows.Forms.ToolStripMenuItem itemRowUp =
            new System.Windows.Forms.ToolStripMenuItem(Resources.InvoiceFormControlRowUp);

        /// <summary>
        /// Menu item whose caption comes from InvoiceFormControlPasteFromExcel.
        /// </summary>
        private readonly System.Windows.Forms.ToolStripMenuItem itemPasteFromExcel =
            new System.Windows.Forms.ToolStripMenuItem(Resources.InvoiceFormControlPasteFromExcel);

        /// <summary>
        /// Menu item whose caption comes from InvoiceFormControlGoodsMoveMI.
        /// </summary>
        private readonly System.Windows.Forms.ToolStripMenuItem itemGoodsMove =
            new System.Windows.Forms.ToolStripMenuItem(Resources.InvoiceFormControlGoodsMoveMI);

        /// <summary>
        /// Menu item whose caption comes from InvoiceFormControlIngredientEntryReportMI.
        /// </summary>
        private readonly System.Windows.Forms.ToolStripMenuItem itemIngredientEntryReport =
            new System.Windows.Forms.ToolStripMenuItem(Resources.InvoiceFormControlIngredientEntryReportMI);

        /// <summary>
        /// Protected, so only subclasses can call it. InitializeComponent creates the designer
        /// controls first, so InitializeNotLocalizableControls can work on controls that already
        /// exist. Readonly fields with no initializer keep their defaults on this path.
        /// </summary>
        protected InvoiceFormControl()
        {
            this.InitializeComponent();
            this.InitializeNotLocalizableControls();
        }

        /// <summary>
        /// The chained constructor runs in full before this body. The edit mode is stored before
        /// FormValidators is called, so FormValidators sees the mode passed in here and not the
        /// enum default.
        /// </summary>
        protected InvoiceFormControl(DocumentType documentType, InvoiceEditMode invoiceEditMode) : this(documentType)
        {
            this.invoiceEditMode = invoiceEditMode;
            this.FormValidators();
        }

        /// <summary>
        /// Cache of assembly charts per product; lookups depend on Product's equality, so two
        /// different Product objects for the same item count as different keys unless Product
        /// overrides Equals and GetHashCode.
        /// </summary>
        private readonly Dictionary<Product, ICollection<AssemblyChart>> productAssemblyCharts =
            new Dictionary<Product, ICollection<AssemblyChart>>();

        /// <summary>
        /// Explicitly starts false, so a new form begins with markup pricing not applied.
        /// </summary>
        private bool markupPricingWasApplied = false;
        
        /// <summary>
        /// Not readonly and has no initializer, so it is null until something assigns it.
        /// </summary>
        private PricingParameters pricingParameters;

        /// <summary>
        /// Readonly, so the handler can only be assigned in a constructor.
        /// </summary>
        private readonly CsvDataTerminalHandler csvDataTerminalHandler;

        /// <summary>
        /// Для поиска по номенклатуре
        /// </summary>
        protected ProductCompletionModelEngine productCompletionModelEngine;

        /// <summary>
        /// Created with the instance, unlike productCompletionModelEngine above, so it is not null
        /// right after construction; it is protected and may still be replaced by subclasses.
        /// </summary>
        protected ProductNumCompletionModelEngine productNumCompletionModelEngine = new ProductNumCompletionModelEngine();

        /// <summary>
        /// Also created eagerly with the instance; the barcode engine is a separate object from the
        /// number engine.
        /// </summary>
        protected ProductBarcodeCompletionModelEngine productBarcodeCompletionModelEngine = new ProductBarcodeCompletionModelEngine();

        /// <summary>
        /// False until validation code sets it.
        /// </summary>
        private bool isValidationCompleted;

        /// <summary>
        /// Readonly, so the container object is fixed for the form's lifetime once a constructor
        /// sets it.
        /// </summary>
        private readonly IConfirmableDocumentDateContainer confirmableDocumentDateContainer;

        #region Реквизиты документа

        /// <summary>
        /// Номер документа.
        /// </summary>
        protected string documentNumber;

        /// <summary>
        /// Цена поставщика.
        /// </summary>
        protected SupplierPriceList supplierPrice;

        /// <summary>
        /// Независимый прайс.
        /// </summary>
        protected IndependentPriceList independentPrice;

        /// <summary>
        /// Дата накладной.
        /// </summary>
        protected DateTime documentDate;

        /// <summary>
        /// Дата входящей накладной.
        /// </summary>
        protected DateTime incomingDocumentDate;

        #endregion

        /// <summary>
        /// Designer container for components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label labelNumber;

        private System.Windows.Forms.Label labelConception;

        private System.Windows.Forms.Label labelDateIncoming;

        /// <summary>
        /// Кнопка "Сертификаты".
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemCertificates;

        /// <summary>
        /// Кнопка "Печать".
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrint;

        /// <summary>
        /// Компаньон, позволяющий вводить или выбирать продукт.
        /// </summary>
        protected RepositoryItemBrarovoCompletion completionProduct;

        /// <summary>
        /// Dock controls through which the bar manager attaches bars to the top, bottom, left and
        /// right edges of the control.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.SimpleButton buttonActions;
        /// <summary>
        /// Repository combo boxes are cell editor settings, not controls; a grid column uses one by
        /// reference, so one item can serve several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboInCountM;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboPriceM;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboSupName;
        /// <summary>
        /// Check box shown next to the default store selector.
        /// </summary>
        protected DevExpress.XtraEditors.CheckEdit checkDefaultStore;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboPackageType;
        /// <summary>
        /// A separate editor from dateEditIncomingDate declared further down; the two are distinct
        /// fields.
        /// </summary>
        protected BrarovoDateEdit dateEditIncomingDateTime;
        /// <summary>
        /// In a banded view, bands group column headers; hiding or moving a band also affects the
        /// columns placed under it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;

        /// <summary>
        /// Protected bar button, reachable from subclasses.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemInvoice;

        /// <summary>
        /// Компаньон, позволяющий вводить или выбирать счет "От кого".
        /// </summary>
        protected BrarovoCompletion completionAccountTo;

        /// <summary>
        /// Компаньон, позволяющий вводить или выбирать счет "Расходы".
        /// </summary>
        protected BrarovoCompletion completionRevenueAccount;

        /// <summary>
        /// Репозитарий редактора с процентом НДС.
        /// </summary>
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditNds;
        
        /// <summary>
        /// Repository text edits hold editor settings shared by every cell of each column they are
        /// assigned to, so changing a mask or format here changes all those cells at once.
        /// </summary>
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditPrice;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditPackageAmount;

        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditInCount;

        protected DevExpress.XtraBars.BarButtonItem itemDelete;
        /// <summary>
        /// The grid control that hosts the banded invoice view.
        /// </summary>
        protected Common.Controls.BrarovoGrid.BrarovoGrid gridInvoice;
        /// <summary>
        /// Top-level band that groups the header bands.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        /// <summary>
        /// Row number column.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnNum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandNum;
        /// <summary>
        /// Protected, so subclasses can reach the code column directly.
        /// </summary>
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandBarcode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandIncoming;
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPackageCount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProduct;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProductSize;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTare;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandActualUnitWeight;
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnIncomingProduct;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnIncomingProdM;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandActualPackageAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandToStore;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandRelease;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPriceWithoutVat;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCustomsDeclarationNumber;
        /// <summary>
        /// Column for the target store of each row.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnStore;
        /// <summary>
        /// Cost columns, per unit and summary.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCostPerUnit;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCostSummary;
        /// <summary>
        /// Remaining-balance columns before and after the document.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnChangeBefore;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnChangeAfter;
        /// <summary>
        /// Money and amount-without-VAT columns.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnIncomingMoney;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSummWithoutNDS;
        /// <summary>
        /// Компаньон, позволяющий вводить или выбирать объект типа Store.
        /// </summary>
        private RepositoryItemBrarovoCompletion completionStore;

        /// <summary>
        /// Компаньон, позволяющий вводить или выбирать объект типа Supplier.
        /// </summary>
        protected BrarovoCompletion completionSupplier;

        /// <summary>
        /// Репозитарий редактора для колонки с суммой НДС.
        /// </summary>
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditNDSSum;

        /// <summary>
        /// Компаньон, позволяющий вводить или выбирать склад по умолчанию.
        /// </summary>
        protected BrarovoCompletion completionDefaultStore;

        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditInPrice;

        /// <summary>
        /// Номер документа.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit textEditDocNum;

        /// <summary>
        /// Редактор для указания выдачи сотруднику.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditPassToEmp;

        /// <summary>
        /// Employee completion editor, next to checkEditPassToEmp above.
        /// </summary>
        private BrarovoCompletion completionEmploee;

        /// <summary>
        /// Protected banded view type; the BrarovoBandedGridColumn fields belong to a view of this
        /// kind.
        /// </summary>
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridView gridViewAdvBanded;

        /// <summary>
        /// VAT percent, VAT sum and price-with-VAT columns.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnNDS;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnNDSSumm;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPriceWithVat;

        /// <summary>
        /// Column for a new supplier code.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnNewSupCode;

        /// <summary>
        /// Protected, so subclasses can reach the supplier product column directly.
        /// </summary>
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSupplierProduct;
        private RepositoryItemBrarovoCompletion brarovoCompletionSupplierProduct;

        /// <summary>
        /// Readonly list of products; its reference is fixed while its contents can change.
        /// </summary>
        private readonly List<Product> confirmedProducts = new List<Product>();
        private DevExpress.XtraEditors.CheckEdit checkInfoCostHelper;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit supplierProductLookUpEdit;
        /// <summary>
        /// A DXErrorProvider shows an icon with a message next to an editor; this one is kept apart
        /// from any error provider for validation.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider infoProvider;
        /// <summary>
        /// Bar buttons for generating related documents.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonGenerateWriteoff;
        private DevExpress.XtraBars.BarButtonItem barButtonGenerateReturn;
        /// <summary>
        /// Protected print and export buttons.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintBySupplierProducts;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemUnloadToCsv;
        /// <summary>
        /// Кнопка - "Загрузить Csv".
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemLoadCsv;
        /// <summary>
        /// Further protected print and request buttons.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemStoreRequestM11;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintFormM4;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintM15;
        /// <summary>
        /// Protected check box exposed to subclasses.
        /// </summary>
        protected DevExpress.XtraEditors.CheckEdit checkIfNeedRecalculateCost;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrint1T;
        private DevExpress.XtraEditors.LabelControl labelComment;
        /// <summary>
        /// Public, so code outside the class can reach this panel.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private DevExpress.XtraEditors.LabelControl lableSumInfo;
        /// <summary>
        /// Protected check box exposed to subclasses.
        /// </summary>
        protected DevExpress.XtraEditors.CheckEdit checkEditProcessed;
        /// <summary>
        /// Panel used for the refresh, OK, cancel and apply actions that the
        /// IBrarovoRefreshOkCancelApply interface names.
        /// </summary>
        protected BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApplyPanel;
        private DevExpress.XtraEditors.LabelControl labelSum;
        /// <summary>
        /// Discount column and its own text edit repository item.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn colDiscount;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemTextEditDiscount;
        /// <summary>
        /// Protected completion item for the code column.
        /// </summary>
        protected RepositoryItemBrarovoCompletion completionCode;
        private DevExpress.XtraEditors.LabelControl labelInvoice;
        protected Brarovo.Framework.UI.Common.BrarovoTextEdit textEditInvoice; // Номер счета-фактуры, который относится к этой накладной.
        /// <summary>
        /// Incoming number editor and its date editor.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelIncomingNumber;
        protected DevExpress.XtraEditors.TextEdit textEditIncomingNumber;
        protected BrarovoDateEdit dateEditIncomingDate;

        /// <summary>
        /// Completion item for the supplier product code.
        /// </summary>
        private RepositoryItemBrarovoCompletion brarovoCompletionSupplierProductCode;

        /// <summary>
        /// Tooltip controller for the invoice control.
        /// </summary>
        private DevExpress.Utils.ToolTipController invoiceToolTip;
        /// <summary>
        /// Bands for the sum, cost, per-unit and remainder groups.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSumm;
        private GridBand gridBandSelfPrice;
        private GridBand gridBandForUnit;
        private GridBand gridBandRemainBefore;
        private GridBand gridBandRemainAfter;

        /// <summary>
        /// VAT band with its percent, VAT sum and sum-without-VAT sub-bands.
        /// </summary>
        private GridBand gridBandNDS;
        private GridBand gridBandPercent;
        private GridBand gridBandSumPercent;
        private GridBand gridBandSumWithoutNDS;
        /// <summary>
        /// Five local tax groups, numbered 1 to 5, each with the same four sub-bands: percent, sum,
        /// VAT percent and VAT sum.
        /// </summary>
        private GridBand gridBandLocalTax1;
        private GridBand gridBandLocalTax1Percent;
        private GridBand gridBandLocalTax1Sum;
        private GridBand gridBandLocalTax1VatPercent;
        private GridBand gridBandLocalTax1VatSum;
        private GridBand gridBandLocalTax2;
        private GridBand gridBandLocalTax2Percent;
        private GridBand gridBandLocalTax2Sum;
        private GridBand gridBandLocalTax2VatPercent;
        private GridBand gridBandLocalTax2VatSum;
        private GridBand gridBandLocalTax3;
        private GridBand gridBandLocalTax3Percent;
        private GridBand gridBandLocalTax3Sum;
        private GridBand gridBandLocalTax3VatPercent;
        private GridBand gridBandLocalTax3VatSum;
        private GridBand gridBandLocalTax4;
        private GridBand gridBandLocalTax4Percent;
        private GridBand gridBandLocalTax4Sum;
        private GridBand gridBandLocalTax4VatPercent;
        private GridBand gridBandLocalTax4VatSum;
        private GridBand gridBandLocalTax5;
        private GridBand gridBandLocalTax5Percent;
        private GridBand gridBandLocalTax5Sum;
        private GridBand gridBandLocalTax5VatPercent;
        private GridBand gridBandLocalTax5VatSum;
        /// <summary>
        /// Bands for additional expenses, amount factor and the with-VAT sum and price.
        /// </summary>
        private GridBand gridBandAdditionalExpenses;
        private GridBand gridBandAmountFactor;
        private GridBand gridBandSumWithVat;
        private GridBand gridBandPriceWithVat;
        /// <summary>
        /// Price-without-VAT and sum-with-VAT columns placed under those bands.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPriceWithoutVat;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSumWithVat;

        /// <summary>
        /// Protected supplier type editor and its label.
        /// </summary>
        protected BrarovoCompletion brarovoCompletionSupplierType;
        protected System.Windows.Forms.Label labelSupplierType;

        /// <summary>
        /// Protected conception editor.
        /// </summary>
        protected BrarovoCompletion completionConception;

        /// <summary>
        /// Columns for the five local taxes, laid out to match the band groups: sum, percent, VAT
        /// percent and VAT sum for each of taxes 1 to 5.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax1Sum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax2Sum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax3Sum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax4Sum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax5Sum;
        /// <summary>
        /// Shared editor settings for local tax cells; a change here affects every column this item
        /// is assigned to.
        /// </summary>
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditLocalTaxPercent;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditLocalTaxSum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax1Percent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax2Percent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax3Percent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax4Percent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax5Percent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax1VatPercent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax2VatPercent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax3VatPercent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax4VatPercent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax5VatPercent;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax1VatSum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax2VatSum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax3VatSum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax4VatSum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnLocalTax5VatSum;
        /// <summary>
        /// Protected bar button, reachable from subclasses.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonOpenSecondPartOfInternalTransfer;

        /// <summary>
        /// Panel showing the document status.
        /// </summary>
        private DocumentStatusPanel documentStatusPanel;

        #region Controls
        
        /// <summary>
        /// Column for the package coefficient, paired with repositoryItemTextEditContainerCoeff
        /// below.
        /// </summary>
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPakageCoeff;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditContainerCoeff;
        /// <summary>
        /// Barcode column and its completion editor.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnBarcode;
        private RepositoryItemBrarovoCompletion brarovoCompletionBarcode;
        /// <summary>
        /// Protected print button.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintOrderPackagingAct;
        /// <summary>
        /// Product size column, with repositoryItemProductSize as its completion editor.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProductSize;
        /// <summary>
        /// Amount factor column.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnAmountFactor;
        private RepositoryItemBrarovoCompletion repositoryItemProductSize;
        /// <summary>
        /// Column for additional expenses, which the distribution check items below relate to.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnAdditionalExpenses;

        /// <summary>
        /// Флажок по которому графа "Доп расходы" распределяется по сумме.
        /// </summary>
        private BarCheckItem barCheckItemDistributeBySum;

        /// <summary>
        /// Флажок по которому графа "Доп расходы" распределяется по количеству.
        /// </summary>
        private BarCheckItem barCheckItemDistributeByAmount;

        /// <summary>
        /// Protected print button.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintFormUtd;

        /// <summary>
        /// Third check item beside the distribute-by-sum and distribute-by-amount items.
        /// </summary>
        private BarCheckItem barCheckItemDisableDistributing;
        /// <summary>
        /// Protected actual amount column with its own text edit repository item.
        /// </summary>
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnActualAmount;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditActualAmount;

        /// <summary>
        /// Кнопка, показывающая транзакции документа.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowTransactions;

        /// <summary>
        /// Protected bar buttons for selling at cost price and at last price.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemSellByCostPrice;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemSellByLastPrice;
        /// <summary>
        /// Protected customs declaration number column.
        /// </summary>
        protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCustomsDeclarationNumber;
        /// <summary>
        /// Plain text edit repository item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Protected title label and editor for the transport invoice number.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl lblTransportInvoiceNumberTitle;
        protected Brarovo.Framework.UI.Common.BrarovoTextEdit txtTransportInvoiceNumber;
        /// <summary>
        /// Protected container type column.
        /// </summary>
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnContainerType;

        /// <summary>
        /// Bar button for the prepared register.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemPreparedRegister;

        #endregion

        /// <summary>
        /// Флаг указывающий на то, что строки необходимо распределить вручную.
        /// </summary>
        protected bool needToManualDistribute = true;

        /// <summary>
        /// Флаг отсекающий срабатывание событий при инициализации интерфейса и совершении 
        /// операций по движению документов по воркфлоу.
        /// </summary>
        protected bool isDataUpdating = true;

        /// <summary>
        /// Protected flag, false until set.
        /// </summary>
        protected bool productWasModified;

        /// <summary>
        /// Флаг указывает на то что дата выполнения была введена пользователем
        /// </summary>
        protected bool manualDueDate;

        /// <summary>
        /// Флаг указывает, что данные по выполнению обновляются не во время ручного ввода
        /// </summary>
        protected bool dueDateDataUpdatingNotByUser;

        /// <summary>
        /// A BarSubItem, not a button: it opens a submenu of nested items.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barButtonItemTemplates;

        /// <summary>
        /// Tab control with product type filtering; the class also implements
        /// IFilterableByProductType and keeps filteredTypes.
        /// </summary>
        private ProductTypeFilterableTabControl productTypeFilterableTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Protected labels exposed to subclasses.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelRevenueAccount;
        protected DevExpress.XtraEditors.LabelControl labelAccountTo;
        protected System.Windows.Forms.Label labelPerson;
        protected DevExpress.XtraEditors.LabelControl labelIncomingDate;

        /// <summary>
        /// Protected bar buttons for printing a simple outgoing invoice and for payment.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintSimpleOutgoingInvoice;
        protected DevExpress.XtraBars.BarButtonItem barButtonPay;
        /// <summary>
        /// Drop-down memo for the document comment; columnComment below has its own memo repository
        /// item.
        /// </summary>
        protected Common.Controls.DropDownMemo.DropDownMemo memoExEditComment;
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnComment;
        protected DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditColumnComment;
        /// <summary>
        /// Protected product and producer columns.
        /// </summary>
        protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProduct;
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProducer;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProducer;
        /// <summary>
        /// Combo box editor settings for the producer column, protected for subclasses.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxProducer;
        /// <summary>
        /// Protected alcohol class code column with its band.
        /// </summary>
        protected Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnAlcoholClassCode;
        /// <summary>
        /// Protected layout panel exposed to subclasses.
        /// </summary>
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GridBand gridBandAlcoholClassCode;

        /// <summary>
        /// Bands for the supplier code and supplier name columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSupCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSupName;

        /// <summary>
        /// Protected bar button, reachable from subclasses.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemOpenExternalOrder;
        /// <summary>
        /// Labels for delivery, order match and payment date.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelDeliveryOnTime;
        private DevExpress.XtraEditors.LabelControl labelCorrespondsToOrder;
        private DevExpress.XtraEditors.LabelControl labelPaymentDate;
        /// <summary>
        /// Protected date editors for the payment date and due date.
        /// </summary>
        protected BrarovoDateEdit dateEditPaymentDate;
        protected BrarovoDateEdit dateEditDueDate;
        protected DevExpress.XtraEditors.LabelControl labelDueDate;
        /// <summary>
        /// Band for the comment column.
        /// </summary>
        private GridBand gridBandComment;
        /// <summary>
        /// Protected layout panel exposed to subclasses.
        /// </summary>
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Combo boxes for timely delivery and match with the order.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTimelyDelivery;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCorrespondsToTheOrder;
        /// <summary>
        /// Header tab control and the two tab pages declared with it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControlHeader;
        private DevExpress.XtraTab.XtraTabPage tabPageCommon;
        private DevExpress.XtraTab.XtraTabPage tabPageDeliveryAndPayment;
        /// <summary>
        /// Protected bar buttons for printing and price calculation.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintFormTorg12;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemCalcPrices;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemCalcPricesByPriceList;

        /// <summary>
        /// A DevExpress PopupMenu shows bar items and needs a BarManager to host them;
        /// barManagerActions is declared beside it.
        /// </summary>
        protected DevExpress.XtraBars.PopupMenu popupMenuActions;
        protected DevExpress.XtraBars.BarManager barManagerActions;
        /// <summary>
        /// Bar buttons for clearing the invoice and for the create-new menu.
        /// </summary>
        private BarButtonItem barButtonItemClearInvoice;
        private BarButtonItem barButtonCreateNewMenuChangeDoc;
        /// <summary>
        /// Label for estimated cost prices.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelEstimatedCostPrices;
    }

}
