namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Строка накладной для импорта
    /// </summary>
    public interface IInvoiceItem
    {
        /// <summary>
        /// Идентификатор строки
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Код продукта
        /// </summary>
        string ProductCode { get; }

        /// <summary>
        /// Мера измерения
        /// </summary>
        string MesureUnut { get; }

        /// <summary>
        /// Колличество
        /// </summary>
        decimal Amount { get; }

        /// <summary>
        /// Сумма
        /// </summary>
        decimal Sum { get; }

        /// <summary>
        /// НДС
        /// </summary>
        decimal? Tax { get; }
    }
}
