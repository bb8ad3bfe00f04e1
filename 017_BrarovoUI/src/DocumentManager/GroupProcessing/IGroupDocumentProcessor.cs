using System.Collections.Generic;
using Brarovo.Common.Interfaces;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
    /// <summary>
    /// Интерфейс для обработки документов
    /// </summary>
    /// <typeparam name="T">Тип документов для обработки</typeparam>
    public interface IGroupDocumentProcessor<T>
        where T : IGroupProcessableDocument
    {
        /// <summary>
        /// Метод обработки документов
        /// </summary>
        /// <param name="recordsToProcess">Список документов для обработки</param>
        void PerformOperation(IEnumerable<T> recordsToProcess);
    }
}
