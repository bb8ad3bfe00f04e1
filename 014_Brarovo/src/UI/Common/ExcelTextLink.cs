/*
 * A printing link that draws one row of export cells as text bricks in its detail area. Each brick
 * is placed at its cell's Left offset, with the cell's width and height. When exportAsText is set,
 * every cell is left-aligned and native XLS formatting is turned off for the bricks. Otherwise
 * each cell's data type chooses its horizontal alignment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace Brarovo.UI.Common
{
    [DesignerCategory("")]
    public sealed class ExcelTextLink : Link
    {
        private readonly ExcelExportCell[] row;
        private readonly bool exportAsText;

        public ExcelTextLink(ExcelExportCell[] row, bool exportAsText = false)
        {
            this.row = row;
            this.exportAsText = exportAsText;

            CreateDetailArea += CreateDetailAreaImpl;
        }

        private void CreateDetailAreaImpl(object sender, CreateAreaEventArgs e)
        {
            foreach (var cell in row)
            {
                // The font is set on the graph for each cell and then copied into the brick.
                e.Graph.Font = cell.Font;

                var left = cell.Left;
                var width = cell.WidthPixels;
                var height = cell.HeightPixels;

                HorzAlignment horzAlignment;
                if (exportAsText)
                {
                    horzAlignment = HorzAlignment.Near;
                }
                else
                {
                    // Text is left-aligned, while numbers and booleans are right-aligned. Any
                    // other data type throws, which stops drawing the rest of the row.
                    switch (cell.DataType)
                    {
                        case ExcelCellDataType.Text:
                            horzAlignment = HorzAlignment.Near;
                            break;
                        case ExcelCellDataType.Number:
                        case ExcelCellDataType.Boolean:
                            horzAlignment = HorzAlignment.Far;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The brick's y is 0 because each link draws only one row.
                var brick = new TextBrick
                {
                    Rect = new Rectangle(left, 0, width, height),
                    Text = cell.Text,
                    Font = e.Graph.Font,
                    BackColor = cell.Color ?? Color.Transparent,
                    Sides = cell.Border,
                    HorzAlignment = horzAlignment,
                    VertAlignment = cell.VAlignment,
                    XlsExportNativeFormat = exportAsText ? DefaultBoolean.False : DefaultBoolean.Default
                };

                // Cells with a WrapAlignment get a wrapping format with that alignment. The rest
                // keep the brick's format with NoWrap added, so long text stays on one line.
                brick.StringFormat = cell.WrapAlignment != null
                    ? BrickStringFormat.Create(cell.WrapAlignment.Value, true)
                    : new BrickStringFormat(brick.StringFormat, StringFormatFlags.NoWrap);

                e.Graph.DrawBrick(brick);
            }
        }
    }
}
