/*
 * Builds the printable M-15, T-1 and UTD forms and the template data providers from the invoice's
 * product rows. It also answers the refresh/OK/cancel/apply panel, unloads the document to a data
 * terminal as CSV and loads it back, and applies product-type filtering to the completion lists
 * and grid columns. It supplies the StoreDocumentEditor overrides for stores, template type and
 * open mode. Every report path skips records whose Product is null, so empty grid rows never reach
 * a printed form. GetTemplateModelType and GetTemplateDataProvider test the document type in the
 * same order, so each type gets a matching model and provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.Framework.Data;
using Brarovo.Framework.Plugin;
using Brarovo.Framework.ProvidersSDK;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.DropDownMemo;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Helpers.Csv;
using Brarovo.UI.Controls;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Finances.ServicePointSupply;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Controls;
using Brarovo.UI.PrintTemplates.Documents.M15;
using Brarovo.UI.PrintTemplates.Documents.T1;
using Brarovo.UI.PrintTemplates.Documents.UTD;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.TabsMovement;
using Brarovo.Common.Models;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Properties;
using BarButtonItem = DevExpress.XtraBars.BarButtonItem;
using Container = Brarovo.Data.Container;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;
using PrintTemplateContainer = Brarovo.UI.PrintTemplates.PrintTemplateContainer;
using Task = System.Threading.Tasks.Task;
// using UsesNomenclaturePackages = Brarovo.UI.Common.UsesNomenclaturePackages; -- names no type of the client, and nothing in this file uses it

namespace Brarovo.UI
{
    /// <summary>
    /// Base form to show and edit documents with Invoices
    /// </summary>
    public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply,
        IFilterableByProductType, IExtendableControl
    {
        #region Implemantation of PrintTemplates interfaces

        /// <summary>
        /// Builds the M-15 form from the ordered record list. The unit column shows the record's
        /// container name when it has one, otherwise the product's main unit. The result is flagged
        /// with whether the document is still unsaved.
        /// </summary>
        private PrintTemplateContainer CreateM15Report(DateTime date, IEnumerable<Store> storesFrom, string docNum, User user)
        {
            // The lambda captures index and pre-increments it, so rows are numbered 1, 2, 3…
            // Records without a product are filtered out before the Select, so the numbering has
            // no gaps. ToList enumerates once, so the counter runs only once.
            var index = 0;
            var templateItems = GetOrderedRecordList()
                .Where(rec => rec.Product != null)
                .Select(r => new M15TemplateItem(++index, 
                    r.Product.NameLocal, 
                    r.Product.Num,
                    r.Container != null ? r.Container.Name : r.Product.MainUnit.NameLocal, 
                    r.PackageAmount,
                    r.PackageAmount,
                    r.PriceWithoutVat,
                    r.SummWithoutNDS,
                    r.NDSSumm, 
                    r.InPrice))
                .ToList();

            // Totals are summed over the built template items, so skipped records add nothing;
            // with no product rows both totals are 0.
            var totalSum = templateItems.Sum(i => i.SumWithNDS);
            var totalTaxSum = templateItems.Sum(i => i.NDSSum);

            // The grand total is passed as a currency string and the tax total as a short money
            // string; the empty string fills a text field the form leaves blank.
            var templateProperties = new M15TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(storesFrom),
                PrintTemplateHeaderSettingsHelper.Create(user),
                docNum,
                date,
                CurrencyHelper.CreateCurrencyStr(totalSum),
                string.Empty,
                CurrencyHelper.MoneyToShortString(totalTaxSum, null));

            return new M15TemplateContainer(templateProperties, templateItems, !IsSavedDocument);
        }

        /// <summary>
        /// Builds the T-1 form with the same numbering scheme as the M-15 builder. Each row carries
        /// the count in the product's main unit and also the package amount in the container unit,
        /// falling back to the main unit.
        /// </summary>
        private PrintTemplateContainer Create1TReport(DateTime date, IEnumerable<Store> storesFrom, string docNum, User user)
        {
            var index = 0;
            var templateItems = GetOrderedRecordList()
                .Where(rec => rec.Product != null)
                .Select(r => new T1TemplateItem(++index, 
                    r.Product.NameLocal,
                    r.Product.Num,
                    r.Product.MainUnit.NameLocal, 
                    r.InCount,
                    r.Container != null ? r.Container.Name : r.Product.MainUnit.NameLocal,
                    r.PackageAmount,
                    r.PriceWithNds, 
                    r.InPrice))
                .ToList();

            // The total is the sum of the items' Sum values. InvoiceDocument is cast directly to
            // OutgoingInvoice, so another document type throws InvalidCastException here; only a
            // null document gives a null delivery address.
            var templateProperties = new T1TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(storesFrom),
                PrintTemplateHeaderSettingsHelper.Create(user),
                docNum,
                date,
                CurrencyHelper.CreateCurrencyStr(templateItems.Sum(i => i.Sum)),
                String.Empty,
                String.Empty,
                ((OutgoingInvoice)InvoiceDocument)?.GetDeliveryAddress());

            return new T1TemplateContainer(templateProperties, templateItems, !IsSavedDocument);
        }

        #endregion Implemantation of PrintTemplates interfaces

        #region Form Print Handlers
        /// <summary>
        /// Handler to print to UTD form button click
        /// </summary>
        public void OnPrintFormUtd()
        {
            // Rows are taken in recordList order, not through GetOrderedRecordList as in the other
            // two forms; rows without a product are dropped.
            var orderedRecords = recordList.Where(rec => rec.Product != null).ToList();

            List<UtdTemplateItem> templateItems;
            // With no product rows, a single empty item numbered 1 is printed, so the form still
            // has one row.
            if (orderedRecords.IsEmpty())
            {
                templateItems = new List<UtdTemplateItem>();
                templateItems.Add(UtdTemplateItem.EmptyItem(1));
            }
            else
            {
                templateItems = orderedRecords.Select(UtdTemplateItem.FromInvoiceRecord).ToList();
            }

            // The first document store, or null when there is none, is written into the shared
            // CompanySetup singleton before the header is built. The assignment stays in place
            // after the report is shown.
            var store = DocumentStores.FirstOrDefault();
            CompanySetup.INSTANCE.Store = store;
            var templateProperties = new UtdTemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(new[] { store }),
                PrintTemplateHeaderSettingsHelper.Create(Supplier),
                DocumentComment,
                DocumentNumber,
                dateEditIncomingDateTime.EditValue as DateTime?,
                CompanySetup.INSTANCE.AccountantName,
                CompanySetup.INSTANCE.LeaderName,
                ItemsPerPage: templateItems.Count);
            // The unsaved flag is passed the same way as in the M-15 and T-1 builders.
            var container = new UtdTemplateContainer(templateProperties, templateItems, !IsSavedDocument);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        #endregion Form Print Handlers

        #region Implementation of IBrarovoRefreshOkCancelApply Members

        /// <summary>
        /// Reloads the document shown in the editor.
        /// </summary>
        public void OnBrarovoRefresh()
        {
            RefreshDocument();
        }

        /// <summary>
        /// OK saves through Save with true; Apply passes false.
        /// </summary>
        public void OnBrarovoOk()
        {
            Save(true);
        }

        /// <summary>
        /// Cancel only closes the current tab; nothing is saved here.
        /// </summary>
        public void OnBrarovoCancel()
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        /// <summary>
        /// The Apply button is disabled and balances and cost prices are recalculated only after a
        /// successful save. A failed save leaves the button enabled so the user can retry.
        /// </summary>
        public void OnBrarovoApply()
        {
            if (Save(false))
            {
                panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = false;
                UpdateBalanceAndCostPrices(true, true);
            }
        }

        #endregion

        #region Bulk actions

        /// <summary>
        ///     Пакетная выгрузка документа на ТСД (CSV).
        /// </summary>
        public UploadInvoiceToCsvResult BulkUploadToCsv(bool showMessage, UnloadToCsvResult result)
        {
            // Any exception in the unload or the messages is caught below and reported as
            // BAD_RESULT. The error box appears even when showMessage is false.
            try
            {
                // The file name is the trimmed resource mask formatted with the normalized
                // document number, with ".csv" appended.
                string fileName = string.Format(
                                          Resources.IncomingInvoiceFileMaskForDataTerminalFolder.Trim(),
                                          CsvDataTerminalHandler.NormalizeDocumentNumber(DocumentNumber)) + ".csv";
                // The unload runs before any message, so the file is written whether or not the
                // user later views the report of missing codes.
                UnloadToCsvResult unloadResult = csvDataTerminalHandler.UnloadToCsv(
                    DataTerminalDriverConfig.INSTANCE.CleverenceDriver,
                    new CsvBulkInvoiceConverter(fileName, recordList), false);
                if (showMessage)
                {
                    // The messages read the caller-supplied result, while the return value below
                    // uses this call's unloadResult. Each product with incorrect containers
                    // becomes one line, for example a product with Num 12, name Milk and
                    // containers Box and Pack gives -   "12: Milk, Box; Pack".
                    List<string> productsWithEmptyBarCodes = result.IncorrectContainers.Keys
                        .Select(pc => string.Format("-   \"{0}: {1}, {2}\"",
                            pc.Num, pc.NameLocal, result.IncorrectContainers[pc].Select(c => c.Name).Join("; ")))
                        .ToList();
                    // The yes/no prompt appears only when at least one such product exists;
                    // answering Yes opens a report listing those lines.
                    if (productsWithEmptyBarCodes.Any())
                    {
                        String message = String.Format(GuiCommonResources.UnloadToCsvEmptyBarCodesMsg,
                            productsWithEmptyBarCodes.Join(Environment.NewLine));
                        if (GuiUtil.ShowYesNoMessageBox(this, message, GuiCommonResources.UnloadToCsvCaption) ==
                            DialogResult.Yes)
                        {
                            ShowReport(GuiCommonResources.ContainersListWithoutCodes, productsWithEmptyBarCodes);
                        }
                    }
                    // A success message reports the number of unloaded records from the caller's
                    // result; otherwise a generic failure text is shown.
                    var resultMessage = result.Success
                                            ? string.Format(GuiCommonResources.BulkUnloadToCsvSuccessResultMsg,
                                                              result.AmountUnloadedRecords)
                                            : GuiCommonResources.UnloadToCsvWrongResultMsg;
                    GuiUtil.ShowInfoMessage(this, resultMessage,
                                            GuiCommonResources.UnloadToCsvCaption);
                }
                return unloadResult.Success
                           ? UploadInvoiceToCsvResult.SUCCESS
                           : UploadInvoiceToCsvResult.BAD_RESULT;
            }
            catch (Exception e)
            {
                GuiUtil.ShowErrorMessage(this, Environment.NewLine + e.Message, GuiCommonResources.UnloadToCsvCaption);
                return UploadInvoiceToCsvResult.BAD_RESULT;
            }
        }

        /// <summary>
        ///     Загрузка документа приема с ТСД.
        /// </summary>
        public LoadInvoiceFromCsvResult LoadFromTerminal(string csvPath)
        {
            // A document already marked as processed is left untouched and reported as CONFIRMED.
            if (checkEditProcessed.Checked)
            {
                return LoadInvoiceFromCsvResult.CONFIRMED;
            }

            // The clear handler is called directly with null sender and arguments, so it must
            // tolerate nulls. Because clearing comes before the load, a failed load leaves the
            // document emptied.
            barButtonItemClearInvoice_ItemClick(null, null);
            try
            {
                // Files are searched with the same trimmed mask used for unloading and narrowed by
                // FilterFilesForBulkOperation.
                LoadFromCsvFile(DataTerminalDriverConfig.INSTANCE.CleverenceDriver,
                    new CsvIncomingInvoiceConverter(),
                    Resources.IncomingInvoiceFileMaskForDataTerminalFolder.Trim(),
                    FilterFilesForBulkOperation,
                    false);
            }
            catch (Exception e)
            {
                // Load errors are logged, shown to the user and mapped to ERROR; no exception
                // leaves this method.
                Log.Error(e.Message, e);
                GuiUtil.ShowErrorMessage(this, e.Message, GuiCommonResources.LoadFromCsvCaption);
                return LoadInvoiceFromCsvResult.ERROR;
            }

            return LoadInvoiceFromCsvResult.SUCCESS;
        }

        #endregion

        #region Implementation of IFilterableByProductType

        /// <summary>
        /// Stores the chosen types, then rebuilds the product completion models and the barcode
        /// completion from them. The grid is refreshed so rows re-evaluate against the new filter.
        /// </summary>
        public void SetProductTypeFilter(IEnumerable<ProductType> productTypes)
        {
            filteredTypes.Set(productTypes);
            UpdateProductCompletionModels(filteredTypes);
            brarovoCompletionBarcode.DataModel = productBarcodeCompletionModelEngine.GetFilteredModel(filteredTypes.ToList());
            gridViewAdvBanded.RefreshData();

            // The package coefficient column is hidden on every call regardless of the types
            // passed. It is moved into the hidden actual-unit-weight band only if that band does
            // not already hold it, so repeated calls add it once.
            columnPakageCoeff.VisibleIndex = -1;
            columnPakageCoeff.Visible = false;

            gridBandActualUnitWeight.Visible = false;
            if (!gridBandActualUnitWeight.Columns.Contains(columnPakageCoeff))
            {
                gridBandActualUnitWeight.Columns.Add(columnPakageCoeff);
            }

            // Barcode column and band visibility follow the global document setting, not the
            // selected types.
            var showBarcode = Brarovo.UI.DocumentManager.DocumentHelper.UseBarcodesInDocuments;
            columnBarcode.Visible = showBarcode;
            gridBandBarcode.Visible = showBarcode;
        }
        #endregion

        #region Overriding abstract members of StoreDocumentEditor
        /// <summary>
        /// Every native product type except RATE; virtual so derived editors can offer another
        /// default set. The Where is lazy, so it is evaluated on each enumeration.
        /// </summary>
        public virtual IEnumerable<ProductType> DefaultProductTypes
        {
            get
            {
                return ProductType.VALUES_NATIV.Where(pt => pt != ProductType.RATE);
            }
        }

        public IEnumerable<ProductType> AvailableProductTypes
        {
            get
            {
                return ProductType.VALUES_NATIV.Where(pt => pt != ProductType.RATE);
            }
        }

        public event Action<IEnumerable<ProductType>> RequestToChangeTypes;

        /// <summary>
        /// After the base load, both tab pages take the form's background colour so they match it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tabPageCommon.BackColor = BackColor;
            tabPageDeliveryAndPayment.BackColor = BackColor;
        }

        /// <summary>
        /// When the default-store box is checked, the result is the default store alone, or an
        /// empty list if none is set. Otherwise it is the distinct stores of the non-empty records,
        /// for example records at stores A, A and B give [A, B].
        /// </summary>
        protected override IList<Store> GetStores()
        {
            return checkDefaultStore.Checked
                       ? (DefaultStore != null ? new List<Store> { DefaultStore } : new List<Store>())
                       : GetNonEmptyRecords().Select(rec => rec.Store).Distinct().ToList();
        }

        /// <summary>
        /// Outgoing invoices are checked first, then the incoming-invoice family, then sales
        /// documents; any other type throws NotImplementedException.
        /// </summary>
        protected override TemplateModelType GetTemplateModelType()
        {
            if (Equals(EditorDocumentType, DocumentType.OUTGOING_INVOICE))
            {
                return TemplateModelType.OutgoingInvoice;
            }
            if (IsBaseIncomingInvoiceDocumentType)
            {
                return TemplateModelType.IncomingInvoice;
            }
            if (Equals(EditorDocumentType, DocumentType.SALES_DOCUMENT))
            {
                return TemplateModelType.SalesInvoice;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// The branches follow the same order as GetTemplateModelType. Each branch passes only
        /// records with a product and the saved-state flag to its provider.
        /// </summary>
        protected override ITemplateDataProvider GetTemplateDataProvider()
        {
            ITemplateDataProvider result;
            if (Equals(EditorDocumentType, DocumentType.OUTGOING_INVOICE))
            {
                var list = recordList.Where(x => x.Product != null).ToList();
                // With no JurPerson, the IBAN, SWIFT/BIC and registration number are empty strings
                // rather than null. The store list is built from the filtered records, sorted by
                // local name and joined into one string.
                var properties = new OutgoingInvoiceProperties
                {
                    Number = DocumentNumber,
                    Date = DocumentDate,
                    Conception = DocumentConception,
                    Comment = DocumentComment,
                    BuyerType = BuyerType,
                    Buyer = Buyer,
                    DefaultStore = DefaultStore,
                    ListOfStores = InvoiceReportHelper
                        .GetListOfStores(list)
                        .OrderByNameLocal()
                        .AsString(),
                    AccountRevenue = AccountRevenue,
                    AccountTo = AccountTo,
                    Iban = JurPerson == null ? string.Empty : JurPerson.Iban,
                    SwiftBic = JurPerson == null ? string.Empty : JurPerson.SwiftBic,
                    RegistrationNumber = JurPerson == null ? string.Empty : JurPerson.RegistrationNumber,
                    DueDate = DocumentDateDue,
                    PaymentDate = PaymentDate
                };
                // Only the outgoing provider also receives the buyer's balance.
                result = new OutgoingInvoiceDataProvider(list, properties, GetBuyerBalance(), IsSavedDocument);
            }
            else if (IsBaseIncomingInvoiceDocumentType)
            {
                var list = recordList.Where(x => x.Product != null).ToList();
                // Adds the incoming-specific fields: supplier, employee, invoice text, date range
                // and transport invoice number.
                var properties = new IncomingInvoiceProperties
                {
                    Number = DocumentNumber,
                    Date = DocumentDate,
                    Conception = DocumentConception,
                    IncomingNumber = IncomingDocumentNumber,
                    Comment = DocumentComment,
                    Supplier = Supplier,
                    DefaultStore = DefaultStore,
                    ListOfStores = InvoiceReportHelper
                        .GetListOfStores(list)
                        .OrderByNameLocal()
                        .AsString(),
                    Employee = Employee,
                    InvoiceText = InvoiceText,
                    DateFrom = DocumentDateFrom,
                    DateDue = DocumentDateDue,
                    TransportInvoiceNumber = TransportInvoiceNumber,
                    Iban = JurPerson == null ? string.Empty : JurPerson.Iban,
                    SwiftBic = JurPerson == null ? string.Empty : JurPerson.SwiftBic,
                    RegistrationNumber = JurPerson == null ? string.Empty : JurPerson.RegistrationNumber,
                };
                result = new IncomingInvoiceDataProvider(list, properties, IsSavedDocument);
            }
            else if (Equals(EditorDocumentType, DocumentType.SALES_DOCUMENT))
            {
                // Sales documents carry no store list or bank details, only the header fields and
                // accounts.
                var properties = new SalesInvoiceProperties
                {
                    Number = DocumentNumber,
                    Date = DocumentDate,
                    Conception = DocumentConception,
                    Comment = DocumentComment,
                    DefaultStore = DefaultStore,
                    AccountRevenue = AccountRevenue,
                    AccountTo = AccountTo
                };
                var records = recordList.Where(x => x.Product != null).ToList();
                result = new SalesInvoiceDataProvider(records, properties, IsSavedDocument);
            }
            else
            {
                throw new NotImplementedException();
            }
            return result;
        }

        /// <summary>
        /// Hands the designer's number, conception and comment editors to the base class, which
        /// binds the document header through these properties.
        /// </summary>
        protected override BaseEdit DocumentNumberEdit
        {
            get { return textEditDocNum; }
        }

        protected override BrarovoCompletion DocumentConceptionCompetition
        {
            get { return completionConception; }
        }

        protected override DropDownMemo DocumentCommentMemo
        {
            get { return memoExEditComment; }
        }

        /// <summary>
        /// Expose band instances so derived editors can show, hide or move these bands.
        /// </summary>
        protected GridBand GridBandActualPackageAmount
        {
            get { return gridBandActualPackageAmount; }
        }

        protected GridBand GridBandSupCode
        {
            get { return gridBandSupCode; }
        }

        protected GridBand GridBandSupName
        {
            get { return gridBandSupName; }
        }

        /// <summary>
        /// The PROCESSED_ONLY edit mode forces read-only View mode whatever the base class would
        /// choose.
        /// </summary>
        protected override DocumentOpenMode GetOpenModeFromDocumentData()
        {
            if (invoiceEditMode == InvoiceEditMode.PROCESSED_ONLY)
            {
                return DocumentOpenMode.View;
            }
            return base.GetOpenModeFromDocumentData();
        }

        /// <summary>
        /// Passes the current view, edit and process permissions on to the controls.
        /// </summary>
        protected override void ApplyOpenMode()
        {
            ApplyOpenModeToControls(CanView, CanEdit, CanProcess);
        }
        #endregion
    }
}
