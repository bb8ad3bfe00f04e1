using Brarovo.Common.Interfaces;
using Brarovo.Data;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
    /// <summary>
    /// Интерфейс для построения результатов проведения документов.
    /// </summary>
    public interface IDocumentProcessabilityChecker<in T>
        where T : IGroupProcessableDocument
    {
        /// <summary>
        /// Производит проверку записей справок на возможность их проведения.
        /// </summary>
        /// <param name="record">Запись для проверки.</param>
        /// <returns>
        /// True, если записи будут проведены без ошибок.
        /// False, в случае обязательных накладываемых ограничений. Например, нельзя перемещать продукты из филиала в филиал.
        /// </returns>
        bool IsRecordProcessable(T record);

        /// <summary>
        /// Создает результат проведения для непроводимой записи.
        /// </summary>
        /// <param name="unprocessableRecord">Непроводимая запись.</param>
        /// <returns>Результат проведения для записи.</returns>
        DocumentValidationResult BuildUnprocessedRecordValidationResult(T unprocessableRecord);
    }
}
