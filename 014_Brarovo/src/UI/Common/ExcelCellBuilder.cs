/*
 * Builds one export cell through a fluent chain and appends it to the document builder's open row.
 * The constructor copies the builder's current font, border, colour, vertical alignment and row
 * height, and takes the next column width. The setters then override single values, and BuildCell
 * hands control back to the document builder.
 */
using System.Drawing;
using DevExpress.XtraPrinting;

namespace Brarovo.UI.Common
{
    public class ExcelCellBuilder
    {
        private readonly ExcelDocumentBuilder excelDocumentBuilder;

        private readonly ExcelExportCell result;

        public ExcelCellBuilder(ExcelDocumentBuilder excelDocumentBuilder, string text)
        {
            this.excelDocumentBuilder = excelDocumentBuilder;
            // GetCurrentWidth advances the builder's column index, so creating a cell builder uses
            // up a column slot even if BuildCell is never called.
            result = new ExcelExportCell(text, excelDocumentBuilder.Font)
            {
                Border = excelDocumentBuilder.Border,
                Color = this.excelDocumentBuilder.Color,
                WidthPixels = this.excelDocumentBuilder.GetCurrentWidth(),
                HeightPixels = this.excelDocumentBuilder.CurrentRowHeightInPixels,
                VAlignment = excelDocumentBuilder.VertAlignment
            };
        }

        public ExcelCellBuilder SetCellDataType(ExcelCellDataType dataType)
        {
            result.DataType = dataType;
            return this;
        }

        public ExcelCellBuilder Bold()
        {
            // The bold font is added to the document builder's disposable list, so it is released
            // when that builder is disposed rather than here.
            Font bold = new Font(result.Font, FontStyle.Bold);
            excelDocumentBuilder.CreatedDisposable.Add(bold);
            result.Font = bold;
            return this;
        }

        public ExcelCellBuilder SetHeightPixels(int height)
        {
            result.HeightPixels = height;
            return this;
        }

        public ExcelCellBuilder SetBorder(BorderSide border)
        {
            result.Border = border;
            return this;
        }

        public ExcelCellBuilder WrapText(TextAlignment alignment)
        {
            result.WrapAlignment = alignment;
            return this;
        }

        public ExcelDocumentBuilder BuildCell()
        {
            excelDocumentBuilder.AddCell(result);
            return excelDocumentBuilder;
        }
    }
}
