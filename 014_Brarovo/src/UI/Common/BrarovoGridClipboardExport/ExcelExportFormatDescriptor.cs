using System.Collections.Generic;
using System.Linq;


namespace Brarovo.UI.Common.BrarovoGridClipboardExport
{
    /// <summary>
    /// Информация о формате столбцов эксель или аналогичного файла
    /// </summary>
    public class ExcelExportFormatDescriptor
    {
        private Dictionary<ExcelExportColumn, ExcelExportColumnOptions> columnsDescriptor = new Dictionary<ExcelExportColumn, ExcelExportColumnOptions>();
        private bool useFirstRowAsFormat = true;
        private string reportCaption = "";

        /// <summary>
        /// Создание информации о формате столбцов
        /// </summary>
        /// <param name="columnsDescriptor">Имена колонок и их соответствие формату колонок в экселе</param>
        public ExcelExportFormatDescriptor(Dictionary<ExcelExportColumn, ExcelExportColumnOptions> columnsDescriptor)
        {
            this.columnsDescriptor = columnsDescriptor;
        }

        /// <summary>
        /// Создание информации о формате столбцов
        /// </summary>
        public ExcelExportFormatDescriptor() { }

        /// <summary>
        /// Получить информацию о соотвествии колонки в эксель файле
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public ExcelExportColumnOptions GetColumnOptions(ExcelExportColumn column)
        {
            // Throws KeyNotFoundException when the column is absent; use TryGetColumnOptions or
            // ContainsColumn when the column may be missing.
            return columnsDescriptor[column];
        }

        /// <summary>
        /// Получить информацию о соответствии колонки в эксель файле или null, если её нет
        /// </summary>
        public ExcelExportColumnOptions TryGetColumnOptions(ExcelExportColumn column)
        {
            if (!columnsDescriptor.ContainsKey(column))
            {
                return null;
            }
            return columnsDescriptor[column];
        }

        /// <summary>
        /// Есть ли у формата этого описания такая колонка
        /// </summary>
        /// <returns></returns>
        public bool ContainsColumn(ExcelExportColumn column)
        {
            // This is a linear scan that relies on Equals, meaning a match by caption.
            return columnsDescriptor.Any(pair => column.Equals(pair.Key));
        }

        /// <summary>
        /// Флаг, испонльзовать ли первую строчку файла как заголовок, описывающий формат колонок для экспорта
        /// </summary>
        public bool UseFirstRowAsFormat
        {
            get { return useFirstRowAsFormat; }
            set { useFirstRowAsFormat = value; }
        }

        /// <summary>
        /// Отчета, из которого этот файл экспортирован
        /// </summary>
        public string ReportCaption
        {
            get { return reportCaption; }
            set { reportCaption = value; }
        }

        /// <summary>
        /// Применить информацию о новых индексах колонок, которая была получена по формату в заголовке.
        /// </summary>
        /// <param name="columnsPositions">Список индексов колонок, записанных в заголовке, где - порядковый номер данного столбца в заголовке, значение - его индекс в реальной строчке</param>
        /// <returns>Обновленная информация о формате</returns>
        public ExcelExportFormatDescriptor ApplyColumnPositions(List<int> columnsPositions)
        {
            // ToList copies the entries first because the loop writes back into the same
            // dictionary.
            foreach (var pair in columnsDescriptor.ToList())
            {
                var columnOptions = pair.Value;

                // Indexes outside the header list stay as they are. Example: header positions
                // [0,2,5] turn index 1 into 2, while index 4 is left unchanged.
                if (columnOptions.ColumnIndex >= 0 && columnOptions.ColumnIndex < columnsPositions.Count)
                {
                    // This rewrites the stored mapping in place, so calling it a second time
                    // remaps indexes that have already been remapped.
                    columnsDescriptor[pair.Key] = columnsPositions[columnOptions.ColumnIndex];
                }
            }

            return this;
        }
    }
}
