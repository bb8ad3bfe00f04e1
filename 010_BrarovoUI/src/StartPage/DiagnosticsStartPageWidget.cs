/*
 * Runs the store diagnostics asynchronously and renders what they report into the start page's
 * rich-edit document. Refresh starts a StoreCommonDiagnostics run with two callbacks. The result
 * handler turns each flagged condition into a StartPageInfoItem with a header, details, a picture
 * and optional action links. The error handler logs a failure and builds a single error item. Both
 * hand their list to ShowItems, which clears the document and rebuilds it: a centered "everything
 * OK" table when the list is empty, otherwise one image table per item. Some links re-enter the
 * widget, such as clearing modifiers, which calls Refresh again on success.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Resources = Brarovo.GuiCommon.Properties.Resources;
using Brarovo.UI.StartupDiagnostics;
using Table = DevExpress.XtraRichEdit.API.Native.Table;

namespace Brarovo.UI.StartPage
{
    /// <summary>
    /// Start-page widget whose only state is the rich text block it draws into and the
    /// IsInitialized flag.
    /// </summary>
    public class DiagnosticsStartPageWidget : IStartPageWidget
    {
        /// <summary>
        /// Padding constants are in pixels and are turned into document units with
        /// Units.PixelsToDocuments against the control's DpiX or DpiY. Some of them are also reused
        /// for unrelated item-table paddings and the link padding width further down.
        /// </summary>
        private const int InfoTableLeftPadding = 30;
        private const int InfoTableTopPadding = 30;
        private const int InfoTableFirstRowTopPadding = 10;
        private const int InfoTableFirstRowBottomPadding = 20;
        private const int InfoTableLastRowTopPadding = 0;
        /// <summary>
        /// Every document edit, thread hop and dialog owner in this class goes through this block
        /// and its RichEdit control.
        /// </summary>
        private readonly StartPageRichTextBlock startPageRichTextBlock;

        public DiagnosticsStartPageWidget(StartPageRichTextBlock startPageRichTextBlock)
        {
            this.startPageRichTextBlock = startPageRichTextBlock;
            // Called once at construction, before any content has been rendered.
            startPageRichTextBlock.SetRichEditToMaximum();
        }

        /// <summary>
        /// Fixed identifier for this widget.
        /// </summary>
        public string Id { get { return "Diagnostics"; } }
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// The flag is set before the first Refresh. Refresh itself does not check it, so calling
        /// Refresh before Init still renders.
        /// </summary>
        public void Init()
        {
            IsInitialized = true;
            Refresh();
        }

        /// <summary>
        /// Each call creates a new diagnostics object and returns at once; the document changes
        /// only when a callback runs. Overlapping refreshes each end in ShowItems, which wipes the
        /// whole document, so the last callback to render wins.
        /// </summary>
        public void Refresh()
        {
            var diagnostics = new StoreCommonDiagnostics();
            diagnostics.ProcessDiagnosticsAsync(DiagnosticsResultHandler, DiagnosticsErrorHandler);
        }

        /// <summary>
        /// The order of the Add calls below is the on-screen order: watchdog results first, then
        /// flag-driven action items, then the attendance counters, then the period and user-data
        /// messages.
        /// </summary>
        private void DiagnosticsResultHandler(StoreCommonDiagnosticsResult diagnosticsResult)
        {
            // Shared empty string passed as the first argument of every message-only item
            // (watchdog, period and user-data). In ShowItems an empty Header is replaced with a
            // default system-diagnostics caption.
            var detailsEmpty = string.Empty;

            // Computed once for WARNING and used only by the period and user-data items. With
            // WARNING this gives NormalColor and the warning picture.
            var headerColor = GetItemHeaderColor(ProblemSeverity.WARNING);
            var image = GetItemPicture(ProblemSeverity.WARNING);

            var items = new List<StartPageInfoItem>();

            foreach (var checkResult in diagnosticsResult.WatchDogCheckResults)
            {
                // Colour and picture follow each result's own severity; for example, ERROR yields
                // ErrorColor and the error picture. No link and no date are attached.
                items.Add(new StartPageInfoItem(detailsEmpty, checkResult.Message, default(StartPageInfoItem.ItemLink), GetItemHeaderColor(checkResult.Severity), GetItemPicture(checkResult.Severity), default(DateTime?)));
            }

            // Each flag adds one action item with one link. AddActionInfoItem always gives it
            // NormalColor and the warning picture.
            if (diagnosticsResult.ShowCafeSetupPrepayNds)
            {
                AddActionInfoItem(items,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetCalculatedPrepayTaxCategoryCaption,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetCalculatedPrepayTaxCategoryText,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetInDetail,
                    () => HelpHelper.ShowHelp(247));
            }

            if (diagnosticsResult.ShowSalesDocumentsGroup)
            {
                AddActionInfoItem(items,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetShowSalesDocumentsGroupCaption,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetShowSalesDocumentsGroupText,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenSalesDocumentsLink,
                    StoreCommonDiagnosticsForm.OpenSalesDocuments);
            }

            if (diagnosticsResult.ShowWriteoffDocumentsGroup)
            {
                AddActionInfoItem(items,
                    CommonBackOfficeResources.WriteoffDocumentsGroupCaption,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetWriteoffDocumentsGroupText,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenWriteoffDocuments,
                    StoreCommonDiagnosticsForm.OpenWriteoffDocuments);
            }

            // Both this and the next item open the store balances report; they differ only in the
            // boolean passed to it, true here and false below.
            if (diagnosticsResult.ShowNegativeBalancesGroup)
            {
                AddActionInfoItem(items,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetNegativeBalancesGroupCaption,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetNegativeBalancesGroupDetails,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenStoreBalancesReport,
                    () => StoreCommonDiagnosticsForm.OpenStoreBalancesReport(true));
            }

            if (diagnosticsResult.StoreBalanceLessThanMin)
            {
                AddActionInfoItem(items,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetStoreBalanceGroupCaption,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetStoreBalanceGroupText,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenStoreBalancesReport,
                    () => StoreCommonDiagnosticsForm.OpenStoreBalancesReport(false));
            }

            // Built by hand rather than through AddActionInfoItem because it can carry two links.
            if (diagnosticsResult.ShowExportSaledModifierGroup)
            {
                var item = new StartPageInfoItem(
                    header: CommonBackOfficeResources.DiagnosticsStartPageWidgetExportSaledModifiersGroupCaption,
                    details: CommonBackOfficeResources.DiagnosticsStartPageWidgetExportSaledModifiersGroupText,
                    headerColor: StartPageAppearanceConstants.DiagnosticsWidget.NormalColor,
                    picture: CommonBackOfficeResources.startpage_diag_warning);
                // The ignore link is always added.
                item.Links.Add(new StartPageInfoItem.ItemLink(
                    linkText: CommonBackOfficeResources.DiagnosticsStartPageWidgetIgnoreSaledModifiers,
                    action: StoreCommonDiagnosticsForm.IgnoreExportSaledModifiersWarning));
                // The clear link is offered only when replication is not configured. Its action
                // runs ClearSaledModifiers in this class.
                if (!CompanySetup.IsReplicationConfigured)
                {
                    item.Links.Add(new StartPageInfoItem.ItemLink(
                        linkText: CommonBackOfficeResources.DiagnosticsStartPageWidgetClearSaledModifiers,
                        action: ClearSaledModifiers));
                }
                items.Add(item);
            }

            if (diagnosticsResult.ShowMedicalAnalysis)
            {
                AddActionInfoItem(items,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetMedicalAnalysisGroupCaption,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetMedicalAnalysisGroupText,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenMedicalAnalysis,
                    StoreCommonDiagnosticsForm.OpenMedicalAnalysis);
            }

            // The same local is reused for both attendance counts. An item appears only for a
            // positive count, and the count fills the resource's format placeholder: a count of 3
            // is formatted into the text as 3. Zero or negative counts add nothing.
            var counter = diagnosticsResult.CountNotDeletedEmployeesAttendance;
            if (counter > 0)
            {
                AddActionInfoItem(items,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetNotDeletedEmployeesAttendanceGroupCaption,
                    string.Format(CommonBackOfficeResources.DiagnosticsStartPageWidgetNotDeletedEmployeesAttendanceGroupText, counter),
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenAttendancesNotShowDeletedEmployees,
                    StoreCommonDiagnosticsForm.OpenAttendanceNotShowDeletedEmployees);
            }

            counter = diagnosticsResult.CountDeletedEmployeesAttendance;
            if (counter > 0)
            {
                AddActionInfoItem(items,
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetDeletedEmployeesAttendanceGroupCaption,
                    string.Format(CommonBackOfficeResources.DiagnosticsStartPageWidgetDeletedEmployeesAttendanceGroupText, counter),
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenAttendancesShowDeletedEmployees,
                    StoreCommonDiagnosticsForm.OpenAttendanceShowDeletedEmployees);
            }

            // Null or empty messages are skipped; otherwise the message becomes a link-free item
            // using the WARNING colour and picture computed above.
            if (!string.IsNullOrEmpty(diagnosticsResult.PeriodCheckMessage))
            {
                items.Add(new StartPageInfoItem(detailsEmpty, diagnosticsResult.PeriodCheckMessage, default(StartPageInfoItem.ItemLink), headerColor, image, default(DateTime?)));
            }

            if (!string.IsNullOrEmpty(diagnosticsResult.UserDataCheckMessage))
            {
                items.Add(new StartPageInfoItem(detailsEmpty, diagnosticsResult.UserDataCheckMessage, default(StartPageInfoItem.ItemLink), headerColor, image, default(DateTime?)));
            }

            // Called even with an empty list, which is what produces the "everything OK" view.
            ShowItems(items);
        }

        /// <summary>
        /// Only a non-null exception changes anything. With a null exception, nothing is logged and
        /// the document keeps its previous content.
        /// </summary>
        private void DiagnosticsErrorHandler(bool error, Exception exception)
        {
            if (exception != null)
            {
                // The exception is logged before the view is replaced, so the log keeps it even if
                // rendering later fails.
                LogFactory.Instance.GetLogger<DiagnosticsStartPageWidget>().Error(Resources.SystemDiagnosticsError, exception);

                var problemSeverity = ProblemSeverity.ERROR;
                // A single ERROR item replaces all content. Its link opens the exception form
                // owned by the rich text block and shows the exception message.
                var items = new List<StartPageInfoItem>
                {
                    new StartPageInfoItem(
                        Resources.SystemDiagnosticsError,
                        string.Empty,
                        CommonBackOfficeResources.DiagnosticsStartPageWidgetInDetail,
                        () => GuiExceptionHandler.ShowExceptionForm(exception, startPageRichTextBlock, exception.Message, true),
                        GetItemHeaderColor(problemSeverity),
                        GetItemPicture(problemSeverity)
                    )
                };
                ShowItems(items);
            }
        }

        /// <summary>
        /// Rebuilds the whole document from the list. The work runs through InvokeIfNeeded and sits
        /// inside nested BeginUpdate/EndUpdate pairs on the control and the document. The finally
        /// blocks end both updates even if building throws partway.
        /// </summary>
        private void ShowItems(List<StartPageInfoItem> items)
        {
            try
            {
                // An ObjectDisposedException raised here is caught and ignored, so rendering into
                // a disposed control does nothing.
                startPageRichTextBlock.RichEdit.InvokeIfNeeded(
                    () =>
                    {
                        startPageRichTextBlock.RichEdit.BeginUpdate();
                        try
                        {
                            var document = startPageRichTextBlock.RichEdit.Document;
                            document.BeginUpdate();
                            try
                            {
                                // View padding, link colour and scrollbar are re-applied on every
                                // rebuild, together with deleting the full range.
                                startPageRichTextBlock.RichEdit.Views.SimpleView.Padding = StartPageAppearanceConstants.MainViewPadding;
                                document.Delete(document.Range);
                                startPageRichTextBlock.SetLinkColor(StartPageAppearanceConstants.LinkColor);
                                startPageRichTextBlock.RichEdit.Options.VerticalScrollbar.Visibility = RichEditScrollbarVisibility.Auto;

                                // Empty list branch: the title is hidden and a two-row, one-column
                                // table shows the smile image above the result text.
                                if (items.IsEmpty())
                                {
                                    startPageRichTextBlock.TitleVisible = false;

                                    var resultTable = AppendDiagnosticsTable(CommonBackOfficeResources.startpage_diag_smile);
                                    // Every insertion targets the current end of the text cell, so
                                    // the pieces appear in call order: the heading, two paragraph
                                    // breaks that leave a blank line, then the details.
                                    var resultDocumentRange = document.InsertText(resultTable.LastRow.LastCell.ContentRange.End,
                                        CommonBackOfficeResources.DiagnosticsStartPageWidgetEverythingOk);
                                    document.UpdateParagraphs(resultDocumentRange, paragraphProperties =>
                                    {
                                        paragraphProperties.Alignment = ParagraphAlignment.Center;
                                    });
                                    document.UpdateCharacters(resultDocumentRange, characterProperties =>
                                    {
                                        // The heading is centered at size 12; the details
                                        // paragraph below is justified and keeps the default size.
                                        characterProperties.FontSize = 12;
                                        characterProperties.ForeColor = StartPageAppearanceConstants.InfoTableForeColor;
                                    });
                                    document.Paragraphs.Insert(resultTable.LastRow.LastCell.ContentRange.End);
                                    document.Paragraphs.Insert(resultTable.LastRow.LastCell.ContentRange.End);
                                    var resultDetailsDocumentRange = document.InsertText(resultTable.LastRow.LastCell.ContentRange.End,
                                        CommonBackOfficeResources.DiagnosticsStartPageWidgetEverythingOkDetails);
                                    document.UpdateParagraphs(resultDetailsDocumentRange, paragraphProperties =>
                                    {
                                        paragraphProperties.Alignment = ParagraphAlignment.Justify;
                                    });
                                    document.UpdateCharacters(resultDetailsDocumentRange, characterProperties =>
                                    {
                                        characterProperties.ForeColor = StartPageAppearanceConstants.InfoTableForeColor;
                                    });

                                    // Centers the text row within the table, which
                                    // AppendDiagnosticsTable has already centered on the page.
                                    resultTable.LastRow.TableRowAlignment = TableRowAlignment.Center;
                                    // Leaves the lambda before the caret reset further down; the
                                    // finally blocks still end both updates.
                                    return;
                                }
                                else
                                {
                                    // Non-empty branch: the title is shown and each item gets its
                                    // own table, created by the block around the item's picture.
                                    startPageRichTextBlock.TitleVisible = true;

                                    // Converted once, outside the loop. The top padding reuses the
                                    // 20-pixel constant and the bottom padding is 26 pixels, both
                                    // scaled by DpiY.
                                    int cellTopPadding = Units.PixelsToDocuments(InfoTableFirstRowBottomPadding, startPageRichTextBlock.RichEdit.DpiY);
                                    int cellBottomPadding = Units.PixelsToDocuments(26, startPageRichTextBlock.RichEdit.DpiY);

                                    foreach (var item in items)
                                    {
                                        var table = startPageRichTextBlock.AppendTableWithImage(item.Picture);

                                        // Every cell gets a white background and the same vertical
                                        // padding.
                                        table.ForEachCell((cell, i, j) =>
                                        {
                                            cell.BackgroundColor = Color.White;
                                            cell.TopPadding = cellTopPadding;
                                            cell.BottomPadding = cellBottomPadding;
                                        });

                                        // A 7-point bottom border and a 12-point right border are
                                        // drawn in the widget background colours.
                                        table.Borders.Bottom.LineStyle = TableBorderLineStyle.Thick;
                                        table.Borders.Bottom.LineColor = StartPageAppearanceConstants.DiagnosticsWidget.BackColor;
                                        table.Borders.Bottom.LineThickness = 7f;
                                        table.Borders.Right.LineStyle = TableBorderLineStyle.Thick;
                                        table.Borders.Right.LineColor = StartPageAppearanceConstants.NewsWidget.BackColor;
                                        table.Borders.Right.LineThickness = 12f;

                                        // The image cell gets 28 pixels on the left. The text cell
                                        // gets 20 pixels on the left, from the reused constant,
                                        // and 34 pixels on the right, all scaled by DpiX.
                                        table.FirstRow.FirstCell.LeftPadding = Units.PixelsToDocuments(28, startPageRichTextBlock.RichEdit.DpiX);

                                        table.FirstRow.LastCell.LeftPadding = Units.PixelsToDocuments(InfoTableFirstRowBottomPadding, startPageRichTextBlock.RichEdit.DpiX);
                                        table.FirstRow.LastCell.RightPadding = Units.PixelsToDocuments(34, startPageRichTextBlock.RichEdit.DpiX);

                                        // A null or empty header falls back to the default
                                        // caption. This is the case for the watchdog, period and
                                        // user-data items.
                                        var headerDocumentRange = document.InsertText(table.FirstRow.LastCell.ContentRange.End,
                                            string.IsNullOrEmpty(item.Header) ? CommonBackOfficeResources.DiagnosticsStartPageWidgetSystemDiagnosticsMessage : item.Header);
                                        // HeaderColor is nullable and is copied to a local for the
                                        // lambda. When it is null, the header keeps the document's
                                        // default colour.
                                        var infoItemHeaderColor = item.HeaderColor;
                                        document.UpdateCharacters(headerDocumentRange, characterProperties =>
                                        {
                                            characterProperties.FontName = "Calibri";
                                            characterProperties.FontSize = 16;
                                            if (infoItemHeaderColor.HasValue)
                                            {
                                                characterProperties.ForeColor = infoItemHeaderColor.Value;
                                            }
                                        });
                                        // Text cell layout in insertion order: the header, a
                                        // filler image, a blank line, the justified details at
                                        // size 12, and optionally links after another blank line.
                                        document.Images.Insert(table.FirstRow.LastCell.ContentRange.End, StartPageAppearanceConstants.DiagnosticsWidget.FillerImage);
                                        document.Paragraphs.Insert(table.FirstRow.LastCell.ContentRange.End);
                                        document.Paragraphs.Insert(table.FirstRow.LastCell.ContentRange.End);
                                        var detailsDocumentRange = document.InsertText(table.FirstRow.LastCell.ContentRange.End, item.Details);
                                        document.UpdateParagraphs(detailsDocumentRange, paragraphProperties =>
                                        {
                                            paragraphProperties.Alignment = ParagraphAlignment.Justify;
                                        });
                                        document.UpdateCharacters(detailsDocumentRange, characterProperties =>
                                        {
                                            characterProperties.ForeColor = StartPageAppearanceConstants.DiagnosticsWidget.ItemDetailsFontColor;
                                            characterProperties.FontSize = 12;
                                        });

                                        if (item.Links.Any())
                                        {
                                            document.Paragraphs.Insert(table.FirstRow.LastCell.ContentRange.End);
                                            document.Paragraphs.Insert(table.FirstRow.LastCell.ContentRange.End);
                                            // Each link text is padded in place before display. A
                                            // text of even length is passed 10 (the reused
                                            // constant) and an odd one 11; for example, "Open" (4
                                            // characters) gets 10 and "Close" (5) gets 11. Since
                                            // the padding changes the item's own text, each list
                                            // is meant to be rendered once; every refresh builds a
                                            // fresh list.
                                            item.Links.ForEach(link =>
                                                                {
                                                                    if (link.Text != null)
                                                                    {
                                                                        link.Text = link.Text.PadBoth(link.Text.Length % 2 == 0 ? InfoTableFirstRowTopPadding : 11);
                                                                    }
                                                                }
                                                );
                                            startPageRichTextBlock.DisplayInlineItemLinks(table.FirstRow.LastCell.ContentRange.End, item.Links);
                                        }

                                        // A 100% preferred width, expressed in fiftieths of a
                                        // percent, lets the text cell take the width that the
                                        // image cell leaves.
                                        table.FirstRow.LastCell.PreferredWidth = StartPageRichTextBlock.PercentToFiftiethOfPercent(100f);
                                        table.FirstRow.LastCell.PreferredWidthType = WidthType.FiftiethsOfPercent;
                                    }
                                }

                                // Moves the caret to the start and scrolls there, so the rebuilt
                                // view opens at the top.
                                document.CaretPosition = document.Range.Start;
                                startPageRichTextBlock.RichEdit.ScrollToCaret();
                            }
                            finally
                            {
                                document.EndUpdate();
                            }
                        }
                        finally
                        {
                            startPageRichTextBlock.RichEdit.EndUpdate();
                        }
                    });
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Appends a two-row, one-column table at the end of the document and puts the image in the
        /// first row. Callers write their text into the last row's cell.
        /// </summary>
        private Table AppendDiagnosticsTable(Image image)
        {
            var document = startPageRichTextBlock.RichEdit.Document;
            var table = document.Tables.Create(document.Range.End, 2, 1);

            // Both rows are set to a white background.
            table.FirstRow.FirstCell.BackgroundColor = table.LastRow.LastCell.BackgroundColor = Color.White;

            table.TableAlignment = TableRowAlignment.Center;

            // Borders are reset through the block before any padding is set.
            StartPageRichTextBlock.ResetTableBorders(table);

            table.LastRow.LastCell.PreferredWidth = StartPageRichTextBlock.PercentToFiftiethOfPercent(100f);
            table.LastRow.LastCell.PreferredWidthType = WidthType.FiftiethsOfPercent;

            // Outer padding is 30 pixels on each side horizontally (DpiX) and vertically (DpiY).
            table.LeftPadding = table.RightPadding = Units.PixelsToDocuments(InfoTableLeftPadding, startPageRichTextBlock.RichEdit.DpiX);
            table.TopPadding = table.BottomPadding = Units.PixelsToDocuments(InfoTableTopPadding, startPageRichTextBlock.RichEdit.DpiY);

            // The image row gets 10 pixels above and 20 below; the text row gets no top padding.
            table.FirstRow.FirstCell.TopPadding = Units.PixelsToDocuments(InfoTableFirstRowTopPadding, startPageRichTextBlock.RichEdit.DpiY);
            table.FirstRow.FirstCell.BottomPadding = Units.PixelsToDocuments(InfoTableFirstRowBottomPadding, startPageRichTextBlock.RichEdit.DpiY);

            table.LastRow.FirstCell.TopPadding = Units.PixelsToDocuments(InfoTableLastRowTopPadding, startPageRichTextBlock.RichEdit.DpiY);

            // The empty paragraph goes in first, so the image lands in its own paragraph after a
            // blank line. That paragraph is then centered.
            document.Paragraphs.Insert(table.FirstRow.FirstCell.ContentRange.End);
            var imgRange = document.InsertImage(table.FirstRow.FirstCell.ContentRange.End, image);
            document.UpdateParagraphs(imgRange.Range, paragraphProperties =>
            {
                paragraphProperties.Alignment = ParagraphAlignment.Center;
            });
            return table;
        }

        /// <summary>
        /// Nothing to release: the widget keeps no resources of its own beyond the block reference.
        /// </summary>
        public void Close()
        {
            return;
        }

        /// <summary>
        /// Picks the picture by priority thresholds, checked from low to high: up to NORMAL gives
        /// normal, up to WARNING gives warning, up to ERROR gives error, and anything higher gives
        /// fatal. A severity whose priority falls between WARNING and ERROR gets the error picture.
        /// </summary>
        private Image GetItemPicture(ProblemSeverity severity)
        {
            Image picture;
            if (severity.Priority <= ProblemSeverity.NORMAL.Priority)
                picture = CommonBackOfficeResources.startpage_diag_normal;
            else if (severity.Priority <= ProblemSeverity.WARNING.Priority)
                picture = CommonBackOfficeResources.startpage_diag_warning;
            else if (severity.Priority <= ProblemSeverity.ERROR.Priority)
                picture = CommonBackOfficeResources.startpage_diag_error;
            else
                picture = CommonBackOfficeResources.startpage_diag_fatal;
            return picture;
        }

        /// <summary>
        /// Unlike the picture, the colour is chosen by comparing severities rather than priorities.
        /// Only NORMAL and WARNING get NormalColor; ERROR and every other severity get ErrorColor.
        /// </summary>
        private Color GetItemHeaderColor(ProblemSeverity severity)
        {
            return severity != ProblemSeverity.NORMAL && severity != ProblemSeverity.WARNING ? StartPageAppearanceConstants.DiagnosticsWidget.ErrorColor : StartPageAppearanceConstants.DiagnosticsWidget.NormalColor;
        }

        /// <summary>
        /// Runs the service call through AsyncCallHelper bound to the block. On failure it shows an
        /// error, clears Config.ModificatorsIsProcessed and saves the config. On success it calls
        /// Refresh, so the document is rebuilt from fresh diagnostics.
        /// </summary>
        private void ClearSaledModifiers()
        {
            var setModificatorsUnSaleableCall = ServiceClientFactory.ProductsService.SetModificatorsUnSaleableByChangeDocuments();
            var callHelper = new AsyncCallHelper(startPageRichTextBlock);
            if (!callHelper.Call(setModificatorsUnSaleableCall))
            {
                GuiUtil.ShowErrorMessage(startPageRichTextBlock, CommonBackOfficeResources.DiagnosticsModifierProcessErrorMessage);
                Config.ModificatorsIsProcessed = false;
                Config.Save();
            }
            else
            {
                Refresh();
            }
        }

        /// <summary>
        /// Adds an item with exactly one link whose action runs the given delegate. It always uses
        /// NormalColor and the warning picture, whatever the underlying condition.
        /// </summary>
        private void AddActionInfoItem(ICollection<StartPageInfoItem> items, string headerText, string details, string linkText, Action action)
        {
            items.Add(new StartPageInfoItem(headerText, details, linkText, action,
                headerColor: StartPageAppearanceConstants.DiagnosticsWidget.NormalColor,
                picture: CommonBackOfficeResources.startpage_diag_warning));
        }
    }
}
