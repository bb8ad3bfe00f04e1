using System;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Заголовок накладной для импорта
    /// </summary>
    public interface IInvoiceHeader
    {
        /// <summary>
        /// Идентификатор накладной
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Аббрувиатура текса накладной
        /// </summary>
        string AbbrText { get; }

        /// <summary>
        /// Аббревиатура номера накладной
        /// </summary>
        string AbbrNumber { get; }
        
        /// <summary>
        /// Дата документа
        /// </summary>
        DateTime DocumentDate { get; }

        /// <summary>
        /// Откуда проводится документ
        /// </summary>
        /// Код соурса импорта
        string FromCode { get; }

        /// <summary>
        /// Куда проводится документ
        /// </summary>
        /// Код соурса для импорта
        string ToCode { get; }

        /// <summary>
        /// Комментарии
        /// </summary>
        string Comment { get; }
    }
}
