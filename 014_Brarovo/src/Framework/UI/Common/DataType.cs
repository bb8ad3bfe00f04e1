namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Тип данных поля ввода
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Текст
        /// </summary>
        Text,
        /// <summary>
        /// Количество
        /// </summary>
        Amount,
        /// <summary>
        /// Сумма
        /// </summary>
        Sum,
        /// <summary>
        /// Целое число
        /// </summary>
        Integer,
        /// <summary>
        /// Десятичное число
        /// </summary>
        Decimal,
        /// <summary>
        /// Количество (особый формат)
        /// </summary>
        AmountSpecial,
        /// <summary>
        /// Процент
        /// </summary>
        Percent,
        /// <summary>
        /// Процент (особый формат)
        /// </summary>
        PercentSpecial,
        /// <summary>
        /// Десятичное число с обработкой неверного ввода
        /// </summary>
        DecimalWithInvalidInputHandler
    }
}
