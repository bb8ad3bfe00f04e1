using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Интерфейс копировщика документов
    /// </summary>
    /// <typeparam name="TDocumentSource">Тип документа из которого копируются данные (например, IncomingInvoice)</typeparam>
    /// <typeparam name="TDocumentDest">Тип документа в который копируются данные (например, OutgoingInvoice)</typeparam>
    public interface IDocumentCopier<in TDocumentSource, out TDocumentDest>
        where TDocumentSource : AbstractDocument
        where TDocumentDest : AbstractDocument
    {
        /// <summary>
        /// Метод копирует данные из документа одного типа в документ другого типа
        /// </summary>
        /// <param name="sourceDocument">Документ-источник</param>
        /// <returns>Документ-получатель</returns>
        TDocumentDest CopyAs(TDocumentSource sourceDocument);
    }
}
