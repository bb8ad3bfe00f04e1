/*
 * Shows and edits an incoming EGAIS invoice by copying the document held in openedDocument into
 * header editors and into the grid's records list, then copying the edits back when saving.
 * SetData fills the editors and records, sets which fields can be edited, looks up the related
 * mark confirmation request and may apply it and save straight away. While the user edits, cell
 * changes refresh containers, supplier prices and the total, and mark the form as changed.
 * SaveDocument writes the header back into the invoice and sends it to the server; if the server
 * reports the invoice as not saved, the user may retry once. Every member that reads Invoice needs
 * openedDocument to hold an EgaisIncomingInvoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.Primitives;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.BrarovoTimer;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Egais.Marks;
using Brarovo.UI.Egais.PrintableForms;
using Brarovo.UI.Egais.ProductMatching;
using Brarovo.UI.Forms.Modals;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization.Controls;
// using Brarovo.UI.Egais.ProductInfo; -- names no namespace of the client, and nothing of it is used

namespace Brarovo.UI.Egais.Invoices {
    /// <summary>
    /// Форма просмотра и редактирования входящей накладной ЕГАИС.
    /// </summary>
    public partial class EgaisIncomingInvoiceForm: EgaisBaseInvoiceForm {
        #region controls
        /// <summary>
        /// Designer-created controls; the grid bands below carry the captions and number formats
        /// that the constructor adjusts.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
        private Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
        private DevExpress.XtraEditors.LabelControl lableSumInfo;
        private DevExpress.XtraEditors.LabelControl labelIncomingDocNumber;
        private DevExpress.XtraEditors.LabelControl labelDateIncoming;
        private DevExpress.XtraEditors.LabelControl labelIncomingEgaisDocNumber;
        private DevExpress.XtraEditors.LabelControl labelSupplierComment;
        private DevExpress.XtraEditors.LabelControl labelSum;
        protected DevExpress.XtraEditors.TextEdit textEditIncomingDocNum;
        protected DevExpress.XtraEditors.TextEdit textEditEgaisDocNumber;
        protected Common.Controls.DropDownMemo.DropDownMemo memoSupplierComment;
        protected DevExpress.XtraEditors.LabelControl labelSupplier;
        protected BrarovoCompletion completionSupplier;
        protected DevExpress.XtraEditors.LabelControl lblEgaisWbRegId;
        protected Framework.UI.Common.BrarovoTextEdit textEditEgaisWbRegId;
        private Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridView gridView;
        private DevExpress.XtraEditors.LabelControl labelComment;
        protected Common.Controls.DropDownMemo.DropDownMemo memoComment;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnNum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSupplierProductNum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSupplierProduct;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProductNum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProduct;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnAmount;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPrice;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSum;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnAlcoholClass;
        private Common.RepositoryItemBrarovoCompletion completionProduct;
        private Common.RepositoryItemBrarovoCompletion completionProductNum;
        protected Common.BrarovoDateEdit dateEditShippingDateTime;
        private DevExpress.XtraEditors.LabelControl labelShippingDateTime;
        private DevExpress.XtraEditors.LabelControl labelEgaisCreationDate;
        protected Common.BrarovoDateEdit dateEditEgaisCreationDate;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnActualAmount;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnEgaisAlcCode;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnEgaisProduct;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnContainer;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCapacity;
        private Common.RepositoryItemBrarovoCompletion completionSupplierProductNum;
        private Common.RepositoryItemBrarovoCompletion completionSupplierProduct;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnARegId;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxContainer;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditActualAmount;
        private DevExpress.Utils.ToolTipController toolTipController;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnBRegId;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonAdditionalInfo;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonEgaisTransportInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonEgaisShipperInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonEgaisRecipientInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonEgaisSupplierInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfirm;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReject;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProducer;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnImporter;
        private DevExpress.XtraBars.BarButtonItem barButtonProducerInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonImporterInfo;
        private DevExpress.XtraBars.PopupMenu popupGridMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonCreateProducer;
        private DevExpress.XtraBars.BarButtonItem barButtonCreateImporter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxProducer;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnVolume;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnActualVolume;
        private Controls.EgaisStatusLabel egaisStatusLabel;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProductInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditCapacity;
        private BarButtonItem barButtonICopy;
        protected ExcelExportControl excelExportControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private DevExpress.XtraEditors.DropDownButton buttonAction;
        private DevExpress.XtraBars.PopupMenu popupActionMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonMakeTransferToShop;
        private DevExpress.XtraBars.BarButtonItem barButtonMakeShopWriteoff;
        protected DevExpress.XtraEditors.DateEdit dateEditDateIncoming;
        private BarButtonItem barButtonItemMakeOutgoingInvoice;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnMarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit buttonEditMarks;
        protected DevExpress.XtraEditors.LabelControl labelMarkConfirm;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonMarkConfirm;
        private DevExpress.XtraBars.PopupMenu popupMarkConfirm;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenMarkConfirm;
        private DevExpress.XtraBars.BarButtonItem barButtonItemApplyMarkConfirm;
        private DevExpress.XtraEditors.CheckEdit checkEditUseMarkConfirmData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRequestRepeal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAllowEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandNum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandARegId;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandEgaisAlcCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandEgaisProduct;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSupplierProductNum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSupplierProduct;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProduct;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandContainer;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPacked;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnPacked;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCapacity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAmountGroup;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandVolume;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandActualAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandActualVolume;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAlcoholClass;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandBRegId;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMarks;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProducer;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandImporter;
        private GridBand gridBandProductInfo;
        #endregion

        /// <summary>
        /// Builds the controls, then, outside the designer, sets column formats, clipboard hooks,
        /// the grid data source and the completion models used by the editable columns.
        /// </summary>
        public EgaisIncomingInvoiceForm() {
            InitializeComponent();


            // Everything below uses runtime settings and services, so it is skipped when the form
            // is opened in the designer.
            if (VsHelper.IsDesigntime) return;

            // Quantity and volume bands, both declared and actual, share the amounts format; price
            // and sum bands get the money format and the currency name in their caption.
            gridControl.SetAmountFormat(gridBandAmount, GuiSettings.AmountsFormatString);
            gridControl.SetAmountFormat(gridBandActualAmount, GuiSettings.AmountsFormatString);
            gridControl.SetAmountFormat(gridBandVolume, GuiSettings.AmountsFormatString);
            gridControl.SetAmountFormat(gridBandActualVolume, GuiSettings.AmountsFormatString);
            gridControl.SetDefaultCurrencyCaption(gridBandPrice, CurrencyHelper.GuiCurrencyName, GuiSettings.MoneyFormatString);
            gridControl.SetDefaultCurrencyCaption(gridBandSum, CurrencyHelper.GuiCurrencyName, GuiSettings.MoneyFormatString);
            
            // The clipboard handlers adjust the copied records before and after the copy; see the
            // two ClipboardOn methods.
            gridControl.Clipboard.BeforeCopyToClipBoard += ClipboardOnBeforeCopyToClipBoard;
            gridControl.Clipboard.AfterCopyToClipBoard += ClipboardOnAfterCopyToClipBoard;
            // The grid is bound to the records list once here; SetData later only replaces the
            // list's contents through records.Set.
            gridControl.DataSource = records;

            completionSupplier.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateSupplier();

            var completionProductModel = BrarovoCompletionModels.INSTANCE.CreateProduct(ProductType.GOODS);
            // Product completion offers only goods whose AlcoholClass is set.
            completionProductModel.AddHardFilter(String.Empty, product => product.AlcoholClass != null);
            completionProduct.DataModel = completionProductModel;

            var completionProductNumModel = BrarovoCompletionModels.INSTANCE.CreateProductCode();
            // Product code completion is narrowed by ProductCodeHardFilter.
            completionProductNumModel.AddHardFilter(true, string.Empty, ProductCodeHardFilter);
            completionProductNum.DataModel = completionProductNumModel;
            
            completionSupplierProduct.DataModel = BrarovoCompletionModels.INSTANCE.CreateOuterProducts();
            completionSupplierProductNum.DataModel = BrarovoCompletionModels.INSTANCE.CreateOuterProductWithCode();

            // Grid layout settings are stored under the form's type name, so a derived form type
            // keeps its own layout.
            gridControl.UpdateSettings(GetType().Name);

            // Default colours are saved for the three header editors before SetControlBackColor
            // changes them.
            configUiExecutor.SaveDefaultBackColor(completionSupplier);
            configUiExecutor.SaveDefaultBackColor(textEditIncomingDocNum);
            configUiExecutor.SaveDefaultBackColor(dateEditDateIncoming);
            configUiExecutor.SetControlBackColor(completionSupplier);
            configUiExecutor.SetControlBackColor(textEditIncomingDocNum);
            configUiExecutor.SetControlBackColor(dateEditDateIncoming);
            
            // The Excel export reads its data from the same grid the user sees.
            excelExportControl.DataSource = gridControl;

            gridView.ApplyFocusedCellCustomColor();
        }
        #region private fields
        /// <summary>
        /// Открытый документ.
        /// </summary>
        private EgaisIncomingInvoice Invoice => (EgaisIncomingInvoice) openedDocument;

        /// <summary>
        /// False when there is no invoice or no version, and for V1 and V2; any other version
        /// supports marks.
        /// </summary>
        protected override bool IsInvoiceVersionSupportsMarks =>
            Invoice != null && Invoice.VersionInvoice != null && Invoice.VersionInvoice.NotIn(
                EgaisApiVersion.V1, EgaisApiVersion.V2
            );

        /// <summary>
        /// Номер входящего документа (выставленный контрагентом).
        /// Связан с одноименным свойством документа.
        /// </summary>
        private string EgaisDocumentNumber {
            // Reads the editor's text but writes its EditValue, so a null value clears the editor.
            get => textEditEgaisDocNumber.Text;
            set => textEditEgaisDocNumber.EditValue = value;
        }

        /// <summary>
        /// Дата образования документа. Связана с одноименным свойством документа.
        /// </summary>
        private DateTime EgaisCreationDate {
            // Also the source of PriceListDate, so this date picks the supplier price list.
            get => dateEditEgaisCreationDate.DateTime;
            set => dateEditEgaisCreationDate.DateTime = value;
        }

        protected override User Counteragent {
            // Returns null when the editor is empty or holds something other than a User.
            get { return completionSupplier.EditValue as User; }
            set { completionSupplier.EditValue = value; }
        }

        /// <summary>
        /// Номер входящего документа.
        /// Связан с одноименным свойством документа.
        /// </summary>
        private string IncomingDocumentNumber {
            get => textEditIncomingDocNum.Text;
            set => textEditIncomingDocNum.EditValue = value;
        }

        /// <summary>
        /// Дата по документу.
        /// Связана с одноименным свойством документа.
        /// </summary>
        private DateTime? IncomingDateTime {
            // An empty editor gives null rather than the editor's default DateTime, so a missing
            // incoming date reaches the invoice as null.
            get { return dateEditDateIncoming.EditValue == null ? null : (DateTime?) dateEditDateIncoming.DateTime; }
            set { dateEditDateIncoming.EditValue = value; }
        }

        /// <summary>
        /// Комментарий. Связан с одноименным свойством документа.
        /// </summary>
        private string Comment {
            get => memoComment.EditText;
            set => memoComment.EditText = value;
        }

        /// <summary>
        /// Always has a value because EgaisCreationDate is not nullable, so in UpdateEditableState
        /// the editable product columns depend only on whether a supplier is chosen.
        /// </summary>
        protected override DateTime? PriceListDate => EgaisCreationDate;

        /// <summary>
        /// Панель кнопок сохранения и закрытия.
        /// </summary>
        public override ButtonsPanelControl ButtonsPanelControl => buttonsPanelControl;

        /// <summary>
        /// Накладная подтверждения кодов маркировки подтверждения, связанных с накладной.
        /// </summary>
        public EgaisMarkConfirm EgaisMarkConfirmDocument {
            // Set by UpdateEgaisMarkConfirmDocument; null when no request is found for the
            // invoice.
            get;
            set;
        }

        /// <summary>
        /// Флажок, означающий, что при сохранении нужно будет применить действия ЕГАИС для подтверждения кодов
        /// маркировки по полученному запросу на подтверждение.
        /// </summary>
        private bool UseMarkConfirmData {
            // Stored in the invoice as UseMarkConfirm by FillDocumentHeader.
            get { return checkEditUseMarkConfirmData.Checked; }
            set { checkEditUseMarkConfirmData.Checked = value; }
        }

        /// <summary>
        /// Действия ЕГАИС для подтверждения кодов маркировки по полученному запросу на подтверждение
        /// нужно будет применить при сохранении документа.
        /// </summary>
        private bool ShouldApplyMarkConfirmData =>
            Invoice.IsEditable && EgaisMarkConfirmDocument != null && UseMarkConfirmData;
        #endregion

        /// <summary>
        /// The focused grid row as a record; used by the base form for row-level actions.
        /// </summary>
        protected override EgaisInvoiceFormRecord GetFocusedRecord() =>
            gridView.GetFocusedRow<EgaisInvoiceFormRecord>();

        protected override RepositoryItemComboBox GetComboBoxContainer() => comboBoxContainer;

        /// <summary>
        /// Fills the form from the document and always returns true. Header fields are filled
        /// before UpdateEditableState, because that method reads Counteragent; records follow, then
        /// the price list and the mark confirmation request.
        /// </summary>
        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument) {
            base.SetData(document, notSavedDocument);

            // Raised for the whole fill and reset in the finally block, even if a step throws.
            isDataUpdating = true;
            
            // Grid updates are batched and EndDataUpdate runs in the finally block, so the grid is
            // not left frozen after an error.
            gridView.BeginDataUpdate();
            try {
                // EGAIS reference entities are refreshed before any of the document's data is
                // shown.
                EgaisDocumentHelper.UpdateEgaisEntities();
                // The incoming date cannot be set earlier than the current user's open period,
                // when the invoice has a department and such a date exists.
                if (Invoice.Department != null) {
                    var openPeriodDate = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(Invoice.Department);
                    if (openPeriodDate.HasValue)
                        dateEditDateIncoming.Properties.MinValue = openPeriodDate.Value;
                }
                //кнопки
                dropDownButtonAdditionalInfo.Enabled = true;
                // Each info button is enabled only when the matching block is present in the
                // invoice.
                barButtonEgaisTransportInfo.Enabled = Invoice.TransportInfo != null;
                barButtonEgaisShipperInfo.Enabled = Invoice.ShipperInfo != null;
                barButtonEgaisRecipientInfo.Enabled = Invoice.RecipientInfo != null;
                barButtonEgaisSupplierInfo.Enabled = Invoice.SupplierInfo != null;

                EgaisDocumentNumber = Invoice.WbNumber;
                // WbDate is read with Value, so an invoice without this date throws here.
                EgaisCreationDate = Invoice.WbDate.Value;
                dateEditShippingDateTime.EditValue = Invoice.ShippingDate;
                memoSupplierComment.EditText = Invoice.ConfirmedComment;
                textEditEgaisWbRegId.EditValue = Invoice.WbRegId;

                // Must be set before UpdateEditableState, which enables product columns only when
                // a supplier is chosen.
                Counteragent = Invoice.Supplier;
                IncomingDocumentNumber = Invoice.DocumentNumber;
                IncomingDateTime = Invoice.DateIncoming;
                Comment = Invoice.Comment;
                egaisStatusLabel.Document = Invoice;

                UpdateEditableState();
                
                // The capacity band caption is switched to the actual-capacity text for this form.
                gridBandCapacity.Caption = UI.Properties.Resources.EgaisActualCapacityColumnCaption;

                // Replaces all rows at once with records built from the invoice items; the total
                // is computed from them next.
                records.Set(GetRecords(Invoice.Items));
                labelSum.Text = GetDocumentSum();

                // Looks up the supplier price list for the EGAIS creation date; SaveDocument
                // checks supplierPriceList later.
                UpdateSupplierPriceList(PriceListDate);
                
                // The request must be loaded before ShouldApplyMarkConfirmData reads it.
                UpdateEgaisMarkConfirmDocument();
                UseMarkConfirmData = Invoice.UseMarkConfirm;
                // Applies only when the invoice is editable, a request exists and the flag is set.
                if (ShouldApplyMarkConfirmData) {
                    // The difference is measured before applying, because applying changes the
                    // invoice. The document is saved at once only if applying changed it and it
                    // differed before; if it was changed but did not differ, it is left unsaved
                    // and marked as changed.
                    var invoiceDiffersFromMarkConfirm = EgaisMarkHelper.InvoiceDiffersFromMarkConfirm(Invoice, EgaisMarkConfirmDocument);
                    var wasApplied = ApplyMarkConfirmData();
                    if (wasApplied && invoiceDiffersFromMarkConfirm) {
                        SaveDocument();
                    }
                }
            } finally {
                // Cleared before EndDataUpdate, so grid work triggered by ending the update sees
                // the flag off.
                isDataUpdating = false;
                gridView.EndDataUpdate();
            }
            return true;
        }
        
        /// <summary>
        /// Status decides whether the actual quantity and header editors can be edited; the
        /// supplier decides whether product and container columns can.
        /// </summary>
        protected override void UpdateEditableState() {
            var status = Invoice.Status.Editable;
            columnActualAmount.OptionsColumn.AllowEdit = status;

            var readOnly = !status;
            // A chained assignment: all four editors become read-only together when the status is
            // not editable.
            dateEditDateIncoming.Properties.ReadOnly =
                textEditIncomingDocNum.Properties.ReadOnly =
                    checkEditUseMarkConfirmData.ReadOnly =
                        memoComment.Properties.ReadOnly = readOnly;
            
            // Example: with no supplier selected, the container, product and supplier product
            // columns are locked even on an editable invoice.
            var editableColumn = Counteragent != null && PriceListDate.HasValue;
            columnContainer.OptionsColumn.AllowEdit =
                columnSupplierProductNum.OptionsColumn.AllowEdit =
                    columnSupplierProduct.OptionsColumn.AllowEdit =
                        columnProductNum.OptionsColumn.AllowEdit =
                            columnProduct.OptionsColumn.AllowEdit = editableColumn;

            // When not editable, the date picker loses its buttons and dropdown as well as being
            // read-only.
            if (!status) {
                dateEditDateIncoming.Properties.Buttons.Clear();
                dateEditDateIncoming.Properties.ShowDropDown = ShowDropDown.Never;
            }
        }

        /// <summary>
        /// Returns false whenever the user cancels or the server does not save, leaving the form
        /// open with its changes.
        /// </summary>
        protected override bool SaveDocument(bool closeAfter = false)
        {
            // The header is copied first, so the warning text below and the server call use the
            // values now on the form.
            FillDocumentHeader();

            // The same permission gates the warning and whether supplier products may be updated
            // on the server.
            var permittedEditPriceList = Permission.CAN_CHANGE_PRICE_LISTS.IsAllowedForCurrentUser;
            // Warns only when there is no supplier price list, at least one row links a supplier
            // product to a product, and the user may edit price lists; Cancel stops the save
            // before the server is called.
            if (supplierPriceList == null
                && records.Any(record => record.SupplierProduct != null && record.Product != null)
                && permittedEditPriceList
                && GuiUtil.ShowYesCancelMessageBox(
                    this,
                    String.Format(
                        UI.Properties.Resources.EgaisInvoiceMissingSuplierPriceListWarning,
                        Invoice.Supplier,
                        Invoice.DateIncoming)) == DialogResult.Cancel) return false;
            
            string failureReason;
            // The first attempt never allows supplier products to be updated; only the retry below
            // does.
            var saveInvoiceResult =
                SaveInvoiceToServer(Invoice, permittedEditPriceList, false, out failureReason);
            // True with a reason means the call reached the server but the invoice was not saved.
            // A false result means the call failed, so the save is aborted.
            if (!saveInvoiceResult) return false;
            // Reached only after a successful call, so this branch covers the server's refusal to
            // save.
            if (saveInvoiceResult && !failureReason.IsNullOrEmpty()) {
                // Yes retries and updates supplier products, but only if the user has the
                // permission; Ignore retries without updating them; any other answer stops the
                // save.
                var result = SaveEgaisInvoiceResultDialog.ShowMessageDialog(this, failureReason);
                if (result != DialogResult.Cancel &&
                    result.In(DialogResult.Ignore, DialogResult.Yes)) {
                    // The retry passes true for allowSupplierProductsUpdate; if it also fails or
                    // is refused again, the save stops without asking a second time.
                    saveInvoiceResult = SaveInvoiceToServer(
                        Invoice, result == DialogResult.Yes & permittedEditPriceList, true, out failureReason);
                    if (!saveInvoiceResult || !failureReason.IsNullOrEmpty()) return false;
                } else {
                    return false;
                }
            }
            // After a successful save: notify listeners, clear the changed flag and rename the
            // tab, which is found by the invoice Id as a string.
            RiseUpdateDocument();
            UpdateChangedState(false);
            TabManager.INSTANCE.SetTabCaption(Invoice.Id.ToString(), Invoice.DocumentFullCaption);
            // Closes the form if asked; otherwise refreshes editability, since the saved status
            // may now lock fields.
            if (closeAfter)
                Close();
            else //обновляем состояние полей
                UpdateEditableState();
            return true;
        }

        /// <summary>
        /// Copies the editable header fields into the invoice; the EGAIS number, EGAIS date and
        /// registration id are shown only and not copied back.
        /// </summary>
        protected override void FillDocumentHeader() {
            Invoice.Supplier = Counteragent;
            // Whitespace around the number is removed, so " 12 " is stored as "12".
            Invoice.DocumentNumber = IncomingDocumentNumber.Trim();
            Invoice.DateIncoming = IncomingDateTime;
            Invoice.Comment = Comment;
            Invoice.UseMarkConfirm = UseMarkConfirmData;
        }
        

        /// <summary>
        /// Определяет, является ли колонка колонкой объема
        /// </summary>
        protected override bool IsVolumeColumn(GridColumn column) {
            // Compares by reference with this form's own volume column.
            return column == columnVolume;
        }

        /// <summary>
        /// Определяет, является ли колонка колонкой фактического объема
        /// </summary>
        protected override bool IsActualVolumeColumn(GridColumn column) {
            // Compares by reference with this form's own actual volume column.
            return column == columnActualVolume;
        }

        /// <summary>
        /// <para>Подтверждает коды маркировки, как это указано в соответствующем запросе на подтверждение.</para>
        /// <para>Возвращает, был ли изменён документ.</para>
        /// </summary>
        private bool ApplyMarkConfirmData() {
            // Lets the helper mark items as the request says, inside a grid update batch, and
            // marks the form as changed only if something changed.
            bool wasChanged;
            
            gridView.BeginDataUpdate();
            try {
                wasChanged = EgaisMarkHelper.ConfirmIncomingInvoiceMarks(Invoice);
                if (wasChanged)
                    UpdateChangedState(true);
            } finally {
                gridView.EndDataUpdate();
            }

            return wasChanged;
        }

        /// <summary>
        /// <para>Ищет запрос на подтверждение.</para>
        /// <para>Запоминает его и устанавливает в соответствующее поле текст статуса.</para>
        /// </summary>
        public void UpdateEgaisMarkConfirmDocument() {
            // Takes the current request for this invoice; the button text shows its status, or the
            // missing text when there is none.
            EgaisMarkConfirmDocument = EgaisDocumentHelper.GetActualMarkConfirmByInvoiceId(Invoice.Id);
            dropDownButtonMarkConfirm.Text = EgaisMarkConfirmDocument == null
                ? UI.Properties.Resources.EgaisMarkConfirmMissingText
                : EgaisMarkConfirmDocument.DocumentStatusStr;
        }

        /// <summary>
        /// Returns whether the service call succeeded. errorMessage stays null unless the call
        /// succeeded and the server reported the invoice as not saved; for example, success with
        /// InvoiceSaved false gives true plus a message.
        /// </summary>
        private bool SaveInvoiceToServer(
            EgaisIncomingInvoice invoice, bool updateSupplierProducts, bool allowSupplierProductsUpdate,
            out string errorMessage)
        {
            errorMessage = null;
            // The flags go to the server unchanged: whether to update supplier products, and
            // whether that update is allowed on this attempt.
            var methodCall = ServiceClientFactory.EgaisIncomingInvoicesService.SaveEgaisIncomingInvoice(
                invoice, updateSupplierProducts, allowSupplierProductsUpdate);
            var asyncCall = new AsyncCallHelper<EgaisInvoiceSaveResult>();
            var success = asyncCall.Call(methodCall);
            if (success && !asyncCall.Value.InvoiceSaved)
            {
                // The message is built from the server result and the supplier chosen on the form.
                errorMessage = BuildServerErrorMessage(asyncCall.Value, Counteragent);
            }
            return success;
        }

        /// <summary>
        /// Prepares the selected records before they are copied; the local records hides the form's
        /// field of the same name.
        /// </summary>
        private void ClipboardOnBeforeCopyToClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationInfo e) {
            var records = gridView.GetSelectedRecords<EgaisInvoiceFormRecord>();
            PrepareRecordForV2BeforeCopy(records);
        }

        private void ClipboardOnAfterCopyToClipBoard(
            BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e) {
            // Reset runs only for invoices that have a Packed value, on the rows given by the
            // copy's data indexes.
            if (Invoice.Packed != null) {
                ResetProductInfoPackedForV1(e.DataIndexes);
            }
        }

        /// <summary>
        /// Reacts to a user edit of one cell in the focused row, then marks the form as changed.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            var focusedRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
            // Without a focused row nothing is updated and the form is not marked as changed.
            if (focusedRecord == null) return;

            var setParameters = new HashSet<GridColumn>() {
                columnSupplierProduct,
                columnSupplierProductNum
            };

            // A new product or product code changes which containers fit, so the list is refilled
            // and a container is picked for the row.
            if (new HashSet<GridColumn>() { columnProduct, columnProductNum }
                .Contains(e.Column)) {
                FillContainersComboBox(comboBoxContainer, focusedRecord);
                focusedRecord.Container = GetSuitableContainer(focusedRecord);
            }

            // A new supplier product or code fills the row from the supplier price list, then
            // refills the container choices.
            if (setParameters.Contains(e.Column)) {
                focusedRecord.UpdateItemBySupplierPrice(supplierPriceList);
                FillContainersComboBox(comboBoxContainer, focusedRecord);
            }
            
            // Обновление итоговой суммы
            if (e.Column == columnActualAmount)
                labelSum.Text = GetDocumentSum();
            
            // Any handled edit marks the form as changed, including columns not matched above.
            UpdateChangedState(true);
        }
    }
}
