/*
 * Exports a DevExpress printable control, usually a grid, to an .xlsx file and then opens the
 * result. A public static Export builds an instance from ExcelExportParams, and its DoExport
 * prepares the target folder, temporarily switches the grid view's print auto-width, and produces
 * either one sheet or one sheet per ExcelExportParams.Sheets entry. Each sheet is assembled as a
 * CompositeLink: text links for the header and detail lines, an optional grid caption, then the
 * printable itself. The static IsExcelExporting flag is true only while DoExport runs, and a
 * nested link rebinds the grid to other data only while a document is being built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraTreeList;
using JetBrains.Annotations;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Forms;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Экспорт в Excel для детализации
    /// </summary>
    public class ExcelExport
    {
        /// <summary>
        /// Font sizes in points for the title row, the grid caption row and each detail row;
        /// TextLink also makes each row twice as tall as its size.
        /// </summary>
        private const int HeaderTextSize = 16;
        private const int HeaderGridTextSize = 12;
        private const int HeaderDetailsTextSize = 10;

        /// <summary>
        /// Set once in the constructor; grid and gridView stay null unless DataSource is a
        /// GridControl whose main view is a GridView, and grid-specific steps check them first.
        /// </summary>
        private readonly ExcelExportParams exportParams;
        private readonly string fileName;
        private readonly GridControl grid;
        private readonly GridView gridView;

        /// <summary>
        /// The file path is resolved here once, so a timestamped name stays the same for both the
        /// export and ShowResult.
        /// </summary>
        private ExcelExport(ExcelExportParams exportParams)
        {
            if (exportParams == null)
            {
                throw new ArgumentNullException("exportParams");
            }

            if (exportParams.DataSource == null)
            {
                throw new ArgumentNullException("exportParams.DataSource");
            }

            this.exportParams = exportParams;
            fileName = exportParams.GetFileFullPath();

            grid = exportParams.DataSource as GridControl;
            if (grid != null)
            {
                gridView = grid.MainView as GridView;
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance; DoExport resets it in its finally block even
        /// when the export throws.
        /// </summary>
        public static bool IsExcelExporting { get; private set; }

        public static void Export(ExcelExportParams exportParams)
        {
            var excelExport = new ExcelExport(exportParams);
            excelExport.DoExport();
        }

        /// <summary>
        /// Uses the default parameter values, so the file name is date-stamped and column auto-fit
        /// is on, with only the data source and an optional header set.
        /// </summary>
        public static void Export(IPrintable dataSource, string header = null)
        {
            var exportParams = new ExcelExportParams
            {
                DataSource = dataSource,
                Header = header
            };

            Export(exportParams);
        }

        /// <summary>
        /// Exports a link built by the caller instead of one built from a grid, so it neither sets
        /// IsExcelExporting nor changes any grid option; a true TextExportMode writes cell text as
        /// displayed and false writes underlying values.
        /// </summary>
        public static void ExportDocument(
            CompositeLink doc, ExcelExportParams exportParams)
        {
            var textMode = exportParams.TextExportMode
                ? TextExportMode.Text
                : TextExportMode.Value;

            var filePath = exportParams.GetFileFullPath();
            var directory = Path.GetDirectoryName(filePath) ?? string.Empty;
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            doc.PaperKind = PaperKind.A4;
            // System.Drawing margins are in hundredths of an inch.
            doc.Margins = new Margins(71, 71, 76, 76);

            var exportOptions = new XlsxExportOptions
            {
                ShowGridLines = true,
                FitToPrintedPageWidth = true,
                TextExportMode = textMode,
                SheetName = Resources.ExcelDefaultSheetName
            };

            doc.ExportToXlsx(filePath, exportOptions);
            ShowResult(filePath);
        }

        /// <summary>
        /// Order matters: the flag is raised, the folder ensured and auto-width switched before any
        /// export, and the file is opened only after a successful export.
        /// </summary>
        private void DoExport()
        {
            IsExcelExporting = true;
            // Stays null when there is no grid view, which tells the finally block there is
            // nothing to restore.
            bool? prevAutoWidth = null;
            try
            {
                var directory = Path.GetDirectoryName(fileName) ?? string.Empty;
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                if (gridView != null)
                {
                    prevAutoWidth = gridView.OptionsPrint.AutoWidth;
                    // The setting is inverted: AutoFitColumns true turns print AutoWidth off for
                    // the duration of the export.
                    gridView.OptionsPrint.AutoWidth = !exportParams.AutoFitColumns;
                }

                // Only a null Sheets takes the single-sheet path; any non-null list, even an empty
                // one, goes to the multiple-sheet export.
                if (exportParams.Sheets == null)
                {
                    ExportSingleSheet();
                }
                else
                {
                    ExportMultipleSheets();
                }

                ShowResult(fileName);
            }
            finally
            {
                if (prevAutoWidth != null)
                {
                    gridView.OptionsPrint.AutoWidth = prevAutoWidth.Value;
                }

                IsExcelExporting = false;
            }
        }

        /// <summary>
        /// Collects the grid's visible data rows accepted by Filter, in display order; null means
        /// "keep the grid's own data" and is returned when there is no filter, no grid view or no
        /// IList data source.
        /// </summary>
        private IList GetFilteredDataSource()
        {
            if (exportParams.Filter == null || gridView == null || !(grid.DataSource is IList))
            {
                return null;
            }

            // Expanding every group makes rows in collapsed groups visible, so RowCount and
            // GetVisibleRowHandle reach them; the groups remain expanded afterwards.
            gridView.ExpandAllGroups();
            var list = new List<object>();
            for (var index = 0; index < gridView.RowCount; index++)
            {
                var handle = gridView.GetVisibleRowHandle(index);
                // Group rows have negative handles, so only data rows reach Filter.
                if (handle <= -1)
                {
                    continue;
                }

                var dataObject = gridView.GetRow(handle);
                if (exportParams.Filter(dataObject))
                {
                    list.Add(dataObject);
                }
            }

            var filteredDataSourceType = grid.DataSource.GetType();
            // A generic source such as List<Order> gets a List<Order> copy, keeping the element
            // type the grid was bound to; a non-generic source gets the List<object>.
            if (filteredDataSourceType.IsGenericType)
            {
                var typedList = typeof(List<>)
                    .MakeGenericType(filteredDataSourceType.GetGenericArguments());
                var typedCollection = (IList)Activator.CreateInstance(typedList);
                list.ForEach(dataObject => typedCollection.Add(dataObject));

                return typedCollection;
            }

            return list;
        }

        /// <summary>
        /// Builds the main document, optionally places it inside ExtraHeader and appends
        /// ExtraFooter and extra grids, then writes one sheet named after the header.
        /// </summary>
        private void ExportSingleSheet()
        {
            var header = exportParams.GetHeader();
            var document = SetUpPageByContent();
            if (exportParams.ExtraHeader != null)
            {
                var extraHeader = exportParams.ExtraHeader;
                // The main document becomes a child of the extra header, so the header's content
                // comes first and the combined link is what gets exported.
                extraHeader.Links.Add(document);
                document = extraHeader;
            }

            if (exportParams.ExtraFooter != null)
            {
                document.Links.Add(exportParams.ExtraFooter);
            }

            // Each additional grid follows a blank row and its caption, and is appended after
            // ExtraFooter when one is set.
            if (exportParams.HasAdditionalDataSources == true)
            {
                foreach (var view in exportParams.AdditionalDataSources)
                {
                    AppendTextRow(document, string.Empty, HeaderDetailsTextSize);
                    ShowGridCaptionIfNeed(document, view);
                    AppendPrintable(document, view.GridControl);
                }
            }

            var textExportMode = exportParams.TextExportMode
                ? TextExportMode.Text
                : TextExportMode.Value;

            document.ExportToXlsx(
                fileName,
                new XlsxExportOptions()
                {
                    FitToPrintedPageWidth = true,
                    TextExportMode = textExportMode,
                    SheetName = header
                }
            );
        }

        /// <summary>
        /// Для таблиц, у которых есть заголовок, показывает его
        /// </summary>
        private void ShowGridCaptionIfNeed(CompositeLink document, GridView viewParam = null)
        {
            // Falls back to the main grid view; no caption row is added when the view already
            // shows its own caption.
            var view = viewParam ?? gridView;
            if (view == null || view.OptionsView.ShowViewCaption)
            {
                return;
            }

            // Only the two Brarovo view types supply an export header; any other view gets no
            // caption row.
            string caption;
            var simpleBrarovoView = view as BrarovoGridView;
            if (simpleBrarovoView != null)
            {
                caption = simpleBrarovoView.ExcelExportGridHeader;
            }
            else
            {
                var bandedBrarovoView = view as BrarovoBandedGridView;
                if (bandedBrarovoView != null)
                {
                    caption = bandedBrarovoView.ExcelExportGridHeader;
                }
                else
                {
                    return;
                }
            }

            AppendTextRow(document, caption, HeaderGridTextSize);
        }

        /// <summary>
        /// Builds the main document and picks its orientation from the width of the content being
        /// printed.
        /// </summary>
        private CompositeLink SetUpPageByContent()
        {
            var header = exportParams.GetHeader();
            // With no filter, filterData stays null and the grid exports its own data.
            var filterData = exportParams.Filter == null
                ? null
                : GetFilteredDataSource();

            var document = CreateMainDataSourceDocument(header, exportParams.HeaderDetails, filterData);
            document.Margins = new Margins(50, 50, 50, 50);
            // Measured after the 50-unit margins are set, so the width compared below is what
            // actually fits on the page.
            var bounds = document.PrintingSystem.PageSettings.UsablePageSizeInPixels;

            var topLevelColumnsWidth = 0;
            var treeList = exportParams.DataSource as TreeList;
            var pivotGrid = exportParams.DataSource as PivotGridControl;
            if (gridView != null)
            {
                topLevelColumnsWidth = gridView.Columns.Where(column => column.Visible).Sum(column => column.Width);
            }
            else if (treeList != null)
            {
                topLevelColumnsWidth = treeList.Columns.Where(column => column.Visible).Sum(column => column.Width);
            }
            else if (pivotGrid != null)
            {
                // A pivot grid's width is its row-area field widths plus the current total width
                // of its data cells area.
                topLevelColumnsWidth = pivotGrid.Fields.OfType<PivotGridField>()
                    .Where(field => field.Area == PivotArea.RowArea)
                    .Sum(field => field.Width);
                IPivotGridViewInfoDataOwner viewInfoOwner = pivotGrid;
                topLevelColumnsWidth += viewInfoOwner.DataViewInfo.ViewInfo.CellsArea.TotalWidth;
            }

            // For example, visible widths 300+450+400=1150 against a usable width of 700 give
            // landscape, while 600 against 700 stays portrait.
            document.Landscape = topLevelColumnsWidth > bounds.Width;
            return document;
        }

        /// <summary>
        /// Метод выполняет экспорт всех <see cref="ExcelExportParams.Sheets"/>.
        /// </summary>
        private void ExportMultipleSheets()
        {
            // Each sheet rebinds the grid to its own data, so only a GridControl is supported
            // here.
            if (grid == null)
            {
                throw new BrarovoException("Only GridControl can be exported in multiple sheets mode");
            }

            // Holds grid updates while its data source is swapped for each sheet; EndUpdate runs
            // in finally even if the export fails.
            grid.BeginUpdate();
            try
            {
                var printingSystem = new PrintingSystem();
                var compositeLink = new CompositeLink(printingSystem);
                foreach (var header in exportParams.Sheets)
                {
                    // Each sheet takes its title, details and data from its ExcelSheetInfo instead
                    // of from Header and HeaderDetails.
                    var subLink = CreateMainDataSourceDocument(header.Caption, header.CaptionDetails, header.Data);
                    compositeLink.Links.Add(subLink);
                }

                // The handler is attached before export so every worksheet created is renamed by
                // its index.
                printingSystem.XlSheetCreated += SetSheetNames;
                // Starts each sheet's link on its own page, and the page-by-page export mode below
                // writes pages to separate worksheets.
                compositeLink.CreatePageForEachLink();

                compositeLink.ExportToXlsx(fileName, new XlsxExportOptions()
                {
                    FitToPrintedPageWidth = true,
                    ExportMode = XlsxExportMode.SingleFilePageByPage
                });
            }
            finally
            {
                grid.EndUpdate();
            }
        }

        private void SetSheetNames(object sender, XlSheetCreatedEventArgs e)
        {
            // The normalized name list is rebuilt from Sheets on every call and read at the index
            // of the sheet just created.
            e.SheetName = exportParams.GetNormalizedSheetsNames()[e.Index];
        }

        /// <summary>
        /// Uses a DataSourceReplacingLink when alternative data is given and a grid exists;
        /// otherwise the control prints its own data. The rows are the title, each detail line, the
        /// grid caption, then the printable.
        /// </summary>
        private CompositeLink CreateMainDataSourceDocument(string header, IEnumerable<string> headerDetails, object dataSource = null)
        {
            var document = dataSource != null && grid != null
                ? new DataSourceReplacingLink(new PrintingSystem(), grid, dataSource)
                : new CompositeLink(new PrintingSystem());

            AppendTextRow(document, header, HeaderTextSize);
            if (headerDetails != null)
            {
                foreach (var str in headerDetails)
                {
                    AppendTextRow(document, str, HeaderDetailsTextSize);
                }
            }

            ShowGridCaptionIfNeed(document);
            AppendPrintable(document, exportParams.DataSource);

            return document;
        }

        /// <summary>
        /// Wraps the printable control in a component link with its own PrintingSystem and appends
        /// it after any rows already added.
        /// </summary>
        private void AppendPrintable(CompositeLink compositeLink, IPrintable printable)
        {
            var links = compositeLink.Links;
            var topLevel = new PrintableComponentLink(new PrintingSystem())
            {
                Component = printable
            };
            links.Add(topLevel);
        }

        /// <summary>
        /// Добавляет текст на лист
        /// </summary>
        private void AppendTextRow(CompositeLink compositeLink, string text, int textSize)
        {
            var links = compositeLink.Links;
            var linkText = new TextLink(text, textSize);
            links.Add(linkText);
        }

        /// <summary>
        /// Hands the single finished file to ExcelHelper to open.
        /// </summary>
        private static void ShowResult(string fileName) => ExcelHelper.OpenXlsFilesWithoutExcel(new[] { fileName });

        /// <summary>
        /// Link that prints a single line of text in Tahoma at the given size.
        /// </summary>
        private sealed class TextLink : Link
        {
            private readonly string text;
            private readonly int textSize;

            public TextLink(string text, int textSize)
            {
                this.text = text;
                this.textSize = textSize;
                CreateDetailArea += CreateDetailAreaImpl;
            }

            private void CreateDetailAreaImpl(object sender, CreateAreaEventArgs e)
            {
                // The brick spans the full client width and is twice the font size tall, for
                // example 32 units for a 16-point title, with no borders.
                e.Graph.DrawBrick(new TextBrick
                {
                    Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, textSize * 2),
                    Text = text,
                    Font = new Font("Tahoma", textSize),
                    BackColor = Color.Transparent,
                    Sides = BorderSide.None,
                    HorzAlignment = HorzAlignment.Near
                });
            }
        }

        /// <summary>
        /// Rebinds the grid to alternative data only while this link's content is generated, then
        /// puts the real data back.
        /// </summary>
        private sealed class DataSourceReplacingLink : CompositeLink
        {
            [NotNull]
            private readonly GridControl grid;

            [NotNull]
            private readonly object dataSource;

            public DataSourceReplacingLink([NotNull] PrintingSystem printingSystem, [NotNull] GridControl grid,
                [NotNull] object dataSource) : base(printingSystem)
            {
                this.grid = grid;
                this.dataSource = dataSource;
            }

            public override void AddSubreport(PointF offset)
            {
                // The original source is restored in finally, so the grid keeps its own data even
                // if building throws.
                var realDataSource = grid.DataSource;
                grid.DataSource = dataSource;
                try
                {
                    base.AddSubreport(offset);
                }
                finally
                {
                    grid.DataSource = realDataSource;
                }
            }

            /// <summary>
            /// Both build entry points swap the data, so either path prints the alternative rows.
            /// </summary>
            public override void CreateDocument(bool buildPagesInBackground)
            {
                var realDataSource = grid.DataSource;
                grid.DataSource = dataSource;
                try
                {
                    base.CreateDocument(buildPagesInBackground);
                }
                finally
                {
                    grid.DataSource = realDataSource;
                }
            }
        }
    }
}
