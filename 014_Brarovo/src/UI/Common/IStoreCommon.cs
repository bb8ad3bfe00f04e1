using System;
using System.Collections.Generic;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common.LiteWindow;

namespace Brarovo.UI.Common {
  /// <summary>
  /// Store operations: opening documents and reports by id or entity, and creating new documents.
  /// </summary>
  public interface IStoreCommon : IIncomingDocumentSetProduct
  {
    /// <summary>
    /// The id overloads load the document; IDocStoreCommon adds overloads that take a loaded
    /// entity.
    /// </summary>
    void OpenInternalTransfer(Guid id);
    void OpenSalesReportForProduct(Product product);
    void OpenGoodsMoveReportForProduct(Product product);
    void OpenGoodsMoveReportForProduct(Product product, IEnumerable<Store> storesFilter);
    void OpenInvoicesForProduct(Product product, DateTime from, DateTime to);
    void OpenDetailMoveReport(Product product, Store store, DateTime dateFrom, DateTime dateTo);
    void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo);
    void OpenNewInvoice();
    void OpenIncomingInvoice(Guid id);
    void OpenOutgoingInvoice(Guid id);
    void OpenIncomingService(Guid id);
    void OpenIncomingService(IncomingService service);
    void OpenOutgoingService(Guid id);
    void OpenOutgoingService(OutgoingService service);
    void CreateNewReturnedInvoice();
    /// <summary>
    /// The name is spelled Invocie and must be called as written.
    /// </summary>
    void CreateNewIncomingReturnedInvocie();
    void OpenReturnedInvoice(Guid id);
    void OpenIncomingReturnedInvoice(Guid id);
    void OpenInventory(Guid id);
    void OpenWriteOff(Guid id);
    void OpenProduction(Guid id);
    void OpenTransformation(Guid id);
    void OpenUpdateOrCreateStore();
    void OpenUpdateOrCreateStore(Store store);
    void OpenSalesDocument(Guid id);
    /// <summary>
    /// The date may be null.
    /// </summary>
    void OpenIngredientEntryForProduct(Product product, DateTime? date);
    void OpenGoodsMoveReportForDatePeriodAndStores(DateTime from, DateTime to, System.Collections.Generic.IList<Store> stores);
    void OpenExternalOrder(Guid id);
    void OpenExternalOrder(EdiOrderDocument order);
    void CreateNewPreparedRegister();
    /// <summary>Создать акт исполнения (для документов или записей запасов/закупов)</summary>
    /// <param name="documentIds">id документов (документов реализации или документов контроля приготовления), на основе записей о продажах которых будет сформирован акт исполнения</param>
    /// <param name="date">дата акта исполнения</param>
    /// <param name="parent">окно-родитель</param>
    void CreatePreparedRegisterFromDocuments(IEnumerable<Guid> documentIds, DateTime date, System.Windows.Forms.IWin32Window parent = null);
    /// <summary>Создать акт исполнения для записей документа</summary>
    /// <param name="records">записи документа</param>
    /// <param name="date">дата акта исполнения</param>
    /// <param name="department">подразделение, куда относился документ-источник</param>
    /// <param name="parent">окно-родитель</param>
    void CreatePreparedRegisterForRecords(IEnumerable<IDocumentRecordWithProductSize> records, DateTime date, DepartmentEntity department, System.Windows.Forms.IWin32Window parent = null);
    /// <summary>
    /// Opens an existing prepared register; OpenPreparedRegisterAsNew copies its records into a new
    /// one.
    /// </summary>
    void OpenPreparedRegister(PreparedRegisterDocument preparedRegister);
    /// <summary>Открыть акт исполнения как новый с копией записей</summary>
    void OpenPreparedRegisterAsNew(PreparedRegisterDocument preparedRegister);
  }
}
