namespace Brarovo.UI.Common
{
    /// <summary>
    /// Обработчик события экспорта в Excel
    /// </summary>
    public delegate void ExportToExcelHandler();

    /// <summary>
    /// Тип данных ячейки Excel
    /// </summary>
    public enum ExcelCellDataType
    {
        /// <summary>
        /// Текст
        /// </summary>
        Text,
        /// <summary>
        /// Число
        /// </summary>
        Number,
        /// <summary>
        /// Дата
        /// </summary>
        Date,
        /// <summary>
        /// Логическое значение
        /// </summary>
        Boolean
    }
}
