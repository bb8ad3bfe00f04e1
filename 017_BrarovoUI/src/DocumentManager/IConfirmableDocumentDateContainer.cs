using System;

namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Представляет контейнер для даты документа.
    /// </summary>
    public interface IConfirmableDocumentDateContainer
    {
        /// <summary>
        /// Получает текущую дату документа.
        /// </summary>
        DateTime DocumentDate { get; }

        /// <summary>
        /// Получает, можно ли считать DocumentDate подтвержденной.
        /// </summary>
        bool IsDocumentDateConfirmed { get; }

        /// <summary>
        /// Подтверждает, что DocumentDate является актуальным выбором пользователя.
        /// </summary>
        void ConfirmDate();

        /// <summary>
        /// Отказывается от DocumentDate как от актуального выбора пользователя (IsDocumentDateConfirmed становится false).
        /// </summary>
        void DiscardDate();
    }
}
