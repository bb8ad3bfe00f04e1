namespace Brarovo.UI.Common.BrarovoGridClipboardExport
{
    /// <summary>
    /// Информация о содержимом колонок
    /// </summary>
    public class ExcelExportColumnOptions
    {
        private int columnIndex;
        private bool useDefaultOnMiss;

        /// <summary>
        /// Индекс колонки
        /// </summary>
        public int ColumnIndex
        {
            get { return columnIndex; }
            set { columnIndex = value; }
        }

        /// <summary>
        /// Использовать ли значение по умолчанию, если не найдена заданная колонка
        /// </summary>
        public bool UseDefaultOnMiss
        {
            get { return useDefaultOnMiss; }
            set { useDefaultOnMiss = value; }
        }

        /// <summary>
        /// Неявное преобразование из числа во флаг индекса столбца
        /// </summary>
        public static implicit operator ExcelExportColumnOptions(int columnIndex)
        {
            // Lets a dictionary entry be written as a bare index such as 3, with UseDefaultOnMiss
            // left false.
            return new ExcelExportColumnOptions {ColumnIndex = columnIndex, UseDefaultOnMiss = false};
        }
    }
}
