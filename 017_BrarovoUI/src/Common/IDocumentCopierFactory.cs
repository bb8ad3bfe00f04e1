using Brarovo.Data;
namespace Brarovo.UI.Common
{
    /// <summary>
    /// Фабрика копировщиков документов, создает не синглтоны
    /// </summary>
    public interface IDocumentCopierFactory
    {
        /// <summary>
        /// Копировщик приходной накладной в расходную накладную 
        /// </summary>
        IDocumentCopier<IncomingInvoice, OutgoingInvoice> IncomingToOutgoingInvoiceCopier { get; }

        /// <summary>
        /// Копировщик приходной накладной в накладную на продажу
        /// </summary>
        IDocumentCopier<IncomingInvoice, SalesDocument> IncomingInvoiceToSalesDocumentCopier { get; }

        /// <summary>
        /// Копировщик приходной накладной в перемещение
        /// </summary>
        IDocumentCopier<IncomingInvoice, InternalTransfer> IncomingInvoiceToInternalTransferCopier { get; }

        /// <summary>
        /// Копировщик производственного документа в расходную накладную
        /// </summary>
        IDocumentCopier<ProductionDocument, OutgoingInvoice> ProductionDocumentToOutgoingInvoiceCopier { get; }

        /// <summary>
        /// Копировщик документа на изменения дерева меню в другой отдел меню
        /// </summary>
        IDocumentCopier<TreeMenuChangeDocument, TreeMenuChangeDocument> TreeMenuChangeToAnotherDepartmentCopier { get; }
    }
}
