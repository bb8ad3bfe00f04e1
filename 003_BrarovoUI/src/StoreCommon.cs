using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.UI
{
    /// <summary>
    /// Opens store documents in their editor tabs (registered in Program as IDocStoreCommon).
    /// Documents whose editor is not part of the client throw NotSupportedException.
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
            InvoiceFormControl control;
            if (document is IncomingInvoice)
                control = new IncomingInvoiceForm(false);
            else if (document is OutgoingInvoice)
                control = new OutgoingInvoiceForm();
            else
                throw new NotSupportedException("No editor for " + document.DocumentType);
            control.SetData(document);
            control.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(control, document.DocumentNumber, document.Id.ToString(), closeTabHandler ?? ControlExtensions.CheckForClose);
        }

        public void OpenInvoice(AbstractInvoiceDocument invoice) { OpenDocument(invoice); }
        public void OpenIncomingInvoice(Guid id) { OpenDocument(DocumentType.INCOMING_INVOICE, id); }
        public void OpenOutgoingInvoice(Guid id) { OpenDocument(DocumentType.OUTGOING_INVOICE, id); }

        public void OpenNewInvoice()
        {
            InvoiceFormControl control = new IncomingInvoiceForm(false);
            control.SetData(null);
            control.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(control, "", Guid.NewGuid().ToString(), ControlExtensions.CheckForClose);
        }

        // Editors not yet part of the client.
        public void OpenInternalTransfer(InternalTransfer transfer) { throw new NotSupportedException(); }
        public void OpenReturnedInvoice(ReturnedInvoice invoice) { throw new NotSupportedException(); }
        public void OpenIncomingReturnedInvoice(IncomingReturnedInvoice invoice) { throw new NotSupportedException(); }
        public void OpenSalesDocument(SalesDocument salesDocument) { throw new NotSupportedException(); }
        public void OpenInventory(IncomingInventory inventory) { throw new NotSupportedException(); }
        public void OpenWriteOff(WriteoffDocument document) { throw new NotSupportedException(); }
        public void OpenProduction(ProductionDocument document) { throw new NotSupportedException(); }
        public void OpenTransformation(TransformationDocument document) { throw new NotSupportedException(); }
        public void OpenDisassembleDocument(DisassembleDocument document) { throw new NotSupportedException(); }
        public void OpenStoreBalanceManager(DateTime reportDate, IReadOnlyCollection<Product> products, IEnumerable<Store> stores) { throw new NotSupportedException(); }
        public void SetProduct(Guid documentId, Guid productId) { throw new NotSupportedException(); }
        public void OpenInternalTransfer(Guid id) { throw new NotSupportedException(); }
        public void OpenSalesReportForProduct(Product product) { throw new NotSupportedException(); }
        public void OpenGoodsMoveReportForProduct(Product product) { throw new NotSupportedException(); }
        public void OpenGoodsMoveReportForProduct(Product product, IEnumerable<Store> storesFilter) { throw new NotSupportedException(); }
        public void OpenInvoicesForProduct(Product product, DateTime from, DateTime to) { throw new NotSupportedException(); }
        public void OpenDetailMoveReport(Product product, Store store, DateTime dateFrom, DateTime dateTo) { throw new NotSupportedException(); }
        public void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo) { throw new NotSupportedException(); }
        public void OpenIncomingService(Guid id) { throw new NotSupportedException(); }
        public void OpenIncomingService(IncomingService service) { throw new NotSupportedException(); }
        public void OpenOutgoingService(Guid id) { throw new NotSupportedException(); }
        public void OpenOutgoingService(OutgoingService service) { throw new NotSupportedException(); }
        public void CreateNewReturnedInvoice() { throw new NotSupportedException(); }
        public void CreateNewIncomingReturnedInvocie() { throw new NotSupportedException(); }
        public void OpenReturnedInvoice(Guid id) { throw new NotSupportedException(); }
        public void OpenIncomingReturnedInvoice(Guid id) { throw new NotSupportedException(); }
        public void OpenInventory(Guid id) { throw new NotSupportedException(); }
        public void OpenWriteOff(Guid id) { throw new NotSupportedException(); }
        public void OpenProduction(Guid id) { throw new NotSupportedException(); }
        public void OpenTransformation(Guid id) { throw new NotSupportedException(); }
        public void OpenUpdateOrCreateStore() { throw new NotSupportedException(); }
        public void OpenUpdateOrCreateStore(Store store) { throw new NotSupportedException(); }
        public void OpenSalesDocument(Guid id) { throw new NotSupportedException(); }
        public void OpenIngredientEntryForProduct(Product product, DateTime? date) { throw new NotSupportedException(); }
        public void OpenGoodsMoveReportForDatePeriodAndStores(DateTime from, DateTime to, IList<Store> stores) { throw new NotSupportedException(); }
        public void OpenExternalOrder(Guid id) { throw new NotSupportedException(); }
        public void OpenExternalOrder(EdiOrderDocument order) { throw new NotSupportedException(); }
        public void CreateNewPreparedRegister() { throw new NotSupportedException(); }
        public void CreatePreparedRegisterFromDocuments(IEnumerable<Guid> documentIds, DateTime date, IWin32Window parent = null) { throw new NotSupportedException(); }
        public void CreatePreparedRegisterForRecords(IEnumerable<IDocumentRecordWithProductSize> records, DateTime date, DepartmentEntity department, IWin32Window parent = null) { throw new NotSupportedException(); }
        public void OpenPreparedRegister(PreparedRegisterDocument preparedRegister) { throw new NotSupportedException(); }
        public void OpenPreparedRegisterAsNew(PreparedRegisterDocument preparedRegister) { throw new NotSupportedException(); }
    }
}
