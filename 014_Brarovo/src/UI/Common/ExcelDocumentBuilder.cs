/*
 * Assembles a row-based Excel layout as a DevExpress CompositeLink, with one ExcelTextLink per
 * row. Style settings (border, colour, vertical alignment, column widths) are copied into every
 * cell created after they are set. AddRow must open a row before cells are added. Each later
 * AddRow, and the final Build, closes the open row by laying its cells out left to right and
 * appending it as a link. Dispose releases the link and the fonts collected in CreatedDisposable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common
{
    public class ExcelDocumentBuilder : IDisposable
    {
        /// <summary>
        /// These static fields are mutable. Changing them affects every builder and every new
        /// ExcelExportCell, whose constructor reads them as its defaults.
        /// </summary>
        public static int DefaultExcelCellHeightInPixels = 20;

        public static int DefaultExcelCellWidthInPixels = 64;

        private readonly CompositeLink result;

        /// <summary>
        /// Pixel widths for columns 0, 1, 2 and so on of each row. Null means every cell gets the
        /// default width.
        /// </summary>
        private int[] columnsPattern;

        /// <summary>
        /// Index of the next pattern entry. AddRow resets it to 0, and it advances only while it is
        /// inside the pattern.
        /// </summary>
        private int currentColumnIndex;

        public Font Font { get; }

        public List<IDisposable> CreatedDisposable { get; }

        public BorderSide Border { get; private set; }

        public Color Color { get; private set; }

        public VertAlignment VertAlignment { get; private set; }

        public int CurrentRowHeightInPixels { get; private set; }

        /// <summary>
        /// Cells of the open row. AddRow must run before any cell is added or Build is called,
        /// because both use this list.
        /// </summary>
        private List<ExcelExportCell> currentRowCells;

        public CultureInfo Culture { get; }

        public ExcelDocumentBuilder(Font font)
        {
            Font = font;

            result = new CompositeLink(new PrintingSystem());
            CreatedDisposable = new List<IDisposable>();
            // Numeric cells are turned into text with this culture, which is taken from the new
            // printing system.
            Culture = result.PrintingSystem.Culture;
        }

        public ExcelDocumentBuilder SetCellsPattern(params int[] pattern)
        {
            columnsPattern = pattern;
            return this;
        }

        public ExcelDocumentBuilder SetBorderSettings(BorderSide border)
        {
            Border = border;
            return this;
        }

        public ExcelDocumentBuilder SetColorSettings(Color color)
        {
            Color = color;
            return this;
        }

        public ExcelDocumentBuilder ResetColorSettings()
        {
            Color = Color.Transparent;
            return this;
        }

        public ExcelDocumentBuilder SetVertAlignmentSettings(VertAlignment alignment)
        {
            VertAlignment = alignment;
            return this;
        }

        public ExcelDocumentBuilder ResetVertAlignmentSettings()
        {
            VertAlignment = VertAlignment.Default;
            return this;
        }

        public ExcelDocumentBuilder AddRow()
        {
            // The previous row is closed only if one is open, so the first call just starts a row.
            if (currentRowCells != null) FinishRow();
            currentRowCells = new List<ExcelExportCell>();
            currentColumnIndex = 0;
            // Cells copy the row height when they are created, so SetRowHeightPixels only affects
            // cells added after it in the current row.
            CurrentRowHeightInPixels = DefaultExcelCellHeightInPixels;
            return this;
        }

        public ExcelDocumentBuilder AddEmptyRow()
        {
            // One empty text cell is added so the row still draws a brick; it takes the first
            // pattern width.
            return AddRow().AddEmptyCell();
        }

        public ExcelDocumentBuilder SetRowHeightPixels(int height)
        {
            CurrentRowHeightInPixels = height;
            return this;
        }

        public ExcelDocumentBuilder AddEmptyCell()
        {
            return AddCell(string.Empty);
        }

        public ExcelCellBuilder CellBuilder(string text)
        {
            return new ExcelCellBuilder(this, text);
        }

        public ExcelCellBuilder CellBuilder(decimal value)
        {
            // The Number data type makes ExcelTextLink right-align the cell.
            return new ExcelCellBuilder(this, value.ToString(Culture)).SetCellDataType(ExcelCellDataType.Number);
        }

        public ExcelDocumentBuilder AddCell(ExcelExportCell cell)
        {
            currentRowCells.Add(cell);
            return this;
        }

        public ExcelDocumentBuilder AddCell(string text)
        {
            return AddCell(text, ExcelCellDataType.Text);
        }

        public ExcelDocumentBuilder AddCell(decimal value)
        {
            return AddCell(value.ToString(Culture), ExcelCellDataType.Number);
        }

        public ExcelDocumentBuilder AddCell(int value)
        {
            return AddCell(value.ToString(Culture), ExcelCellDataType.Number);
        }

        private ExcelDocumentBuilder AddCell(string text, ExcelCellDataType dataType)
        {
            var cell = new ExcelExportCell(text, Font)
            {
                DataType = dataType,
                Border = Border,
                Color = Color,
                WidthPixels = GetCurrentWidth(),
                HeightPixels = CurrentRowHeightInPixels,
                VAlignment = VertAlignment
            };

            return AddCell(cell);
        }

        /// <summary>
        /// With pattern (100, 50), three calls in a row return 100, 50 and then the default 64, and
        /// the index stays at 2.
        /// </summary>
        public int GetCurrentWidth()
        {
            if (columnsPattern != null && currentColumnIndex < columnsPattern.Length)
                return columnsPattern[currentColumnIndex++];

            return DefaultExcelCellWidthInPixels;
        }

        public CompositeLink Build()
        {
            // The open row is only appended here, so Build must come after the last cell.
            FinishRow();
            return result;
        }

        private void FinishRow()
        {
            result.Links.Add(new ExcelTextLink(AdjustCells(currentRowCells.ToArray())));
        }

        /// <summary>
        /// Sets each Left to the sum of the widths before it, changing the cells in place. For
        /// example, widths 100, 50 and 64 give Left values 0, 100 and 150.
        /// </summary>
        private static ExcelExportCell[] AdjustCells(ExcelExportCell[] cells)
        {
            var left = 0;
            foreach (var cell in cells)
            {
                cell.Left = left;
                left += cell.WidthPixels;
            }

            return cells;
        }

        public void Dispose()
        {
            // CreatedDisposable holds the bold fonts made by ExcelCellBuilder; they are handled
            // after the link that drew with them.
            result?.Dispose();
            CreatedDisposable?.DisposeItems();
        }
    }
}
