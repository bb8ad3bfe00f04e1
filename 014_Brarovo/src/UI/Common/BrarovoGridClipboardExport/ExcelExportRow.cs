using System.Collections.Generic;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.GuiCommon.Properties;
using BrarovoException = Brarovo.Framework.Common.BrarovoException;


namespace Brarovo.UI.Common.BrarovoGridClipboardExport
{
    /// <summary>
    /// Строчка, считанная из экселя
    /// </summary>
    public class ExcelExportRow
    {
        private readonly ExcelExportFormatDescriptor formatDescriptor;
        private readonly List<string> sourceRow = new List<string>();

        /// <summary>
        /// Создать экземпляр считанной строчки.
        /// </summary>
        /// <param name="formatDescriptor">Описание формата эксель файла</param>
        public ExcelExportRow(ExcelExportFormatDescriptor formatDescriptor)
        {
            this.formatDescriptor = formatDescriptor;
        }

        /// <summary>
        /// Есть ли у данной строки эксель столбец с заданным значением.
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public bool CanGetValue(ExcelExportColumn column)
        {
            // A row with no descriptor or a null column reports the value as unavailable instead
            // of throwing.
            if (formatDescriptor == null || column == null)
            {
                return false;
            }

            // ContainsColumn is checked first because GetColumnOptions reads the dictionary with
            // the indexer, which throws for an unknown key.
            if (!formatDescriptor.ContainsColumn(column))
            {
                return false;
            }

            var columnOptions = formatDescriptor.GetColumnOptions(column);
            var columnIndex = columnOptions.ColumnIndex;
            // The mapped index has to fall inside this row's cell count; a short line with three
            // cells cannot supply index 5.
            return columnIndex >= 0 && columnIndex < sourceRow.Count;
        }

        /// <summary>
        /// Возвращает значение столбца.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="BrarovoException">Если в данной строчке отсутствует такой столбец</exception>
        public string GetColumnValue(ExcelExportColumn column)
        {
            if (!CanGetValue(column))
            {
                // Thrown for columns missing from the format and for rows too short to reach the
                // mapped index.
                throw new BrarovoException(string.Format(Resources.ExcelExportRowGetColumnValueErrorMask, column.Caption));
            }

            var columnIndex = formatDescriptor.GetColumnOptions(column).ColumnIndex;
            return sourceRow[columnIndex];
        }


        /// <summary>
        /// Добавить исходное значение из экселя в строчку
        /// </summary>
        public void AddValue(string value)
        {
            // Cells keep the order in which they are added, so each cell's position is the column
            // index the descriptor maps to.
            sourceRow.Add(value);
        }
    }
}
