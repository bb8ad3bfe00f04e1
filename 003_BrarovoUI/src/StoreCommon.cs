using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Invoices.InvoiceCreators;
using Brarovo.UI.Services;
using Brarovo.Framework.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Opens store documents in their editor tabs and the store reports filtered for a product
    /// (registered in Program as IDocStoreCommon). Documents whose editor is not part of the client
    /// throw NotSupportedException.
    /// </summary>
    public class StoreCommon : IDocStoreCommon
    {
        public AbstractDocument GetDocument(Guid documentId)
        {
            return ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { documentId }).CallSync().FirstOrDefault();
        }

        private static AbstractDocument Load(DocumentType type, Guid id)
        {
            return ServiceClientFactory.DocumentService.GetDocument(type, id).CallSync();
        }

        public AbstractDocument OpenDocument(Guid documentId, CloseTabHandler closeTabHandler = null)
        {
            var document = GetDocument(documentId);
            if (document != null)
                OpenDocument(document, closeTabHandler);
            return document;
        }

        public void OpenDocument(DocumentType documentType, Guid guid)
        {
            OpenDocument(Load(documentType, guid));
        }

        public void OpenDocument(AbstractDocument document, CloseTabHandler closeTabHandler = null)
        {
            if (document == null)
                return;
            // A copy gets its own tab; a stored document selects the tab it is already open in.
            var tabId = document.IsDuplicate ? GuidGenerator.Next().ToString() : document.Id.ToString();
            if (!document.IsDuplicate && TabManager.INSTANCE.SelectTabById(tabId))
                return;
            if (document is Payroll)
            {
                PayrollDocEditor.OpenPayrollDocument((Payroll)document);
                return;
            }
            if (document is TreeMenuChangeDocument)
            {
                TabManager.INSTANCE.AddOrSelectPage(new MenuChangesDocumentEditor(document.Id) { Dock = DockStyle.Fill }, document.DocumentNumber, tabId, closeTabHandler ?? ControlExtensions.CheckForClose);
                return;
            }
            if (document is ReturnedInvoice)
            {
                new ReturnedInvoiceFactory().ShowInvoice((ReturnedInvoice)document, false);
                return;
            }
            if (document is IncomingReturnedInvoice)
            {
                new IncomingReturnedInvoiceFactory().ShowInvoice((IncomingReturnedInvoice)document, ((IncomingReturnedInvoice)document).IsAutomatic.GetValueOrDefault());
                return;
            }
            BaseDocumentEditor editor;
            int? helpIndex = null;
            if (document is IncomingInvoice)
                editor = new IncomingInvoiceForm(document is EdiIncomingInvoice);
            else if (document is OutgoingInvoice)
                editor = new OutgoingInvoiceForm();
            else if (document is SalesDocument)
            {
                editor = new SalesDocumentControl();
                helpIndex = 215;
            }
            else if (document is IncomingService)
            {
                editor = new IncomingServiceForm();
                helpIndex = 407;
            }
            else if (document is OutgoingService)
            {
                editor = new OutgoingServiceForm();
                helpIndex = 408;
            }
            else if (document is WriteoffDocument)
            {
                editor = new WriteOffForm();
                helpIndex = 207;
            }
            else if (document is InternalTransfer)
            {
                editor = new InternalTransferForm();
                helpIndex = 208;
            }
            else if (document is ProductionDocument)
            {
                editor = new ProductionDocumentForm();
                helpIndex = 209;
            }
            else if (document is TransformationDocument)
            {
                editor = new TransformationDocumentForm();
                helpIndex = 214;
            }
            else if (document is DisassembleDocument)
            {
                editor = new DisassembleDocumentForm();
                helpIndex = 219;
            }
            else if (document is IncomingInventory)
                editor = new InventoryManager.InventoryForm();
            else if (document is PreparedRegisterDocument)
                editor = new PreparedRegisters.PreparedRegisterForm();
            else
                throw new NotSupportedException("No editor for " + document.DocumentType);
            editor.SetData(document);
            editor.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(editor, document.DocumentFullCaption, tabId, closeTabHandler ?? ControlExtensions.CheckForClose, null, helpIndex);
        }

        public void OpenInvoice(AbstractInvoiceDocument invoice) { OpenDocument(invoice); }
        public void OpenIncomingInvoice(Guid id) { OpenDocument(DocumentType.INCOMING_INVOICE, id); }
        public void OpenOutgoingInvoice(Guid id) { OpenDocument(DocumentType.OUTGOING_INVOICE, id); }
        public void OpenInternalTransfer(InternalTransfer transfer) { OpenDocument(transfer); }
        public void OpenInternalTransfer(Guid id) { OpenDocument(DocumentType.INTERNAL_TRANSFER, id); }
        public void OpenSalesDocument(SalesDocument salesDocument) { OpenDocument(salesDocument); }
        public void OpenSalesDocument(Guid id) { OpenDocument(DocumentType.SALES_DOCUMENT, id); }
        public void OpenWriteOff(WriteoffDocument document) { OpenDocument(document); }
        public void OpenWriteOff(Guid id) { OpenDocument(DocumentType.WRITEOFF_DOCUMENT, id); }
        public void OpenProduction(ProductionDocument document) { OpenDocument(document); }
        public void OpenProduction(Guid id) { OpenDocument(DocumentType.PRODUCTION_DOCUMENT, id); }
        public void OpenTransformation(TransformationDocument document) { OpenDocument(document); }
        public void OpenTransformation(Guid id) { OpenDocument(DocumentType.TRANSFORMATION_DOCUMENT, id); }
        public void OpenDisassembleDocument(DisassembleDocument document) { OpenDocument(document); }
        public void OpenIncomingService(IncomingService service) { OpenDocument(service); }
        public void OpenIncomingService(Guid id) { OpenDocument(DocumentType.INCOMING_SERVICE, id); }
        public void OpenOutgoingService(OutgoingService service) { OpenDocument(service); }
        public void OpenOutgoingService(Guid id) { OpenDocument(DocumentType.OUTGOING_SERVICE, id); }
        public void OpenReturnedInvoice(ReturnedInvoice invoice) { OpenDocument(invoice); }
        public void OpenReturnedInvoice(Guid id) { OpenDocument(DocumentType.RETURNED_INVOICE, id); }
        public void OpenIncomingReturnedInvoice(IncomingReturnedInvoice invoice) { OpenDocument(invoice); }
        public void OpenIncomingReturnedInvoice(Guid id) { OpenDocument(DocumentType.INCOMING_RETURNED_INVOICE, id); }
        public void CreateNewReturnedInvoice() { new ReturnedInvoiceFactory().ShowNewInvoice(); }
        public void CreateNewIncomingReturnedInvocie() { new IncomingReturnedInvoiceFactory().ShowNewInvoice(); }

        /// <summary>Passes the product on to the open editor of the document, which focuses its line.</summary>
        public void SetProduct(Guid documentId, Guid productId)
        {
            var editor = TabManager.INSTANCE.GetControlById(documentId.ToString()) as IIncomingDocumentSetProduct;
            if (editor != null)
                editor.SetProduct(documentId, productId);
        }

        public void OpenNewInvoice()
        {
            InvoiceFormControl control = new IncomingInvoiceForm(false);
            control.SetData(null);
            control.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(control, "", Guid.NewGuid().ToString(), ControlExtensions.CheckForClose);
        }

        public void OpenExternalOrder(EdiOrderDocument order)
        {
            if (order == null)
                return;
            var form = new EdiExternalOrderForm();
            form.SetData(order);
            form.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(form, order.DocumentFullCaption, order.Id.ToString(), ControlExtensions.CheckForClose);
        }

        /// <summary>The ingredient entry report of the product, as the nomenclature's menu opens it.</summary>
        public void OpenIngredientEntryForProduct(Product product, DateTime? date)
        {
            TabManager.INSTANCE.AddOrSelectPage(new NomenclatureManagement.IngridientEntryTabForm(
                string.Format(NomenclatureManagement.Properties.Resources.NomenclatureControlDishEntryTabCaption, product.NameLocal),
                product, date));
        }

        /// <summary>The detail move of a product: its goods move in the store (all stores when none) over the period.</summary>
        public void OpenDetailMoveReport(Product product, Store store, DateTime dateFrom, DateTime dateTo)
        {
            OpenDetailMoveReport(product, store == null ? Enumerable.Empty<Store>() : new[] { store }, dateFrom, dateTo);
        }

        /// <summary>The detail move of a product: its goods move in the stores (all stores when none) over the period.</summary>
        public void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo)
        {
            TabManager.INSTANCE.AddOrSelectPage(new global::Finances.GoodsMove.GoodsMoveTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportGoodsMove, product, stores, dateFrom, dateTo));
        }

        /// <summary>The goods move of the product over the report's own period (the last month).</summary>
        public void OpenGoodsMoveReportForProduct(Product product)
        {
            OpenGoodsMoveReportForProduct(product, Enumerable.Empty<Store>());
        }

        public void OpenGoodsMoveReportForProduct(Product product, IEnumerable<Store> storesFilter)
        {
            OpenDetailMoveReport(product, storesFilter, DateTime.Today.AddMonths(-1), DateTime.Today);
        }

        public void OpenSalesReportForProduct(Product product)
        {
            TabManager.INSTANCE.AddOrSelectPage(SalesReportTab.CreateSpecifyingProduct(product));
        }

        public void OpenStoreBalanceManager(DateTime reportDate, IReadOnlyCollection<Product> products, IEnumerable<Store> stores)
        {
            TabManager.INSTANCE.AddOrSelectPage(new Reports.StoreBalance.StoreBalanceManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportStoreBalance, reportDate, products, stores));
        }

        public void CreatePreparedRegisterFromDocuments(IEnumerable<Guid> documentIds, DateTime date, IWin32Window parent = null)
        {
            PreparedRegisters.PreparedRegisterCreator.CreateAndOpenForStoreDocuments(documentIds, date, parent);
        }

        public void CreatePreparedRegisterForRecords(IEnumerable<IDocumentRecordWithProductSize> records, DateTime date, DepartmentEntity department, IWin32Window parent = null)
        {
            PreparedRegisters.PreparedRegisterCreator.CreateAndOpenForRecords(records, date, department, parent);
        }

        /// <summary>A copy of the register (its lines too) in a new editor tab, saved as a new document.</summary>
        public void OpenPreparedRegisterAsNew(PreparedRegisterDocument preparedRegister)
        {
            var copy = (PreparedRegisterDocument)preparedRegister.DeepClone(GuidGenerator.Next());
            copy.IsDuplicate = true;
            // Without a number of its own the register takes the next free one, as a new document does.
            if (string.IsNullOrEmpty(copy.DocumentNumber))
                copy.DocumentNumber = DocumentNumbers.NextDocumentNumber(DocumentType.PREPARED_REGISTER);
            OpenDocument(copy);
        }

        // Nothing in the client calls these, but for OpenExternalOrder(Guid) (the EDI invoice list): no service call loads an EDI order by its id.
        public void OpenInventory(IncomingInventory inventory) { throw new NotSupportedException(); }
        public void OpenInvoicesForProduct(Product product, DateTime from, DateTime to) { throw new NotSupportedException(); }
        public void OpenInventory(Guid id) { throw new NotSupportedException(); }
        public void OpenUpdateOrCreateStore() { throw new NotSupportedException(); }
        public void OpenUpdateOrCreateStore(Store store) { throw new NotSupportedException(); }
        public void OpenGoodsMoveReportForDatePeriodAndStores(DateTime from, DateTime to, IList<Store> stores) { throw new NotSupportedException(); }
        public void OpenExternalOrder(Guid id) { throw new NotSupportedException(); }
        public void CreateNewPreparedRegister() { throw new NotSupportedException(); }
        public void OpenPreparedRegister(PreparedRegisterDocument preparedRegister) { throw new NotSupportedException(); }
    }
}
