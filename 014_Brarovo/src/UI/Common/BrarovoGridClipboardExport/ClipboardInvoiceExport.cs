/*
 * Reads semicolon-separated text that the clipboard holds in CSV format and turns it into rows for
 * the grid. GetRows splits the text into lines and cells. When the format descriptor says the
 * first line is a header, GetRows uses that line's non-empty cells to move the descriptor's column
 * indexes, changing the shared descriptor in place. LoadFromClipboard then asks a factory-made
 * parser for each grid column whose data id the descriptor can fill, and stores every parsed value
 * in a dictionary keyed by that id. A failed parse makes the whole paste return null, and the
 * collected messages are shown to the user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers;
using Brarovo.GuiCommon.Properties;
using DataFormats = System.Windows.Forms.DataFormats;
using MemoryStream = System.IO.MemoryStream;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport
{
    /// <summary>
    /// Поддержка данных, вставляемых из буфера обмена (экспорт накладной) в грид
    /// </summary>
    public class ClipboardInvoiceExport : IBrarovoClipboard
    {
        /// <summary>
        /// The descriptor is handed to every ExcelExportRow built in GetRows and is updated in
        /// place by ApplyColumnPositions, so new indexes stay in it for any later call.
        /// </summary>
        private readonly ExcelExportFormatDescriptor formatDescriptor;
        private readonly BrarovoGrid brarovoGrid;

        /// <summary>
        /// Does nothing, so this class only supports pasting into the grid.
        /// </summary>
        public void CopyToClipboard(BrarovoClipboardData data)
        {
        }

        public BrarovoClipboardData LoadFromClipboard()
        {
            var clipboardContainer = Clipboard.GetDataObject();

            // Only CSV clipboard content is handled; any other format gives null with no message.
            if (clipboardContainer.GetDataPresent(DataFormats.CommaSeparatedValue))
            {
                var intro = (MemoryStream) clipboardContainer.GetData(DataFormats.CommaSeparatedValue);
                // Bytes are decoded with the system default encoding, and trailing NUL characters
                // are cut so they don't end up in the last cell.
                var fileContainingXml = new StreamReader(intro, Encoding.Default).ReadToEnd().TrimEnd('\0');
                // Rows are read and the header is applied before the grid is checked, so the
                // descriptor may already be changed when the next check returns null.
                var textRows = GetRows(fileContainingXml);

                if (brarovoGrid == null || brarovoGrid.MainView == null)
                {
                    return null;
                }

                var data = new BrarovoClipboardData();
                // OfType keeps only the grid columns that implement the clipboard column
                // interface; all other columns are ignored.
                var columns = ((GridView) brarovoGrid.MainView).Columns.OfType<IBrarovoGridClipboardColumn>();

                // hasErrors is not reset per row: after the first failing row, no later row is
                // added, and the method ends by showing errorMessage and returning null.
                bool hasErrors = false;
                string errorMessage = "";
                for (int i = 0; i < textRows.Count; i++)
                {
                    //если первая строчка используется как формат, то мы её пропускаем
                    if (i == 0 && formatDescriptor.UseFirstRowAsFormat)
                    {
                        continue;
                    }

                    var valuesDictionary = new Dictionary<string, object>();

                    foreach (var column in columns)
                    {
                        // A column is filled only when it has a data id and
                        // CanColumnParseFromExcel finds a matching descriptor column for it.
                        if (column == null || string.IsNullOrEmpty(column.BoundedDataId) || !CanColumnParseFromExcel(column.BoundedDataId))
                        {
                            continue;
                        }

                        // The virtual factory is created again for every column of every row,
                        // which lets a subclass choose which parsers are used.
                        var factory = CreateExcelParserFactory();
                        if (factory == null)
                        {
                            throw new BrarovoException(Resources.ClipboardInvoiceExportLoadFromClipboardExcelExportParserFactoryError);
                        }
                        var parser = factory.CreateParser((string) column.BoundedDataId);
                        // The parser gets the whole row and the descriptor and picks its own cell
                        // through them.
                        var parseResult = parser.ParseExportString(textRows[i], formatDescriptor);
                        if (parseResult != null && parseResult.Success)
                        {
                            valuesDictionary[(string) column.BoundedDataId] = parseResult.Value;
                        }
                        else if (!parseResult.Success && !string.IsNullOrEmpty(parseResult.Message))
                        {
                            // Row numbers in the message are 1-based positions in textRows, so the
                            // third parsed row is reported as 3.
                            errorMessage += string.Format(Resources.ClipboardInvoiceExportLoadFromClipboardErrorStringMask, i + 1, parseResult.Message, Environment.NewLine);
                            hasErrors = true;
                        }
                        else if (!parseResult.Success)
                        {
                            // A failure without a message still blocks the paste but adds no text,
                            // so the dialog may show only other rows' messages or none.
                            hasErrors = true;
                        }
                    }

                    if (!hasErrors)
                    {
                        data.DataSource.Add(valuesDictionary);
                    }
                }

                if (!hasErrors)
                {
                    return data;
                }

                // After the message is shown on the main form, control falls through to return
                // null.
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, errorMessage);
            }

            return null;
        }

        /// <summary>
        /// Можно ли получить данные для данного столбца грида из эксель файла
        /// </summary>
        /// <returns></returns>
        private bool CanColumnParseFromExcel(string dataId)
        {
            // Maps a grid column's data id to the descriptor columns that can supply it. For
            // SupplierProduct and Product, either a code or a name column is enough, and unknown
            // ids give false.
            switch (dataId)
            {
                case "SupplierProduct":
                    return formatDescriptor.ContainsColumn(ExcelExportColumn.OUTER_PRODUCT_CODE) || formatDescriptor.ContainsColumn(ExcelExportColumn.OUTER_PRODUCT_NAME);
                case "Product":
                    return formatDescriptor.ContainsColumn(ExcelExportColumn.PRODUCT_NAME) || formatDescriptor.ContainsColumn(ExcelExportColumn.PRODUCT_CODE);
                case "ContainerType":
                    return formatDescriptor.ContainsColumn(ExcelExportColumn.CONTAINER_NAME);
                case "ContainerAmount":
                    return formatDescriptor.ContainsColumn(ExcelExportColumn.AMOUNT_IN_CONTAINERS);
                case "Store":
                    return formatDescriptor.ContainsColumn(ExcelExportColumn.STORE_NAME);
                case "Price":
                    return formatDescriptor.ContainsColumn(ExcelExportColumn.PRODUCT_PRICE);
                case "MoneyCost":
                    return formatDescriptor.ContainsColumn(ExcelExportColumn.MONEY_COST);
                case "Nds":
                    return formatDescriptor.ContainsColumn(ExcelExportColumn.PRODUCT_NDS_PERCENT);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Subclasses override this to supply parsers built with extra data.
        /// </summary>
        protected virtual ExcelExportParserFactory CreateExcelParserFactory()
        {
            return new ExcelExportParserFactory();
        }

        /// <summary>
        /// Создает компонент поддержки вставки из буфера обмена таблицы в ресто-грид
        /// </summary>
        /// <param name="brarovoGrid"></param>
        /// <param name="formatDescriptor">Информация о формате столбца эксель файла, из которого извлечены данные</param>
        public ClipboardInvoiceExport(BrarovoGrid brarovoGrid, ExcelExportFormatDescriptor formatDescriptor)
        {
            this.brarovoGrid = brarovoGrid;
            this.formatDescriptor = formatDescriptor;
        }

        private List<ExcelExportRow> GetRows(string xmlText)
        {
            // Splitting on both '\r' and '\n' turns each CRLF into an extra empty entry, which the
            // empty check skips. i still counts those entries, so i == 0 means the very first
            // entry of the text.
            var rows = xmlText.Split(Environment.NewLine.ToCharArray());
            var resultRows = new List<ExcelExportRow>();
            for (int i = 0; i < rows.Length; i++)
            {
                if (!string.IsNullOrEmpty(rows[i]))
                {
                    // Cells are split on ';' with no quoting, so a semicolon inside a value starts
                    // a new cell.
                    var row = rows[i].Split(';');
                    if (i == 0 && formatDescriptor.UseFirstRowAsFormat)
                    {
                        // For example, the header "Code;;Name;" gives [0, 2], and a descriptor
                        // column with ColumnIndex 1 then points at cell 2. Indexes at or past the
                        // list's count are left unchanged.
                        var columnsOrderList = new List<int>();
                        for (int j = 0; j < row.Length; j++)
                        {
                            if (!string.IsNullOrEmpty(row[j]))
                            {
                                columnsOrderList.Add(j);
                            }
                        }
                        formatDescriptor.ApplyColumnPositions(columnsOrderList);
                    }
                    else
                    {
                        // Each row keeps the raw cells in their original order and reads them
                        // later through the descriptor's indexes.
                        var excelRow = new ExcelExportRow(formatDescriptor);
                        foreach (var value in row)
                        {
                            excelRow.AddValue(value);
                        }
                        resultRows.Add(excelRow);
                    }
                }
            }
            return resultRows;
        }
    }
}
