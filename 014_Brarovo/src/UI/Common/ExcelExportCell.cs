/*
 * Holds the text, offset, size, style and data type of one export cell. The document builder fills
 * it in, and ExcelTextLink reads it when drawing.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace Brarovo.UI.Common
{
    public class ExcelExportCell
    {
        public string Text { get; }

        /// <summary>
        /// Pixel offset from the start of the row, computed from the widths of the cells before it.
        /// </summary>
        public int Left { get; set; }

        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public HorzAlignment Alignment { get; set; }

        public VertAlignment VAlignment { get; set; }

        public BorderSide Border { get; set; }

        public Font Font { get; set; }

        /// <summary>
        /// Null is drawn as a transparent background.
        /// </summary>
        public Color? Color { get; set; }

        public ExcelCellDataType DataType { get; set; }

        public TextAlignment? WrapAlignment { get; set; }

        public ExcelExportCell(string text, Font font)
        {
            Text = text;
            Font = font;
            WidthPixels = ExcelDocumentBuilder.DefaultExcelCellWidthInPixels;
            HeightPixels = ExcelDocumentBuilder.DefaultExcelCellHeightInPixels;
            DataType = ExcelCellDataType.Text;
            WrapAlignment = null;
        }
    }
}
