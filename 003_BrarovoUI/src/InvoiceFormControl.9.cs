/*
 * Builds the invoice object to save from the editor's fields, checks form input before a save or
 * process, fills record prices from a client price category, shows hints over disabled editors and
 * exchanges records with a data terminal through CSV files. CreateDocumentBeforeSave either
 * updates the object returned for the loaded invoice or has invoiceBuilder create a new one, then
 * sets fields by casting to the outgoing, sales, incoming and assembly document types.
 * ValidateControlData runs its checks in a fixed order and stops at the first failure, usually
 * switching to the common header tab and opening the popup of the field at fault.
 * CalcPricesByPriceList picks one department, fetches prices for the records' product and size
 * pairs and applies them. The CSV load and unload methods delegate to csvDataTerminalHandler and
 * report results in message boxes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Common.Csv;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.Framework.Plugin;
using Brarovo.UI.BuyerBalances;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI {

    public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IBrarovoRefresh, IBrarovoOkCancelApply, IFilterableByProductType, IExtendableControl {

        /// <summary>
        /// Returns the document to be saved: the loaded invoice updated with the form's values, or
        /// a new invoice from invoiceBuilder when the document is new or none is loaded.
        /// </summary>
        protected override AbstractDocument CreateDocumentBeforeSave(Guid documentId) {
            AbstractInvoiceDocument invoice;
            // The Processed checkbox alone decides whether the saved status is PROCESSED or
            // EDITING.
            var status = checkEditProcessed.Checked ? DocumentStatus.PROCESSED : DocumentStatus.EDITING;

            // Additional expenses are recalculated only when DifferenceAdditionalExpenses reports
            // a non-zero value in either of its two items.
            if (HasAdditionalExpenses) {
                var deltaValues = DifferenceAdditionalExpenses();
                if (deltaValues.Item1 != 0 || deltaValues.Item2 != 0) {
                    UpdateAdditionalExpenses();
                }
            }

            // Existing document: values are written to the object returned by
            // TransformToIncomingInvoiceIfNeed, not to InvoiceDocument itself.
            if (!IsNewDocument && InvoiceDocument != null) {
                invoice = TransformToIncomingInvoiceIfNeed(InvoiceDocument);
                // The supplier is only overwritten when one is selected, so an empty supplier
                // field leaves the stored supplier as it was.
                if (Supplier != null) {
                    invoice.Supplier = Supplier;
                }
                invoice.DocumentNumber = documentNumber;
                invoice.DateIncoming = DocumentDate;
                // With the default-store checkbox cleared the default store is set to null.
                invoice.DefaultStore = checkDefaultStore.Checked ? DefaultStore : null;

                // Each of these cast blocks runs only when the invoice is of that type; otherwise
                // the cast yields null and the block is skipped.
                var outgoingInvoice = invoice as OutgoingInvoice;
                if (outgoingInvoice != null) {
                    outgoingInvoice.RevenueAccount = AccountRevenue;
                    outgoingInvoice.AccountTo = AccountTo;
                    outgoingInvoice.RevenueDebitAccount = RevenueDebitAccount;
                    outgoingInvoice.DueDate = DocumentDateDue;
                    outgoingInvoice.ManualPaymentDate = PaymentDate;
                    outgoingInvoice.ManualDueDate = manualDueDate;
                }

                var salesDoc = invoice as SalesDocument;
                if (salesDoc != null) {
                    salesDoc.RevenueAccount = AccountRevenue;
                    salesDoc.AccountTo = AccountTo;
                    salesDoc.RevenueDebitAccount = RevenueDebitAccount;
                }

                var incomingInvoice = invoice as IncomingInvoice;
                if (incomingInvoice != null) {
                    incomingInvoice.DueDate = DocumentDateDue;
                    incomingInvoice.ManualPaymentDate = PaymentDate;
                    incomingInvoice.DeliveryOnTime = IsDeliveryOnTime;
                    incomingInvoice.MatchesToTheOrder = IsMatchesToTheOrder;
                    incomingInvoice.ManualDueDate = manualDueDate;
                    incomingInvoice.TransportInvoiceNumber = TransportInvoiceNumber;
                    incomingInvoice.IsAdditionalExpensesBySum = IsAdditionalExpensesBySum;
                }

                // Records are synchronised from recordList after the header fields, and the status
                // is assigned last.
                invoiceBuilder.UpdateInvoiceItems(invoice, recordList);
                invoice.Status = status;
            } else {
                // New document: accounts, supplier, default store and records go into
                // CreateInvoice, with the suppliers account taken from the company's chart of
                // accounts.
                invoice = invoiceBuilder.CreateInvoice(documentId, DocumentDate, status, documentNumber, Supplier, AccountRevenue,
                    RevenueDebitAccount, CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount, AccountTo,
                    checkDefaultStore.Checked ? DefaultStore : null, recordList);

                // Only the date and delivery fields are set here; the revenue accounts of outgoing
                // and sales documents were already passed to CreateInvoice.
                var incomingInvoice = invoice as IncomingInvoice;
                if (incomingInvoice != null) {
                    incomingInvoice.DueDate = DocumentDateDue;
                    incomingInvoice.ManualPaymentDate = PaymentDate;
                    incomingInvoice.DeliveryOnTime = IsDeliveryOnTime;
                    incomingInvoice.MatchesToTheOrder = IsMatchesToTheOrder;
                    incomingInvoice.ManualDueDate = manualDueDate;
                    incomingInvoice.TransportInvoiceNumber = TransportInvoiceNumber;
                    incomingInvoice.IsAdditionalExpensesBySum = IsAdditionalExpensesBySum;
                }

                var outgoingInvoice = invoice as OutgoingInvoice;
                if (outgoingInvoice != null) {
                    outgoingInvoice.DueDate = DocumentDateDue;
                    outgoingInvoice.ManualPaymentDate = PaymentDate;
                    outgoingInvoice.ManualDueDate = manualDueDate;
                }
            }
            // Properties, conception and comment are set on both paths.
            if (invoice != null) {

                SaveDocumentProperties(invoice);

                invoice.Conception = DocumentConception;
                invoice.Comment = DocumentComment;
                var assemblyDoc = invoice as AbstractAssemblyWriteoffOutgoingDocument;
                if (assemblyDoc != null) {
                    // Pricing parameters are stored only on assembly or write-off outgoing
                    // documents.
                    assemblyDoc.PricingParameters = pricingParameters;
                }
            }
            return invoice;
        }

        /// <summary>
        /// A duplicate EDI incoming invoice is turned into a plain IncomingInvoice by the copier;
        /// any other invoice is returned as DeepClone with the same Id.
        /// </summary>
        private static AbstractInvoiceDocument TransformToIncomingInvoiceIfNeed(AbstractInvoiceDocument invoice) {
            var edrInvoice = invoice as EdiIncomingInvoice;
            return (AbstractInvoiceDocument)(edrInvoice != null && edrInvoice.IsDuplicate ? new IncomingInvoiceToOtherInvoiceCopier<IncomingInvoice>().CopyAs(edrInvoice)
                : invoice.DeepClone(invoice.Id));
        }

        /// <summary>
        /// Returns false at the first failed check, after showing a message and usually focusing
        /// the field at fault.
        /// </summary>
        protected override bool ValidateControlData() {
            if (!ValidateStoreControl()) {
                return false;
            }

            // Document validation is skipped when isValidationCompleted is set; otherwise it runs
            // with Process rules if the Processed box is checked and Save rules if not.
            if (!isValidationCompleted) {
                if (!ValidateDocument(checkEditProcessed.Checked ? ValidateOn.Process : ValidateOn.Save)) {
                    return false;
                }
            }

            // Rejects a document date that falls in a closed period for the document's department.
            if (!ClosePeriodUtil.AssertDate(dateEditIncomingDateTime, DocumentDepartment)) {
                return false;
            }

            if (checkEditPassToEmp.Checked && Employee == null) {
                GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectEmployee, Resources.InvoiceFormControlSelectEmployee);
                tabControlHeader.SelectedTabPage = tabPageCommon;
                completionEmploee.Focus();
                completionEmploee.ShowPopup();
                return false;
            }

            // In EDIT mode an unsaved supplier is refused and the supplier editor's update button
            // is clicked so it can be saved.
            if (invoiceEditMode == InvoiceEditMode.EDIT && Supplier != null && !Supplier.IsSavedEntity) {
                GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSaveSupplier, Resources.InvoiceFormControlSaveSupplier);
                completionSupplier.RaiseClickUpdateEntityButton();
                return false;
            }

            // Processing needs a supplier or buyer except for sales documents; the message depends
            // on the type, and for other types focus moves without a message.
            if (checkEditProcessed.Checked && (Supplier == null) && !EditorDocumentType.Equals(DocumentType.SALES_DOCUMENT)) {
                if (IsBaseIncomingInvoiceDocumentType)
                    GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectSupplier, Resources.InvoiceFormControlSelectSupplier);
                else if (EditorDocumentType.Equals(DocumentType.OUTGOING_INVOICE))
                    GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectBuyer, Resources.InvoiceFormControlSelectBuyer);
                tabControlHeader.SelectedTabPage = tabPageCommon;
                completionSupplier.Focus();
                completionSupplier.ShowPopup();
                return false;
            }

            // Outgoing invoices and sales documents need a current account, then a revenue
            // account, checked in that order.
            if (EditorDocumentType.Equals(DocumentType.OUTGOING_INVOICE) || EditorDocumentType.Equals(DocumentType.SALES_DOCUMENT)) {
                if (AccountTo == null) {
                    GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectCurrentAccount, Resources.InvoiceFormControlSelectAccount);
                    tabControlHeader.SelectedTabPage = tabPageCommon;
                    completionAccountTo.Focus();
                    completionAccountTo.ShowPopup();
                    return false;
                }
            }

            if (EditorDocumentType.Equals(DocumentType.OUTGOING_INVOICE) || EditorDocumentType.Equals(DocumentType.SALES_DOCUMENT)) {
                if (AccountRevenue == null) {
                    GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectProceedsAccount,  Resources.InvoiceFormControlSelectAccount);
                    tabControlHeader.SelectedTabPage = tabPageCommon;
                    completionRevenueAccount.Focus();
                    completionRevenueAccount.ShowPopup();
                    return false;
                }
            }

            // All non-empty records that have a store must belong to one department, taken from
            // the first such record; for example stores from departments 1 and 2 fail here.
            if (recordList.Count > 0) {
                // True when at least one non-empty record has a store.
                var noNonEmptyWithStoreRec = recordList.Any(rec => !rec.IsEmptyRecord && rec.Store != null);
                if (noNonEmptyWithStoreRec) {
                    var dep = recordList.FirstOrDefault(rec => !rec.IsEmptyRecord && rec.Store != null).Store.GetDepartmentEntity();

                    if (!recordList.Where(rec => rec != null && !rec.IsEmptyRecord && rec.Store != null).All(rec => rec.Store.GetDepartmentEntity() == dep)) {
                        GuiUtil.ShowErrorMessage(this,
                                       Resources.DocumentHasTwoStoresFromDifferentDepartmentsText,
                                       GuiCommon.Properties.Resources.ErrorMessageCaption);
                        return false;
                    }
                }
            }

            // Any non-empty record whose product is of type OUTER blocks saving; the message names
            // the product column.
            if (recordList.Any(r => !r.IsEmptyRecord && r.Product.Type == ProductType.OUTER)) {
                GuiUtil.ShowErrorMessage(this,
                                         string.Format(Resources.DocumentCantHaveOuterNativeProduct,
                                                 gridBandProduct.Caption), GuiCommon.Properties.Resources.ErrorMessageCaption);
                return false;
            }

            // The current product-type filter is copied, widened to all types while CheckIfProcess
            // runs, and restored in finally, even when the check returns false or throws.
            var filterableType = new List<ProductType>(filteredTypes);
            try {
                if (RequestToChangeTypes != null) {
                    RequestToChangeTypes(ProductType.VALUES);
                }
                if (!DocumentHelper.CheckIfProcess(this, checkEditProcessed, columnIncomingProduct, gridInvoice,
                    columnProduct,
                    confirmableDocumentDateContainer)) {
                    return false;
                }
            }
            finally {
                if (RequestToChangeTypes != null) {
                    RequestToChangeTypes(filterableType);
                }
            }
            return true;
        }

        /// <summary>
        /// Each record picks its own price from the dictionary through ApplyPrice.
        /// </summary>
        private static void ApplyPrices(Dictionary<ProductSizeComboKey, decimal> newPricesToApply,
                                    IEnumerable<InvoiceRecord> recsToApplyPrices) {
            foreach (var rec in recsToApplyPrices) {
                rec.ApplyPrice(newPricesToApply);
            }
        }

        /// <summary>
        /// Позволяет получить подразделение для получения цены из мену.Для сети - подразделение склада, для рмс - подразделение текущей сессии.
        /// Требует, чтобы все выбранные записи имели склад.
        /// </summary>
        /// <returns>Подразделение, для которого можно получить цену из меню. Может вернуть null.</returns>
        /// <exception cref="BrarovoException">Не известный тип продукта(Сеть/РМС).</exception>
        private DepartmentEntity GetDepartmentForMenuBasedPricing(
            IEnumerable<InvoiceRecord> recsToApplyPrices) {

            // Chain: every record needs a store, and their stores must map to exactly one
            // department, else null is returned after a message.
            if (isChain) {
                if (!EnsureRecordsHaveStores(recsToApplyPrices)) {
                    return null;
                }

                var dep = GetStoreDepartmentsForRecords(recsToApplyPrices).ToList();
                // When the list is empty the internal-error message is shown and control continues
                // to the checks below.
                if (!dep.Any()) {
                    GuiUtil.ShowErrorMessage(this, Resources.InternalError);
                }
                else {
                    if (dep.Count() > 1) {
                        GuiUtil.ShowErrorMessage(this, Resources.DocumentHasTwoStoresFromDifferentDepartmentsText);
                        return null;
                    }
                    return dep.First();
                }
            }

            // RMS: the department of the current company setup is used without looking at the
            // records.
            if (isRms) {
                return CompanySetup.INSTANCE.Department;
            }

            // Neither chain nor RMS: an exception is thrown.
            throw new BrarovoException();
        }

        /// <summary>
        /// Each record must have a store; departments are deduplicated with Distinct, so two stores
        /// of one department yield one entry.
        /// </summary>
        private static IEnumerable<DepartmentEntity> GetStoreDepartmentsForRecords(
            IEnumerable<InvoiceRecord> invoiceRecords) {
            return invoiceRecords.Select(rec => rec.Store.GetDepartmentEntity()).Distinct().ToList();
        }

        /// <summary>
        /// Prices the selected records from the given client price category for the document date;
        /// stops with a warning when no records are selected, or silently when no department is
        /// found.
        /// </summary>
        protected void CalcPricesByPriceList(ClientPriceCategory category) {
            var recsToApplyPrices = GetRecordsToApplyPrices().ToList();

            if (!recsToApplyPrices.Any()) {
                GuiUtil.ShowWarningMessage( this, Resources.OutgoingInvoiceFormRecordsForPricingNotDefined, false);
                return;
            }

            var dep = GetDepartmentForMenuBasedPricing(recsToApplyPrices);
            if (dep == null) {
                return;
            }

            // A HashSet removes keys that compare equal, so one lookup can serve several records
            // with the same product and size.
            var combos = new HashSet<ProductSizeComboKey>(recsToApplyPrices
                .Select(rec => new ProductSizeComboKey(rec.Product, rec.ProductSize, null, null)));

            var newPrices = PriceListItemRepositoryInstance.INSTANCE.GetPricesForCategory(combos, dep,
                category,
                DocumentDate,
                PriceListUpdateCallType.MANUAL);



            // Prices are applied to every selected record, including those that shared a key.
            ApplyPrices(newPrices, recsToApplyPrices);
        }

        private void txtTransportInvoiceNumber_EditValueChanged(object sender, EventArgs e) {
            // The panel is marked changed only when the user may edit or process the document.
            panelRefreshOkCancelApplyPanel.Changed = CanEdit || CanProcess;
        }

        private void memoExEditComment_EditValueChanged(object sender, EventArgs e) {
            OnChanged();
        }

        private void completionConception_EditValueChanged(object sender, EventArgs e) {
            OnChanged();
        }

        /// <summary>
        /// Shows the full text of disabled editors under the pointer when it may be cut off.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void tableLayoutPanel1_MouseMove(object sender, MouseEventArgs e) {
            List<Control> descandants = new List<Control>();

            FillDescendantsAtPoint(descandants, tableLayoutPanel1, e.Location);

            // A hint is shown for a disabled editor with non-blank text that is not already the
            // tooltip's client, if it is a memo editor or its best width exceeds its width, e.g.
            // 140 against 100 pixels.
            descandants.OfType<BaseEdit>()
                .Where(control => !control.Enabled && !string.IsNullOrWhiteSpace(control.Text) &&
                invoiceToolTip.ActiveControlClient != control && (control is MemoExEdit || control.CalcBestSize().Width > control.Width))
                .ForEach(control => invoiceToolTip.ShowHint(control.Text, control, ToolTipLocation.BottomCenter));
        }


        /// <summary>
        /// Walks down the nesting chain under the point, adding one child per level. The point is
        /// converted into the client coordinates of each child before the next level is searched.
        /// </summary>
        private void FillDescendantsAtPoint(ICollection<Control> descendantControls,
                                            Control control, Point point) {
            // Recursion ends at the deepest control with no child under the point.
            Control childAtPoint = control.GetChildAtPoint(point);
            if (childAtPoint == null) {
                return;
            }

            descendantControls.Add(childAtPoint);

            // The point is mapped to screen coordinates via the parent, then into the child's
            // client coordinates.
            FillDescendantsAtPoint(descendantControls, childAtPoint, childAtPoint.PointToClient(control.PointToScreen(point)));
        }

        private IBuyersBalances GetBuyerBalance() {
            // Without a buyer the balances are built from an empty array.
            var payer = Buyer == null ? new BuyerAndDate[0] : new[] {new BuyerAndDate(Buyer, DocumentDate)};
            return new BuyersBalances(payer, null);
        }

        /// <summary>
        /// Keeps files whose names start with the mask built from the normalised document number;
        /// the list is returned unchanged when it is empty or there is no number.
        /// </summary>
        private IEnumerable<string> FilterFiles(IEnumerable<string> files) {
            var fileList = files as string[] ?? files.ToArray();

            if (!fileList.Any() || string.IsNullOrEmpty(DocumentNumber)) return fileList;

            var fileNameMask = string.Format(
                    Resources.IncomingInvoiceFileMaskForDataTerminalFolder,
                    CsvDataTerminalHandler.NormalizeDocumentNumber(DocumentNumber));

            var resultFileList = fileList.Where(f => f != null && Path.GetFileName(f).StartsWith(fileNameMask)).ToList();
            // An info message is shown when nothing matches, and the empty list is still returned.
            if (!resultFileList.Any()) {
                GuiUtil.ShowInfoMessage(this, String.Format(Resources.NotFindDocumentByNumberFromDataTerminal, this.DocumentNumber));
            }

            return resultFileList;
        }

        /// <summary>
        /// Unlike FilterFiles, the trimmed mask must equal the whole file name without extension,
        /// ignoring case, and no empty-number shortcut applies.
        /// </summary>
        private IEnumerable<string> FilterFilesForBulkOperation(IEnumerable<string> files) {
            var fileList = files as string[] ?? files.ToArray();

            var fileNameMask = string.Format(
                    Resources.IncomingInvoiceFileMaskForDataTerminalFolder.Trim(),
                    CsvDataTerminalHandler.NormalizeDocumentNumber(DocumentNumber));

            var resultFileList =
                fileList.Where(f => f != null &&
                    string.Equals(Path.GetFileNameWithoutExtension(f), fileNameMask, StringComparison.InvariantCultureIgnoreCase)).ToList();

            return resultFileList;
        }

        private void UnloadToCsv(IDataTerminalDriver drv, CsvIncomingInvoiceConverter conv) {
            var unloadResult = csvDataTerminalHandler.UnloadToCsv(drv, conv, true);
            string message;

            // One line per product container with missing barcodes, in the form -   "Num: Name,
            // c1; c2".
            var msg = unloadResult.IncorrectContainers.Keys.Select(pc => $"-   \"{pc.Num}: {pc.NameLocal}, {unloadResult.IncorrectContainers[pc].Select(c => c.Name).Join("; ")}\"").ToList();

            if (msg.Any()) {
                message = string.Format(GuiCommon.Properties.Resources.UnloadToCsvEmptyBarCodesMsg, msg.Join(Environment.NewLine));
                // The report of containers without codes is offered only when such containers
                // exist; the result message follows either way.
                if (GuiUtil.ShowYesNoMessageBox(this, message, GuiCommon.Properties.Resources.UnloadToCsvCaption) == DialogResult.Yes) {
                    ShowReport(GuiCommon.Properties.Resources.ContainersListWithoutCodes, msg);
                }
            }
            message = unloadResult.Success ? string.Format(GuiCommon.Properties.Resources.UnloadToCsvSuccessResultMsg, unloadResult.AmountUnloadedRecords, conv.FileNameDocument) : GuiCommon.Properties.Resources.UnloadToCsvWrongResultMsg;
            GuiUtil.ShowInfoMessage(this, message, GuiCommon.Properties.Resources.UnloadToCsvCaption);
        }

        /// <summary>
        /// Loads records from terminal CSV files chosen by mask and filter, merges them into
        /// recordList and reports codes that were not supported or could not be added.
        /// </summary>
        private void LoadFromCsvFile(IDataTerminalDriver drv, CsvIncomingInvoiceConverter conv,  
            string mask, Func<IEnumerable<string>, IEnumerable<string>> filter, bool needLoadFromTerminal = true) {

            var loadResult = csvDataTerminalHandler.LoadFromCsv(this, drv, conv, mask, filter, needLoadFromTerminal);

            var cantAddRecordList = new List<CsvDataTerminalItem>();

            if (loadResult.Success) {

                // More than one record counts as existing records, so a list holding a single
                // record counts as having none.
                var hasAlreadyRecords = recordList.Count > 1;

                UpdateRecordListByCsvData(loadResult.Records, cantAddRecordList, hasAlreadyRecords);

                if (loadResult.NotSupportedItems.Any() || cantAddRecordList.Any()) {
                    if (GuiUtil.ShowYesNoMessageBox(this, GuiCommon.Properties.Resources.NotSupportedBarcodesAfterLoadFromCsv, GuiCommon.Properties.Resources.LoadFromCsvCaption) == DialogResult.Yes) {
                        // Union merges both lists of unrecognised items and also drops duplicate
                        // lines.
                        ShowReport(GuiCommon.Properties.Resources.NotRegisteredCodesList,
                               loadResult.NotSupportedItems.Select(i => i.ItemAsDocumentList.Join(" ")).Union(
                                   cantAddRecordList.Select(r => r.ItemAsDocumentList.Join(" "))).ToList());
                    }
                }

                // The count comes from loadResult.Records, so it includes records that could not
                // be added.
                var message = string.Format(GuiCommon.Properties.Resources.LoadFromCsvSuccessResultMsg, loadResult.Records.Count);
                GuiUtil.ShowInfoMessage(this, message, GuiCommon.Properties.Resources.LoadFromCsvCaption);
            }
            else {
                GuiUtil.ShowInfoMessage(this, GuiCommon.Properties.Resources.LoadFromCsvWrongResultMsg, GuiCommon.Properties.Resources.LoadFromCsvCaption);
            }
        }
    }
}
