/*
 * Adjusts how a DevExpress grid view is printed and exported so that spreadsheet output keeps real
 * values. PrintRowCell swaps in a cell editor for the duration of one base print call. That editor
 * shows check boxes as localized yes/no text, gives numeric text bricks an Xlsx format, or makes
 * custom and date formats export their displayed text. PrintFooterPanel and PrintRowFooterCore
 * build the total footer and the group footers as panel bricks. Their child text bricks carry the
 * raw summary value and its format strings. Every instance shares the static XlsFormattingCulture
 * when expanding numeric formats and advances the print info's Y cursor after each panel it draws.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Brarovo.Framework.Common;
using Brarovo.Framework.Properties;

namespace Brarovo.UI.Common.Controls.BrarovoGrid 
{ 
    public class BrarovoGridExportFormatter 
    { 
        /// <summary>
        /// Static, so one culture applies to every formatter instance; it is passed to
        /// NumericFormatter.Expand whenever a numeric format is converted.
        /// </summary>
        public static System.Globalization.CultureInfo XlsFormattingCulture; 
 
        private readonly IGridViewPrintInfo printInfo; 
 
        /// <summary>
        /// The print info provides base cell printing, layout metrics, brick styles and the
        /// vertical Y cursor that the footer methods advance.
        /// </summary>
        internal BrarovoGridExportFormatter(IGridViewPrintInfo printInfo) 
        { 
            this.printInfo = printInfo;
        } 
    
        internal void PrintRowCell(int rowHandle, GridCellInfo cell, Rectangle r) 
        { 
            RepositoryItem previous = cell.Editor;
            try
            {
                // The replacement editor is used only for this one base call; the finally block
                // puts the original editor back even if printing throws.
                cell.Editor = GetCustomEditor(cell.Column.DisplayFormat, cell.Editor);
                printInfo.BasePrintRowCell(rowHandle, cell, r);
            }
            finally
            {
                cell.Editor = previous;
            }
        }

        /// <summary>
        /// Checked in order: a check editor gets yes/no captions and is returned as the same
        /// object; any editor that is not a text edit is returned unchanged; a text edit whose
        /// format converts to an Xlsx string gets a builder that sets XlsxFormatString; a custom
        /// format with a format object, or a DateTime format, gets a builder that sets TextValue to
        /// the shown text; anything else keeps the default editor.
        /// </summary>
        private RepositoryItem GetCustomEditor(FormatInfo formatInfo, RepositoryItem defaultEditor)
        {
            var checkEdit = defaultEditor as RepositoryItemCheckEdit;
            if (checkEdit != null)
            {
                checkEdit.DisplayValueChecked = Resources.Yes;
                checkEdit.DisplayValueUnchecked = Resources.No;
                return checkEdit;
            }

            if (!(defaultEditor is RepositoryItemTextEdit))
            {
                return defaultEditor;
            }

            RepositoryItem customEditor = null;
            var xlsxFormatString = FormatInfoToXlsxFormatString(formatInfo);
            if (xlsxFormatString != null)
            {
                customEditor = new RepositoryItemTextBrickBuilder(textBrick => textBrick.XlsxFormatString = xlsxFormatString);
            }
            else if ((formatInfo.FormatType == FormatType.Custom && formatInfo.Format != null) ||
                    (formatInfo.FormatType == FormatType.DateTime))
            {
                customEditor = new RepositoryItemTextBrickBuilder(textBrick =>
                    textBrick.TextValue = textBrick.Text);
            }

            if (customEditor == null)
            {
                customEditor = defaultEditor;
            }
            else
            {
                // Assign copies the default editor's settings onto the new builder, so the printed
                // text matches what the grid displays.
                customEditor.Assign(defaultEditor);
            }

            return customEditor;        
        }

        /// <summary>
        /// Converts only Numeric formats that NotIn excludes from "n2" and "f2": a Numeric "n3" is
        /// expanded with XlsFormattingCulture, while "n2", or any non-numeric type, yields null.
        /// </summary>
        private string FormatInfoToXlsxFormatString(FormatInfo formatInfo)
        {
            return (formatInfo.FormatType == FormatType.Numeric &&
                    formatInfo.FormatString.NotIn("n2", "f2")
                ? NumericFormatter.Expand(formatInfo.FormatString, XlsFormattingCulture)
                : null);
        }

        /// <summary>
        /// Prints nothing when footer printing is off or no column has an active summary. The panel
        /// is footerPanelHeight × RowLineCount × the largest active summary count; for example,
        /// height 20 with one line and columns holding 2 and 1 summaries gives iRows 2 and a
        /// 40-pixel panel.
        /// </summary>
        internal void PrintFooterPanel(IBrickGraphics graph) 
        {
            if (!printInfo.View.OptionsPrint.PrintFooter)
            {
                return;
            }

            int iRows = 0;
            foreach (var column in printInfo.Columns)
            {
                if (ColumnHasSummary(column.Column))
                {
                    iRows = Math.Max(column.Column.Summary.ActiveCount, iRows);
                }
            }
            if (iRows == 0)
            {
                return;
            }

            int footerPanelHeight = printInfo.GetFooterPanelHeight();
            var bounds = Rectangle.Empty;
            int iHeight = footerPanelHeight * printInfo.RowLineCount * iRows;
            bounds.Y = printInfo.Y;
            bounds.X = printInfo.Indent;
            bounds.Height = iHeight;
            bounds.Width = printInfo.MaxRowWidth;

            // The shared footer style is applied before drawing the panel. Text bricks then use a
            // clone with 2-pixel side padding, so the style held in Bricks is not changed.
            printInfo.SetDefaultBrickStyle(graph, printInfo.Bricks["FooterPanel"]);
            var panelBrick = (IPanelBrick)printInfo.DrawBrick(graph, "PanelBrick", bounds);
            panelBrick.SeparableHorz = true;

            var bricks = panelBrick.Bricks;
            // This flag is true only while child text bricks are created and added to the panel,
            // and is reset once the panel is finished.
            printInfo.UsePanelBrickDisableDrawing = true;
            var style = (BrickStyle)printInfo.Bricks["FooterPanel"].Clone();
            style.Padding = new PaddingInfo(2, 2, 0, 0);
            graph.DefaultBrickStyle = style;

            foreach (var column in printInfo.Columns)
            {
                if (ColumnHasSummary(column.Column))
                {
                    for (int i = 0; i < column.Column.Summary.ActiveCount; i++)
                    {
                        // Child bounds are relative to the panel: adding and then removing Indent
                        // leaves X at column.Bounds.X. Y stacks summaries, so RowIndex 0 with i =
                        // 1 and height 20 gives Y 20.
                        bounds.X = column.Bounds.X + printInfo.Indent;
                        bounds.Y = column.RowIndex * footerPanelHeight * iRows + footerPanelHeight * i;
                        bounds.Width = column.Bounds.Width;
                        bounds.Height = footerPanelHeight * column.RowCount;
                        bounds.X -= printInfo.Indent;
                        var item = GetSummaryActiveItem(column.Column.Summary, i);
                        // The brick shows the display text with formatting tags removed, but it
                        // also stores the raw summary value and format strings, so a spreadsheet
                        // receives a number rather than text.
                        string text = StringPainter.Default.RemoveFormat(item.GetDisplayText(item.SummaryValue, false), true);
                        ITextBrick brick = printInfo.DrawTextBrick(graph, text, bounds);
                        brick.TextValue = item.SummaryValue;
                        brick.TextValueFormatString = item.DisplayFormat;
                        ((TextBrick)brick).XlsxFormatString = FormatInfoToXlsxFormatString(column.Column.DisplayFormat);

                        bricks.Add(brick);
                    }
                }
            }

            // The cursor moves past the whole panel so that later content starts below the footer.
            printInfo.Y += iHeight;
            printInfo.UsePanelBrickDisableDrawing = false;
        }
        
        /// <summary>
        /// Walks up fcount group levels starting from prevRowHandle. At each level it prints a
        /// footer when all groups are expanded for printing, the row is expanded, or group footers
        /// are always visible. It then moves to the parent row and decreases the level, whether or
        /// not a footer was printed. With Indent 0, LevelIndent 15 and level 2, the panel starts at
        /// X 30.
        /// </summary>
        internal void PrintRowFooterCore(int prevRowHandle, int level, int fcount) 
        { 
            int groupFooterHeight = printInfo.GetGroupFooterHeight();
            var bounds = Rectangle.Empty;
            for (int i = 0; i < fcount; i++)
            {
                printInfo.View.GetParentRowHandle(prevRowHandle);
                if (printInfo.View.OptionsPrint.ExpandAllGroups || printInfo.View.GetRowExpanded(prevRowHandle) ||
                    printInfo.View.OptionsView.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways)
                {
                    bounds.X = printInfo.Indent + level * printInfo.ViewViewInfo.LevelIndent;
                    bounds.Width = printInfo.MaxRowWidth - bounds.Left;
                    bounds.Y = printInfo.Y;
                    bounds.Height = groupFooterHeight * printInfo.RowLineCount + 2;

                    printInfo.SetDefaultBrickStyle(printInfo.Graph, printInfo.Bricks["GroupFooter"]);
                    var panelBrick = (IPanelBrick)printInfo.DrawBrick(printInfo.Graph, "PanelBrick", bounds);
                    panelBrick.Sides = CalcBrickBorders();
                    var bricks = panelBrick.Bricks;
                    printInfo.UsePanelBrickDisableDrawing = true;
                    var panelBrickBounds = bounds;
                    panelBrick.SeparableHorz = true;

                    foreach (var column in printInfo.Columns)
                    {
                        if (printInfo.View.IsShowRowFooterCell(prevRowHandle, column.Column))
                        {
                            // A column that starts left of the indented panel is clipped. With the
                            // panel at X 30 and a column at X 10 that is 100 wide, the brick
                            // becomes X 30 with width 80.
                            int xVal = column.Bounds.X + printInfo.Indent;
                            if (xVal < panelBrickBounds.X)
                            {
                                bounds.Width = column.Bounds.Width - (panelBrickBounds.X - xVal);
                                bounds.X = panelBrickBounds.X;
                            }
                            else
                            {
                                bounds.X = xVal;
                                bounds.Width = column.Bounds.Width;
                            }

                            bounds.Y = column.RowIndex * groupFooterHeight + 1 + printInfo.Y;
                            bounds.Height = column.RowCount * groupFooterHeight;
                            // Panel-relative coordinates are made by subtracting the panel origin,
                            // so Y reduces to RowIndex × groupFooterHeight + 1.
                            bounds = new Rectangle(bounds.X - panelBrickBounds.X, bounds.Y - panelBrickBounds.Y, bounds.Width, bounds.Height);
                            var brick = printInfo.DrawTextBrick(printInfo.Graph,
                                                                   StringPainter.Default.RemoveFormat(
                                                                       printInfo.View.GetRowFooterCellText(
                                                                           prevRowHandle,
                                                                           column.Column),
                                                                       true),
                                                                   bounds);
                            // Only group summary items get the raw value and format strings; other
                            // footer cells export just their text.
                            DictionaryEntry de = printInfo.View.GetRowSummaryItem(prevRowHandle, column.Column);
                            var gritem = de.Key as DevExpress.XtraGrid.GridGroupSummaryItem;
                            if (gritem != null)
                            {
                                brick.TextValue = de.Value;
                                brick.TextValueFormatString = gritem.DisplayFormat;
                                ((TextBrick)brick).XlsxFormatString = FormatInfoToXlsxFormatString(column.Column.DisplayFormat);
                            }

                            brick.Sides = CalcBrickBorders();
                            bricks.Add(brick);
                        }
                    }

                    printInfo.UsePanelBrickDisableDrawing = false;
                    // The cursor advances only when a footer was actually drawn for this level.
                    printInfo.Y += groupFooterHeight * printInfo.RowLineCount + 2;
                }

                prevRowHandle = printInfo.View.GetParentRowHandle(prevRowHandle);
                level--;
            }
        }

        #region Supporting
        private bool ColumnHasSummary(GridColumn column)
        {
            return column.Summary.Count > 0 && column.Summary.ActiveCount > 0;
        }

        /// <summary>
        /// Maps an index among active items to the collection position by skipping None entries.
        /// For example, with [Sum, None, Count], index 1 returns Count; any index at or beyond
        /// ActiveCount returns null.
        /// </summary>
        private GridSummaryItem GetSummaryActiveItem(GridColumnSummaryItemCollection summary, int index)
        {
            if (index >= summary.ActiveCount)
            {
                return null;
            }

            int i = 0;
            for (int j = 0; j < summary.Count; j++)
            {
                if (summary[j].SummaryType == DevExpress.Data.SummaryItemType.None)
                {
                    continue;
                }

                if (index == i++)
                {
                    return summary[j];
                }
            }

            return null;
        }

        /// <summary>
        /// Horizontal lines add the top and bottom sides and vertical lines add the left and right
        /// sides; with both options off, no border is drawn.
        /// </summary>
        private BorderSide CalcBrickBorders()
        {
            var sides = BorderSide.None;
            if (printInfo.View.OptionsPrint.PrintHorzLines)
            {
                sides |= BorderSide.Bottom | BorderSide.Top;
            }
            if (printInfo.View.OptionsPrint.PrintVertLines)
            {
                sides |= BorderSide.Left | BorderSide.Right;
            }

            return sides;
        }
        #endregion

        /// <summary>
        /// Lets the base editor build the brick and then runs the setup action on it, but only when
        /// the result is a TextBrick; any other brick is returned untouched.
        /// </summary>
        private sealed class RepositoryItemTextBrickBuilder : RepositoryItemTextEdit
        {
            private readonly Action<TextBrick> textBrickSetup;

            public RepositoryItemTextBrickBuilder(Action<TextBrick> textBrickSetup)
            {
                this.textBrickSetup = textBrickSetup;
            }

            public override IVisualBrick GetBrick(DevExpress.XtraEditors.PrintCellHelperInfo info)
            {
                var result = base.GetBrick(info);
                var textBrick = result as TextBrick;
                if (textBrick != null && textBrickSetup != null)
                {
                    textBrickSetup(textBrick);
                }

                return result;
            }
        }
    } 
} 
