/*
 * Extends the store contract with openers for each document kind, taking typed document objects or
 * ids, plus a document getter. SetProduct reaches it both directly and through IStoreCommon, so an
 * implementer provides it once.
 */
using System;


using Brarovo.UI.Common.LiteWindow;

namespace Brarovo.UI.Common {
  public interface IDocStoreCommon : IStoreCommon, IIncomingDocumentSetProduct {
    void OpenInternalTransfer(Data.InternalTransfer transfer);
    void OpenInvoice(Data.AbstractInvoiceDocument invoice);
    void OpenReturnedInvoice(Data.ReturnedInvoice invoice);
    void OpenIncomingReturnedInvoice(Data.IncomingReturnedInvoice invoice);
    void OpenSalesDocument(Data.SalesDocument salesDocument);
    void OpenInventory(Data.IncomingInventory inventory);
    void OpenWriteOff(Data.WriteoffDocument document);
    void OpenProduction(Data.ProductionDocument document);
    void OpenTransformation(Data.TransformationDocument document);
    void OpenDisassembleDocument(Data.DisassembleDocument document);
    /// <summary>
    /// Opens a document from its type and id, without a loaded document object.
    /// </summary>
    void OpenDocument(Data.DocumentType documentType, Guid guid);
    /// <summary>
    /// closeTabHandler defaults to null, so callers may omit it.
    /// </summary>
    void OpenDocument(Data.AbstractDocument document, Brarovo.Framework.UI.Common.CloseTabHandler closeTabHandler = null);
    void OpenStoreBalanceManager(DateTime reportDate, System.Collections.Generic.IReadOnlyCollection<Data.Product> products, System.Collections.Generic.IEnumerable<Data.Store> stores);
    Data.AbstractDocument GetDocument(Guid documentId);
    /// <summary>
    /// Returns an AbstractDocument, as GetDocument does, and also accepts an optional close
    /// handler.
    /// </summary>
    Data.AbstractDocument OpenDocument(Guid documentId, Brarovo.Framework.UI.Common.CloseTabHandler closeTabHandler = null);
  }
}
