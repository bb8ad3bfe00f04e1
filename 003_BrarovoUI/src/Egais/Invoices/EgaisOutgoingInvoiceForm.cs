/*
 * Shows and edits an outgoing EGAIS invoice as a Windows Forms form built on the shared EGAIS
 * invoice form base. The constructor wires the item grid to the shared records list, sets number
 * and currency formats, hooks clipboard events and gives the completion editors their data models.
 * SetData then loads an EgaisOutgoingInvoice into the header controls and grid. It picks the API
 * version, fills a missing document number and updates the supplier price list. The header
 * properties read from and write to the controls directly, so the controls themselves hold the
 * form's state. The constructor must run before SetData, and openedDocument must be an
 * EgaisOutgoingInvoice when Invoice is read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.DropDownMemo;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Egais.Controls;

namespace Brarovo.UI.Egais.Invoices
{
    /// <summary>
    /// Форма исходящей накладной ЕГАИС.
    /// </summary>
    public partial class EgaisOutgoingInvoiceForm : EgaisBaseInvoiceForm
    {
        #region Поля и статики

        private EgaisInventoryReport report;
        /// <summary>
        /// Set in SetData only when the invoice's own version differs from defaultVersion;
        /// IsInvoiceVersionSupportsMarks prefers it over the default when it is not null.
        /// </summary>
        private EgaisApiVersion selectedVersion;
        /// <summary>
        /// Filled by SetData from GetDefaultInvoiceVersion and compared there with the invoice's
        /// version to decide whether selectedVersion is set.
        /// </summary>
        private EgaisApiVersion defaultVersion;
        private bool WbVersionNotSupportedMessageWasShown;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanelHeader;
        private ButtonsPanelControl buttonsPanelControl;
        private LabelControl lableSumInfo;
        private LabelControl labelWbNumber;
        private LabelControl labelComment;
        private LabelControl labelSum;
        protected TextEdit textEditDocumentNumber;
        protected DropDownMemo memoComment;
        protected LabelControl labelBuyer;
        protected BrarovoCompletion completionCounteragent;
        protected LabelControl lblEgaisWbRegId;
        protected BrarovoTextEdit textEditEgaisWbRegId;
        private BrarovoGrid gridControl;
        private BrarovoBandedGridView gridView;
        private LabelControl labelBuyerComment;
        protected DropDownMemo memoBuyerComment;
        private BrarovoBandedGridColumn columnNum;
        private BrarovoBandedGridColumn columnSupplierProductNum;
        private BrarovoBandedGridColumn columnSupplierProduct;
        private BrarovoBandedGridColumn columnProductNum;
        private BrarovoBandedGridColumn columnProduct;
        private BrarovoBandedGridColumn columnAmount;
        private BrarovoBandedGridColumn columnPrice;
        private BrarovoBandedGridColumn columnSum;
        private BrarovoBandedGridColumn columnAlcoholClass;
        private RepositoryItemBrarovoCompletion completionProduct;
        private RepositoryItemBrarovoCompletion completionProductNum;
        protected BrarovoDateEdit dateEditShippingDateTime;
        private LabelControl labelShippingDateTime;
        private LabelControl labelWbDate;
        protected BrarovoDateEdit dateEditWbDate;
        private BrarovoBandedGridColumn columnActualAmount;
        private BrarovoBandedGridColumn columnEgaisAlcCode;
        private BrarovoBandedGridColumn columnEgaisProduct;
        private BrarovoBandedGridColumn columnContainer;
        private BrarovoBandedGridColumn columnCapacity;
        private RepositoryItemBrarovoCompletion completionSupplierProductNum;
        private RepositoryItemBrarovoCompletion completionSupplierProduct;
        private BrarovoBandedGridColumn columnARegId;
        private RepositoryItemComboBox comboBoxContainer;
        private RepositoryItemTextEdit textEditAmount;
        private ToolTipController toolTipController;
        private BrarovoBandedGridColumn columnBRegId;
        private BarManager barManager;
        private PopupMenu popupMenuAdditionalInfo;
        private BarButtonItem barButtonEgaisTransportInfo;
        private BarButtonItem barButtonEgaisShipperInfo;
        private BarButtonItem barButtonEgaisRecipientInfo;
        private BarButtonItem barButtonEgaisSupplierInfo;
        private BarButtonItem barButtonItemConfirm;
        private BarButtonItem barButtonItemReject;
        private BarButtonItem barButtonItemSend;
        private BrarovoBandedGridColumn columnVolume;
        private BrarovoBandedGridColumn columnActualVolume;
        private RepositoryItemTextEdit repositoryItemEditCapacity;
        protected LabelControl labelShipper;
        private EgaisFsRarIdComboBox egaisFsRarIdComboBoxShipper;
        protected BrarovoTextEdit textEditIncomingDocumentNumber;
        protected BrarovoDateEdit dateEditDateIncoming;
        protected BrarovoCompletion completionRecipient;
        protected LabelControl labelIncomingDocumentNumber;
        protected LabelControl labelDateIncoming;
        protected LabelControl labelRecipient;
        protected DropDownMemo memoRecipientComment;
        protected LabelControl labelRecipientComment;
        private RepositoryItemBrarovoCompletion completionEgaisProduct;
        private RepositoryItemBrarovoCompletion completionBRegId;
        private BrarovoBandedGridColumn columnPrevBRegId;
        private BrarovoBandedGridColumn columnImporter;
        private RepositoryItemBrarovoCompletion completionEgaisAlcCode;
        private BarButtonItem barButtonItemPrintTorg12;
        private BarButtonItem barButtonItemPaste;
        private BarButtonItem barButtonItemCut;
        private BarButtonItem barButtonItemDelete;
        private BarButtonItem barButtonItemPrintTorg13;
        private BarButtonItem barButtonItemPrintInvoiceBill;
        private BarButtonItem barButtonItemPrintTTNForm;
        private BarButtonItem barButtonItemSelectVersion;
        private DropDownButton dropDownButtonActions;
        private PopupMenu popupMenuActions;
        private TableLayoutPanel tableLayoutPanelFooter;
        private TableLayoutPanel tableLayoutPanelSuper;
        private DropDownButton dropDownButtonAdditionalInfo;
        private EgaisStatusLabel egaisStatusLabel;
        private BarButtonItem barButtonItemPrintT1;
        private ExcelExportControl excelExportControl1;
        private RepositoryItemTextEdit textEditDefaultTextEditor;
        private BrarovoBandedGridColumn columnMarks;
        private RepositoryItemButtonEdit buttonEditMarks;
        private BarButtonItem barButtonItemProducerInfo;
        private BarButtonItem barButtonItemImporterInfo;
        private BrarovoBandedGridColumn columnProductInfo;
        private BarButtonItem barButtonItemCopy;
        private PopupMenu popupGridMenu;
        private BrarovoBandedGridColumn columnPacked;
        private GridBand gridBandNum;
        private GridBand gridBandEgaisAlcCode;
        private GridBand gridBandEgaisProduct;
        private GridBand gridBandSupplierProductNum;
        private GridBand gridBandSupplierProduct;
        private GridBand gridBandPrevBRegId;
        private GridBand gridBandProductCode;
        private GridBand gridBandProduct;
        private GridBand gridBandContainer;
        private GridBand gridBandPacked;
        private GridBand gridBandCapacity;
        private GridBand gridBandAmountGroup;
        private GridBand gridBandAmount;
        private GridBand gridBandVolume;
        private GridBand gridBandActualAmount;
        private GridBand gridBandActualVolume;
        private GridBand gridBandPrice;
        private GridBand gridBandSum;
        private GridBand gridBandAlcoholClass;
        private GridBand gridBandARegId;
        private GridBand gridBandBRegId;
        private GridBand gridBandProductInfo;
        private GridBand gridBandMarks;
        private GridBand gridBandImporter;

        private  IList<EgaisTransactionPart> egaisStoreTransactions = new List<EgaisTransactionPart>();
        private  IList<EgaisTransactionPart> egaisShopTransactions = new List<EgaisTransactionPart>();

        private readonly IList<EgaisTransactionPart> fakeBRegIdList = new List<EgaisTransactionPart>();

        private IList<EgaisOrganizationEntity> egaisOrganizations = new List<EgaisOrganizationEntity>();
        /// <summary>
        /// A set, so adding an EgaisProductInfo that is equal to one already held leaves a single
        /// entry.
        /// </summary>
        private readonly ISet<EgaisProductInfo> egaisProducts = new HashSet<EgaisProductInfo>();

        private readonly RepositoryItemTextEdit repositoryItemStub = new RepositoryItemTextEdit();

        #endregion

        #region Свойства

        /// <summary>
        /// A direct cast, so any openedDocument of another document type throws
        /// InvalidCastException, while a null openedDocument yields null.
        /// </summary>
        private EgaisOutgoingInvoice Invoice
        {
            get { return (EgaisOutgoingInvoice)openedDocument; }
        }

        /// <summary>
        /// Marks are allowed for any API version other than V1 and V2, and never when no invoice is
        /// loaded.
        /// </summary>
        protected override bool IsInvoiceVersionSupportsMarks
        {
            get
            {
                if (Invoice == null)
                {
                    return false;
                }

                // A version kept in selectedVersion wins over the default one; for example,
                // selectedVersion V2 gives false even when the default would allow marks.
                if (!(selectedVersion == null))
                {
                    return
                        !((EgaisApiVersion) selectedVersion).In(EgaisApiVersion.V1, EgaisApiVersion.V2);
                }

                // With no version selected, the default version decides: a default of V1 or V2
                // gives false and any other default gives true.
                var version = GetDefaultInvoiceVersion();

                return version.NotIn(EgaisApiVersion.V1, EgaisApiVersion.V2);
            }
        }

        /// <summary>
        /// Номер накладной.
        /// </summary>
        public override string DocumentNumber
        {
            // The getter returns the text shown in the editor while the setter assigns EditValue,
            // so a value set in code is read back as its display text.
            get { return this.textEditDocumentNumber.Text; }
            set { this.textEditDocumentNumber.EditValue = value; }
        }

        /// <summary>
        /// Дата накладной.
        /// </summary>
        private DateTime? WbDate
        {
            // A cleared editor (null EditValue) reads as null instead of a default DateTime.
            get { return this.dateEditWbDate.EditValue == null ? (DateTime?)null : this.dateEditWbDate.DateTime; }
            set { this.dateEditWbDate.EditValue = value; }
        }

        /// <summary>
        /// Дата входящей накладной
        /// </summary>
        [SuppressMessage(
            "Microsoft.Style",
            "CA1726:UsePreferredTerms",
            MessageId = "In",
            Justification = "Термины Incoming, Outgoing и тд в доменной области определены.")]
        private DateTime? DateIncoming
        {
            // Same null handling as WbDate: an empty incoming-date editor gives null.
            get { return this.dateEditDateIncoming.EditValue == null ? (DateTime?)null : this.dateEditDateIncoming.DateTime; }
            set { this.dateEditDateIncoming.EditValue = value; }
        }

        /// <summary>
        /// Номер входящей накладной
        /// </summary>
        [SuppressMessage(
            "Microsoft.Style",
            "CA1726:UsePreferredTerms",
            MessageId = "In",
            Justification = "Термины Incoming, Outgoing и тд в доменной области определены.")]
        private string IncomingDocumentNumber
        {
            get { return this.textEditIncomingDocumentNumber.Text; }
            set { this.textEditIncomingDocumentNumber.Text = value; }
        }

        /// <summary>
        /// Дата отгрузки продукции.
        /// </summary>
        private DateTime? ShippingDate
        {
            get
            {
                // An empty shipping-date editor gives null; SetData fills it with today when the
                // invoice has no shipping date.
                return this.dateEditShippingDateTime.EditValue == null
                    ? (DateTime?)null
                    : this.dateEditShippingDateTime.DateTime;
            }

            set { this.dateEditShippingDateTime.EditValue = value; }
        }

        /// <summary>
        /// Комментарий к накладной.
        /// </summary>
        private string Comment
        {
            [SuppressMessage(
                "Microsoft.Globalization",
                "CA1303:DoNotPassLiteralsAsLocalizedParameters",
                MessageId = @"System.Windows.Forms.TextBox.set_Text(System.String)",
                Justification = @"Так надо")]
            get { return this.memoComment.EditText ?? string.Empty; }
            set { this.memoComment.EditText = value; }
        }

        /// <summary>
        /// Отправитель.
        /// </summary>
        protected override User Counteragent
        {
            get { return this.completionCounteragent.EditValue as User; }
            set { this.completionCounteragent.EditValue = value; }
        }

        /// <summary>
        /// Отправитель.
        /// </summary>
        private EgaisOrganizationEntity Sender
        {
            get
            {
                // The shipper is resolved only while its combo box is visible, by taking the first
                // loaded organization whose ClientRegId equals the selected FsRarId; no match also
                // gives null.
                if (this.egaisFsRarIdComboBoxShipper.Visible)
                {
                    return
                        this.egaisOrganizations.FirstOrDefault(
                            organization => organization.ClientRegId == this.egaisFsRarIdComboBoxShipper.FsRarId);
                }

                return null;
            }
        }

        /// <summary>
        /// Получатель.
        /// </summary>
        private EgaisOrganizationEntity Recipient
        {
            get
            {
                // A hidden recipient field counts as no recipient, whatever value the editor still
                // holds.
                if (!this.completionRecipient.Visible)
                {
                    return null;
                }

                return this.completionRecipient.EditValue as EgaisOrganizationEntity;
            }

            // Assignments made while the recipient field is hidden are dropped, so the field must
            // be visible before a recipient is set.
            set
            {
                if (this.completionRecipient.Visible)
                {
                    this.completionRecipient.EditValue = value;
                }
            }
        }

        /// <summary>
        /// Регистрационный ID.
        /// </summary>
        private string EgaisWbRegId
        {
            get { return this.textEditEgaisWbRegId.Text; }
            set { this.textEditEgaisWbRegId.EditValue = value; }
        }


        /// <summary>
        /// The supplier price list follows the invoice date, so changing WbDate changes which
        /// prices apply.
        /// </summary>
        protected override DateTime? PriceListDate
        {
            get { return WbDate; }
        }

        public override ButtonsPanelControl ButtonsPanelControl
        {
            get { return buttonsPanelControl; }
        }

        /// <summary>
        /// Set at the end of SetData from its notSavedDocument argument.
        /// </summary>
        private bool NotSavedDocument { get; set; }

        protected override EgaisInvoiceFormRecord GetFocusedRecord()
        {
            return this.gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
        }

        protected override RepositoryItemComboBox GetComboBoxContainer()
        {
            return this.comboBoxContainer;
        }

        /// <summary>
        /// Loads the invoice into the form and returns false only when an invoice issued by this
        /// organization cannot be prepared; fields after that point are then left unfilled.
        /// </summary>
        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            base.SetData(document, notSavedDocument);

            // Raising isDataUpdating and calling BeginDataUpdate keeps edit handlers and grid
            // redraws from reacting to each value while the form is filled in bulk.
            this.isDataUpdating = true;
            this.gridView.BeginDataUpdate();
            try
            {
                // Refreshes the cached EGAIS entities before any records or lookups are built from
                // them.
                EgaisDocumentHelper.UpdateEgaisEntities();

                SetMinDateForDateEdits();
                
                // Gives the invoice an empty transport record so later transport editing never
                // meets null.
                if (Invoice.TransportInfo == null)
                {
                    Invoice.TransportInfo = new EgaisTransportInfo();
                }

                // Each additional-info menu item is enabled only when the invoice carries that
                // block of data.
                this.barButtonEgaisShipperInfo.Enabled = Invoice.ShipperInfo != null;
                this.barButtonEgaisRecipientInfo.Enabled = Invoice.RecipientInfo != null;
                this.barButtonEgaisSupplierInfo.Enabled = Invoice.SupplierInfo != null;

                // The grid rows are rebuilt from the invoice items before any value that depends
                // on them, such as the sum label, is computed.
                this.records.Set(this.GetRecords(Invoice.Items));
                this.ShippingDate = Invoice.ShippingDate ?? DateTime.Today;

                // The && makes the extra setup run only for invoices issued by this organization,
                // and its failure ends loading early; the finally block still restores the grid
                // and flags.
                if (Invoice.IsInvoiceFromMe && !SetDataForInvoiceFromMe())
                {
                    return false;
                }

                // Example: a default version of V3 and an invoice saved as V2 store V2 in
                // selectedVersion, so IsInvoiceVersionSupportsMarks returns false for this
                // invoice.
                this.defaultVersion = this.GetDefaultInvoiceVersion();

                if (this.defaultVersion != Invoice.VersionInvoice)
                {
                    this.selectedVersion = Invoice.VersionInvoice;
                }

                // Configures the form for the invoice's outgoing type before the header values are
                // filled in.
                this.PrepareFormForOutgoingInvoiceType(Invoice.OutgoingInvoiceType);

                this.DocumentNumber = Invoice.WbNumber;

                // A new number is drawn only for a NO_ACK invoice whose number is blank or
                // whitespace; an existing number is never replaced.
                if (this.DocumentNumber.IsNullOrWhiteSpace() && Invoice.Status == EgaisOutgoingInvoiceStatus.NO_ACK)
                {
                    this.DocumentNumber = DocumentNumbers.NextDocumentNumber(DocumentType.EGAIS_OUTGOING_INVOICE);
                }

                // WbDate must be set before UpdateSupplierPriceList below, since PriceListDate
                // reads it from the date editor.
                this.WbDate = Invoice.WbDate ?? DateTime.Today;
                this.Comment = Invoice.Comment;
                this.EgaisWbRegId = Invoice.WbRegId;
                this.Counteragent = Invoice.Supplier;
                this.memoBuyerComment.EditText = Invoice.ConfirmedComment;

                this.egaisStatusLabel.Document = Invoice;

                // Editable state is applied after every header value is loaded, so it sees the
                // final status and version.
                this.UpdateEditableState();

                // Computed after the records are set, so the sum reflects the loaded items.
                this.labelSum.Text = this.GetDocumentSum();

                this.NotSavedDocument = notSavedDocument;

                // Uses PriceListDate, which at this point equals the invoice date or today.
                this.UpdateSupplierPriceList(this.PriceListDate);
            }
            finally
            {
                // Runs on every exit, including the early return false, so the grid never stays
                // locked in update mode and isDataUpdating is always cleared.
                this.gridView.EndDataUpdate();
                this.isDataUpdating = false;

                // Refresh stays disabled for a document that has not been saved, since there is no
                // stored copy to reload from.
                this.buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;
            }

            return true;
        }

        #endregion

        #region Коструктор

        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters",
            MessageId = @"System.Windows.Forms.Binding.DataSource.set(System.Object)",
            Justification = @"Так надо")]
        public EgaisOutgoingInvoiceForm()
        {
            // Controls are created first; at design time the method returns right after, so no
            // runtime services or data models are touched in the designer.
            this.InitializeComponent();
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // Blocks change handlers while columns and editors are configured; the finally block
            // clears the flag even if setup throws.
            this.isDataUpdating = true;
            try
            {
                // Quantity and volume bands share the amount format, and the price and sum bands
                // below get the currency caption and money format.
                this.gridControl.SetAmountFormat(this.gridBandAmount, GuiSettings.AmountsFormatString);
                this.gridControl.SetAmountFormat(this.gridBandActualAmount, GuiSettings.AmountsFormatString);
                this.gridControl.SetAmountFormat(this.gridBandVolume, GuiSettings.AmountsFormatString);
                this.gridControl.SetAmountFormat(this.gridBandActualVolume, GuiSettings.AmountsFormatString);

                this.gridControl.SetDefaultCurrencyCaption(this.gridBandPrice, CurrencyHelper.GuiCurrencyName, GuiSettings.MoneyFormatString);
                this.gridControl.SetDefaultCurrencyCaption(this.gridBandSum, CurrencyHelper.GuiCurrencyName, GuiSettings.MoneyFormatString);

                // Clipboard hooks let the form react before and after grid rows are copied and
                // after each record is pasted.
                this.gridControl.Clipboard.BeforeCopyToClipBoard += ClipboardOnBeforeCopyToClipBoard;
                this.gridControl.Clipboard.AfterCopyToClipBoard += ClipboardOnAfterCopyToClipBoard;
                this.gridControl.Clipboard.AfterPasteRecord += Clipboard_AfterPasteRecord;

                // The grid is bound to the same records collection that SetData later fills, so
                // filling it updates the grid.
                gridControl.DataSource = records;

                // The supplier completion is built with all three boolean options off and an empty
                // franchise-type array.
                var supplierCompletion = BrarovoCompletionModels.INSTANCE.CreateSupplier(false, false, false, new FranchiseOuterEntityType[0]);
                completionCounteragent.Properties.DataModel = supplierCompletion;

                var productCompletion = BrarovoCompletionModels.INSTANCE.CreateProduct(ProductType.GOODS);
                // Only products with an alcohol class appear in the product completion, so
                // non-alcoholic goods cannot be picked for an invoice row.
                Predicate<Product> filter = product => product.AlcoholClass != null;
                productCompletion.AddHardFilter(string.Empty, filter);

                this.completionProduct.DataModel = productCompletion;

                var productCodeCompletion = BrarovoCompletionModels.INSTANCE.CreateProductCode();
                // Product codes also pass through a hard filter, ProductCodeHardFilter, before
                // they are offered.
                productCodeCompletion.AddHardFilter(true, string.Empty, ProductCodeHardFilter);
                this.completionProductNum.DataModel = productCodeCompletion;
                this.completionSupplierProduct.DataModel = BrarovoCompletionModels.INSTANCE.CreateOuterProducts();
                this.completionSupplierProductNum.DataModel = BrarovoCompletionModels.INSTANCE.CreateOuterProductWithCode();

                // Saved grid layout settings are keyed by this form's type name.
                gridControl.UpdateSettings(GetType().Name);

                // Default back colors are saved before they are changed, so the header editors can
                // later be restored to their original look.
                this.configUiExecutor.SaveDefaultBackColor(
                    this.textEditDocumentNumber,
                    this.completionRecipient,
                    this.dateEditWbDate,
                    this.dateEditShippingDateTime);
                this.configUiExecutor.SetControlBackColor(this.textEditDocumentNumber, false);
                this.configUiExecutor.SetControlBackColor(this.completionRecipient, false);
                this.configUiExecutor.SetControlBackColor(this.dateEditWbDate, false);
                this.configUiExecutor.SetControlBackColor(this.dateEditShippingDateTime, false);

                excelExportControl1.DataSource = gridControl;
                // The invoice date editor rejects dates earlier than one month before the day the
                // form is created.
                dateEditWbDate.Properties.MinValue = DateTime.Today.AddMonths(-1);
                this.gridView.ApplyFocusedCellCustomColor();
            }
            finally
            {
                this.isDataUpdating = false;
            }
        }

        #endregion
    }
}
