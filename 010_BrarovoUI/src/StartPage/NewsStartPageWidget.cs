/*
 * Shows a start-page news feed inside a rich-text control, fetching news records through a news
 * manager and falling back to items stored earlier. The nested getter listens to the news manager
 * singleton. On a successful refresh it converts up to five records into info items, downloading
 * each picture, and saves them when they differ from the stored set. It then raises itemsUpdated;
 * on failure it raises UpdateError with the stored items. The widget subscribes to both events in
 * its constructor and unsubscribes in Close. It redraws the whole document on the UI thread each
 * time, as a table of circular images, dates, headers, HTML details and buttons.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Windows.Forms;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Table = DevExpress.XtraRichEdit.API.Native.Table;
#pragma warning disable 618

namespace Brarovo.UI.StartPage
{
    /// <summary>
    /// Start-page widget with the fixed id "News"; it holds no news state of its own, and every
    /// display is rebuilt from the list passed to its handlers.
    /// </summary>
    public class NewsStartPageWidget: IStartPageWidget
    {
        /// <summary>
        /// Shared comparer used by TrySaveNewsItems to decide whether freshly loaded news differs
        /// from what is already stored.
        /// </summary>
        private static readonly IEqualityComparer<BraratroNewsItem> Comparer = new BraratroNewsComparer();

        /// <summary>
        /// Компаратор для <see cref="BraratroNewsItem"/>. Даты без значения сравниваются через фиктивное значение по умолчанию.
        /// </summary>
        private sealed class BraratroNewsComparer : IEqualityComparer<BraratroNewsItem>
        {
            /// <summary>
            /// Two items are equal only when all seven compared fields match, including the picture
            /// as a Base64 string and the date as mapped by GetValueOrFakeDefault; two null
            /// references count as equal, and a single null does not.
            /// </summary>
            public bool Equals(BraratroNewsItem x, BraratroNewsItem y)
            {
                if (ReferenceEquals(x, y))
                    return true;
                if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                    return false;
                return
                    (x.Date.GetValueOrFakeDefault() == y.Date.GetValueOrFakeDefault()) &&
                    (x.Header == y.Header) &&
                    (x.Description == y.Description) &&
                    (x.DetailsUrl == y.DetailsUrl) &&
                    (x.Picture == y.Picture) &&
                    (x.Priority == y.Priority) &&
                    (x.ButtonLabel == y.ButtonLabel);
            }

            /// <summary>
            /// Date is left out of the hash, so items that differ only by date share a hash code;
            /// this still agrees with Equals, because equal items always have equal hash codes.
            /// </summary>
            public int GetHashCode(BraratroNewsItem obj) => new { obj.Header, obj.Description, obj.DetailsUrl, obj.Picture, obj.Priority, obj.ButtonLabel }.GetHashCode();
        }

        /// <summary>
        /// Logger used by the static save and image-conversion helpers of the widget itself.
        /// </summary>
        private static readonly log4net.ILog log = Brarovo.Framework.Common.ILoggingFactoryExtensions.GetLogger<NewsStartPageWidget>(Brarovo.Framework.Common.LogFactory.Instance);

        /// <summary>
        /// Bridges the news manager's events to the IStartPageNewsInfoItemsGetter events; it
        /// subscribes in its constructor, so it must be disposed to detach from the singleton.
        /// </summary>
        public class RssParsingStartPageNewsInfoItemsGetter: IStartPageNewsInfoItemsGetter, IDisposable
        {
            private static readonly ILog Log = LogFactory.Instance.GetLogger<RssParsingStartPageNewsInfoItemsGetter>();

            private const string HttpProtocol = "http";

            /// <summary>
            /// Twelve hours, used as the maximum age of cached HTTP responses for picture
            /// downloads.
            /// </summary>
            private static readonly TimeSpan CacheTime = new TimeSpan(12, 0, 0);

            /// <summary>
            /// One static client shared by every instance, so a picture fetched again within
            /// CacheTime can be served from the HTTP cache.
            /// </summary>
            private static readonly WebClient WebClient = new WebClient { CachePolicy = new HttpRequestCachePolicy(HttpCacheAgeControl.MaxAge, CacheTime) };

            /// <summary>
            /// Raised with the freshly converted items after a successful refresh; handlers receive
            /// the same list that was checked for saving.
            /// </summary>
            public event Action<IList<StartPageInfoItem>> itemsUpdated;

            /// <summary>
            /// Raised when loading fails, with the items read from storage and the exception that
            /// caused the failure.
            /// </summary>
            public event Action<IList<StartPageInfoItem>, Exception> UpdateError;

            /// <summary>
            /// Subscriptions go to a process-wide singleton, so the singleton keeps this object
            /// alive until Dispose removes them.
            /// </summary>
            public RssParsingStartPageNewsInfoItemsGetter()
            {
                NewsManager.Instance.OnRefreshed += InstanceOnOnRefreshed;
                NewsManager.Instance.OnNotLoaded += InstanceOnOnNotLoaded;
            }

            /// <summary>
            /// Removes both handlers added in the constructor; after this no further events are
            /// raised by this instance.
            /// </summary>
            public void Dispose()
            {
                NewsManager.Instance.OnRefreshed -= InstanceOnOnRefreshed;
                NewsManager.Instance.OnNotLoaded -= InstanceOnOnNotLoaded;
            }

            /// <summary>
            /// Stored news is read before the subscriber check, so the storage read happens even
            /// when nobody listens; ToInfoItems orders it by priority and date.
            /// </summary>
            private void InstanceOnOnNotLoaded(Exception e)
            {
                var storedNews = EntityManager.INSTANCE.GetAll<BraratroNewsItem>();
                if (UpdateError == null)
                    return;
                UpdateError(ToInfoItems(storedNews), e);
            }

            /// <summary>
            /// Only the first five loaded records are used, in the order the manager returns them.
            /// Conversion downloads every picture synchronously on the calling thread before
            /// anything is saved or shown.
            /// </summary>
            private void InstanceOnOnRefreshed(object sender, EventArgs e)
            {
                var newInfoItems = NewsManager.Instance.GetLoadedNews()
                                .Take(5)
                                .Select(ConvertToStartPageInfoItem).ToList();

                // Compares against everything currently stored and saves the new set
                // asynchronously only if it differs; the event below fires regardless of the save.
                TrySaveNewsItems(EntityManager.INSTANCE.GetAll<BraratroNewsItem>(), newInfoItems);
                if (itemsUpdated == null)
                    return;
                itemsUpdated(newInfoItems);
            }

            /// <summary>
            /// Starts an asynchronous refresh; the outcome arrives later through
            /// InstanceOnOnRefreshed or InstanceOnOnNotLoaded, not through a return value.
            /// </summary>
            public void GetNewsItems()
            {
                if (StringExtensions.IsNullOrWhiteSpace("https://integration.news.example/v1/news/get"))
                    return;
                NewsManager.Instance.RefreshAsync();
            }

            /// <summary>
            /// Maps a news record to a display item: the record's Title becomes the header, its
            /// Description becomes the details, and a null Link gives a null URL. A failed picture
            /// download gives a null picture.
            /// </summary>
            public static StartPageInfoItem ConvertToStartPageInfoItem(NewsRecord newsRecord)
            {
                var image = DownloadImageByLink(newsRecord.ImageLink);
                var url = (Uri) null != newsRecord.Link ? newsRecord.Link.ToString() : null;
                var date = new DateTime?(newsRecord.Date);
                var description = newsRecord.Title;
                var details = newsRecord.Description;
                var buttonLabel = newsRecord.ButtonLabel;
                var link = url;
                var image1 = image;
                var priority=newsRecord.Priority;
                return new StartPageInfoItem(description, details, buttonLabel, link, date: date, picture: image1, priority: priority);
            }

            /// <summary>
            /// Returns null for a null or empty link and for any download or decoding failure, so
            /// the caller then shows the default picture.
            /// </summary>
            private static Image DownloadImageByLink([CanBeNull] string imgLink)
            {
                try
                {
                    if (String.IsNullOrEmpty(imgLink))
                    {
                        return null;
                    }
                    // Links not starting with "http" (which includes "https") are treated as
                    // relative and prefixed with a fixed image host.
                    if (!imgLink.StartsWith(HttpProtocol))
                    {
                        imgLink = "http://www.news-images.example" + imgLink;
                    }
                    // Synchronous download through the shared cached client; the call blocks until
                    // the data arrives or an exception is thrown.
                    var dataBytes = WebClient.DownloadData(imgLink);
                    // The stream is kept open for the whole life of the image.
                    var memoryStream = new MemoryStream(dataBytes);
                    return Image.FromStream(memoryStream);
                }
                catch (Exception e)
                {
                    // Errors are logged with the final link, after any prefix was added, and
                    // swallowed.
                    Log.Error(string.Format("Cannot download image by link={0}", imgLink), e);
                    return null;
                }
            }
        }

        /// <summary>
        /// Contract the widget depends on: call GetNewsItems, then expect one of the two events to
        /// report the result.
        /// </summary>
        [PublicAPI]
        public interface IStartPageNewsInfoItemsGetter
        {
            event Action<IList<StartPageInfoItem>> itemsUpdated;

            event Action<IList<StartPageInfoItem>, Exception> UpdateError;

            void GetNewsItems();
        }

        /// <summary>
        /// Rich-edit control taken from the text block; every document change in this widget goes
        /// through it.
        /// </summary>
        private readonly RichEditControl richEditControl;
        private readonly StartPageRichTextBlock richTextBlock;
        private readonly IStartPageNewsInfoItemsGetter infoItemsGetter;

        /// <summary>
        /// Handlers are attached here and removed in Close, so a widget that is never closed stays
        /// referenced by the getter.
        /// </summary>
        public NewsStartPageWidget(StartPageRichTextBlock richTextBlock, IStartPageNewsInfoItemsGetter infoItemsGetter)
        {
            this.richTextBlock = richTextBlock;
            this.richEditControl = richTextBlock.RichEdit;
            this.infoItemsGetter = infoItemsGetter;
            // Maximises the rich-edit area inside the block before any content is drawn.
            richTextBlock.SetRichEditToMaximum();
            this.infoItemsGetter.itemsUpdated += InfoItemsGetterOnitemsUpdated;
            this.infoItemsGetter.UpdateError += InfoItemsGetterOnUpdateError;
        }

        public string Id
        {
            get
            {
                return "News";
            }
        }

        /// <summary>
        /// Set by Init as soon as the background task is started, not when news has arrived.
        /// </summary>
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Formats the localised caption resource with a fixed name argument.
        /// </summary>
        public string Caption
        {
            get
            {
                return string.Format(CommonBackOfficeResources.StartPageBraratroNews, "Talrodex");
            }
        }

        /// <summary>
        /// Runs the loading message and the refresh request in a background task; a control
        /// disposed in the meantime makes these throw ObjectDisposedException, which is ignored.
        /// </summary>
        public void Init()
        {
            richTextBlock.StartBackgroundTask((context) =>
            {
                try
                {
                    // UI cancellation is turned off for this task, so the user cannot cancel the
                    // news request.
                    context.DisableUiCancellation();
                    // The loading text is marshalled to the UI thread and replaced later when one
                    // of the getter's events redraws the document.
                    ShowNewsLoadingMessage();
                    ((IStartPageWidget)this).Refresh();
                }
                catch (ObjectDisposedException)
                {
                }
            });
            IsInitialized = true;
        }

        /// <summary>
        /// May be raised on a non-UI thread, so drawing is marshalled with InvokeIfNeeded; both the
        /// marshalling and the drawing can meet a disposed control, hence the two catches.
        /// </summary>
        private void InfoItemsGetterOnitemsUpdated(IList<StartPageInfoItem> infoItems)
        {
            try
            {
                richEditControl.InvokeIfNeeded(() =>
                                                    {
                                                        try
                                                        {
                                                            ShowInfoItems(infoItems);
                                                        }
                                                        catch (ObjectDisposedException)
                                                        {
                                                        }
                                                    });
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Draws the fallback items first; the error line is added only when an exception is
        /// supplied, so a null exception shows the stored news alone.
        /// </summary>
        private void InfoItemsGetterOnUpdateError(IList<StartPageInfoItem> infoItems, Exception exception)
        {
            richEditControl.InvokeIfNeeded(() =>
                                            {
                                                try
                                                {
                                                    ShowInfoItems(infoItems);
                                                    if (exception == null)
                                                        return;
                                                    // Appends a new paragraph after the drawn table and
                                                    // makes the error text plus the "more details" text
                                                    // one hyperlink.
                                                    Document document = richEditControl.Document;
                                                    document.Paragraphs.Append();
                                                    DocumentRange range = document.AppendText(CommonBackOfficeResources.NewsStartPageWidgetDownloadError + " " + CommonBackOfficeResources.NewsStartPageWidgetMoreDetails);
                                                    Hyperlink hyperlink1 = document.Hyperlinks.Create(range);
                                                    // Centres the appended error paragraph.
                                                    document.UpdateParagraphs(range, (Action<ParagraphProperties>)((paragraphProperties =>
                                                    {
                                                        paragraphProperties.Alignment = new ParagraphAlignment?(ParagraphAlignment.Center);
                                                    })));
                                                    // Clicking the link runs this action instead of
                                                    // navigating; it shows an error box built from the
                                                    // exception captured when the error was reported.
                                                    richTextBlock.RegisterHyperlinkAction(hyperlink1, (() =>
                                                    {
                                                        // Index 0 is the newline, so the box shows three
                                                        // lines: the error text, the exception message and
                                                        // the stack trace.
                                                        GuiUtil.ShowErrorMessage(richEditControl, string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, CommonBackOfficeResources.NewsStartPageWidgetDownloadError, exception.Message, exception.StackTrace));
                                                    }));
                                                }
                                                catch (ObjectDisposedException)
                                                {
                                                }
                                            });
        }

        /// <summary>
        /// Only asks the getter to load; the document is redrawn later by whichever event comes
        /// back.
        /// </summary>
        public void Refresh()
        {
            infoItemsGetter.GetNewsItems();
        }

        /// <summary>
        /// Converts the display items back into storable records, using the first link for both URL
        /// and button label, and saves them when they differ from the stored set.
        /// </summary>
        private static void TrySaveNewsItems(ICollection<BraratroNewsItem> storedNews, IList<StartPageInfoItem> newInfoItems)
        {
            var newsItems = newInfoItems.Select(item =>
            {
                StartPageInfoItem.ItemLink itemLink = item.Links.FirstOrDefault();
                // A missing date is stored as DateTimeUtils.MinDate and the picture as Base64, so
                // the comparison below works on strings rather than images.
                return new BraratroNewsItem
                {
                       Date = item.Date ?? DateTimeUtils.MinDate,
                       Header = item.Header,
                       Description = item.Details,
                       DetailsUrl = itemLink?.Url,
                       ButtonLabel = itemLink?.Text,
                       Picture = ConvertImageToBase64(item.Picture),
                       Priority = item.Priority
                };
            }).ToList();
            // A save happens if the counts differ or if some new item has no equal in storage. For
            // example, five stored and five new items that match pairwise skip the save; four
            // stored against five new always save.
            if (storedNews.Count != newsItems.Count || newsItems.Any(cn => storedNews.All(sn => !Comparer.Equals(cn, sn))))
            {
                // The whole new set is sent by value; the success callback does nothing, and only
                // failures carrying an exception are logged.
                ServiceClientFactory.BraratroNewsService.SaveNews(newsItems.Select(cn => new ByValue<BraratroNewsItem>(cn)).ToList())
                               .CallAsync(result => { }, (error, exception) =>
                               {
                                   if (exception != null)
                                   {
                                       log.Error("Error while downloading braratro news.", exception);
                                   }
                               }, null);
            }
        }

        /// <summary>
        /// Null input gives null; any failure while encoding is logged and also gives null, so that
        /// item is stored without a picture.
        /// </summary>
        private static string ConvertImageToBase64(Image image)
        {
            if (image == null) return null;

            try
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    // Saves in the image's own RawFormat, so the Base64 keeps the format the
                    // picture was decoded from.
                    image.Save(memStream, image.RawFormat);
                    return Convert.ToBase64String(memStream.ToArray());
                }
            }
            catch (Exception e)
            {
                log.Error("Cannot convert image.", e);
                return null;
            }
        }

        /// <summary>
        /// Inverse of ConvertImageToBase64; a null or empty string gives no picture, while
        /// malformed Base64 or image data is not caught here.
        /// </summary>
        private static Image ConvertBase64ToImage(string base64Image)
        {
            if (String.IsNullOrEmpty(base64Image)) return null;
            var bytes = Convert.FromBase64String(base64Image);
            // The stream is not disposed, because GDI+ reads from it for as long as the image is
            // in use.
            var stream = new MemoryStream(bytes);
            return Image.FromStream(stream);
        }

        private static IList<StartPageInfoItem> ToInfoItems(IEnumerable<BraratroNewsItem> braratroNewsItems)
        {
            // Missing dates become DateTime.MinValue, so undated items sort last within their
            // priority; the order is highest priority first, then newest first.
            return braratroNewsItems.Select(item => new StartPageInfoItem(item.Header,
                                                                       item.Description,
                                                                       link: item.DetailsUrl,
                                                                       picture: ConvertBase64ToImage(item.Picture),
                                                                       date: item.Date ?? DateTime.MinValue,
                                                                       priority: item.Priority,
                                                                       buttonLabel: item.ButtonLabel))
                                 .OrderByDescending(i => i.Priority)
                                 .ThenByDescending(i => i.Date)
                                 .ToList();
        }

        /// <summary>
        /// Applied on every redraw so that the back colour, padding and scrollbar are in place
        /// before content is added.
        /// </summary>
        private void SetDefaultSettings()
        {
            richEditControl.ActiveView.BackColor = StartPageAppearanceConstants.NewsWidget.BackColor;
            richEditControl.Views.SimpleView.Padding = StartPageAppearanceConstants.MainViewPadding;
            richEditControl.Options.VerticalScrollbar.Visibility = RichEditScrollbarVisibility.Auto;
        }

        /// <summary>
        /// Replaces the whole document with the loading text on the UI thread and ignores a control
        /// that is already disposed.
        /// </summary>
        private void ShowNewsLoadingMessage()
        {
            richEditControl.InvokeIfNeeded(() =>
                                                {
                                                    try
                                                    {
                                                        SetDefaultSettings();
                                                        Document document = richEditControl.Document;
                                                        // The document is cleared first, so repeated calls
                                                        // never stack several loading lines.
                                                        document.Delete(document.Range);
                                                        document.InsertText(document.Range.End, CommonBackOfficeResources.NewsStartPageWidgetLoading);
                                                    }
                                                    catch (ObjectDisposedException)
                                                    {
                                                    }
                                                });
        }

        /// <summary>
        /// Redraws the document from scratch. The control and document are both held in update
        /// mode, and their EndUpdate calls sit in finally blocks, so the early return for an empty
        /// list still ends both updates.
        /// </summary>
        private void ShowInfoItems([NotNull] IList<StartPageInfoItem> infoItems)
        {
            // Must be paired with EndUpdate in the outer finally; otherwise the control would stop
            // repainting.
            richEditControl.BeginUpdate();
            try
            {
                SetDefaultSettings();
                Document document = richEditControl.Document;
                document.BeginUpdate();
                try
                {
                    // Removes previous content, whether that was the loading text, earlier news or
                    // an error line.
                    document.Delete(document.Range);

                    #region Links
                    richTextBlock.SetLinkColor(StartPageAppearanceConstants.LinkColor);
                    #endregion
                    // With no items the document stays empty, apart from the link colour set
                    // above.
                    if (infoItems.IsEmpty())
                        return;

                    #region Определение основного Table
                    // One row per item: column 0 holds the picture and column 1 holds the text
                    // block.
                    Table mainTable = document.Tables.Create(document.Range.End, infoItems.Count, 2);
                    StartPageRichTextBlock.ResetTableBorders(mainTable);
                    // The thick inside horizontal border is drawn in the widget background colour,
                    // so it shows as a seven-unit gap between news rows rather than as a line.
                    mainTable.Borders.InsideHorizontalBorder.LineStyle = TableBorderLineStyle.Thick;
                    mainTable.Borders.InsideHorizontalBorder.LineColor = StartPageAppearanceConstants.NewsWidget.BackColor;
                    mainTable.Borders.InsideHorizontalBorder.LineThickness = 7;
                    mainTable.LeftPadding = mainTable.RightPadding = 0;
                    // Pixel sizes are converted to document units with the control's DPI; 24 px is
                    // used as top padding and 26 px as bottom padding of both cells.
                    int pxVertPadding = Units.PixelsToDocuments(24, richEditControl.DpiY);
                    int pxVertMargin = Units.PixelsToDocuments(26, richEditControl.DpiY);
                    #endregion
                    #region Инициализация Table-элементов mainTable
                    for (int i = 0; i < infoItems.Count; i++)
                    {
                        StartPageInfoItem item = infoItems[i];
                        //  определение цветов и кнопки
                        var backgroundColor = ConvertPriorityToColor(item.Priority);
                        // Only the first link's URL is used for the picture and header hyperlinks.
                        var link = item.Links.Any() ? item.Links.First().Url : null;
                        #region Определение левого Cell
                        {
                            TableCell imageCell = mainTable.Cell(i, 0);
                            imageCell.BackgroundColor = backgroundColor;
                            // Items without a picture get the default resource image; both paths
                            // go through PrepareImage, which gives a circular picture.
                            Image image = PrepareImage(item.Picture ?? CommonBackOfficeResources.startpage_news_default);
                            DocumentImage documentImage = document.Images.Insert(imageCell.ContentRange.Start, image);
                            if (!String.IsNullOrWhiteSpace(link))
                            {
                                CreateHyperlink(document, documentImage.Range, link);
                            }
                            // The fixed cell width is the prepared picture width plus two pixels,
                            // so each image column fits its own picture.
                            imageCell.PreferredWidth = Units.PixelsToDocuments(image.Width + 2, richEditControl.DpiX);
                            imageCell.PreferredWidthType = WidthType.Fixed;
                            imageCell.LeftPadding = Units.PixelsToDocuments(26, richEditControl.DpiX);
                            imageCell.TopPadding = pxVertPadding;
                            imageCell.BottomPadding = pxVertMargin;
                        }
                        #endregion
                        #region Определение правого Cell
                        {
                            TableCell infoCell = mainTable.Cell(i, 1);
                            infoCell.BackgroundColor = backgroundColor;
                            infoCell.RightPadding = Units.PixelsToDocuments(28, richEditControl.DpiX);
                            infoCell.LeftPadding = Units.PixelsToDocuments(25, richEditControl.DpiX);
                            infoCell.TopPadding = pxVertPadding;
                            infoCell.BottomPadding = pxVertMargin;
                            infoCell.PreferredWidthType = WidthType.FiftiethsOfPercent;
                            // The text cell asks for 100 percent so it takes all width left over
                            // by the fixed image cell.
                            infoCell.PreferredWidth = StartPageRichTextBlock.PercentToFiftiethOfPercent(100);
                            #region Определения таблицы, в которую агрегируется информация News-а.
                            // Nested two-row table: the first row holds date, header and details,
                            // the second holds the button.
                            Table dateAndTextTable = document.Tables.Create(infoCell.ContentRange.End, 2, 1);
                            StartPageRichTextBlock.ResetTableBorders(dateAndTextTable);
                            TableCell headerDateCell = dateAndTextTable.Cell(0, 0);
                            #region Cell с датой
                            //  Контрол даты (Верхняя ячейка)
                            {
                                StartPageRichTextBlock.ResetPadding(headerDateCell);
                                headerDateCell.PreferredWidthType = WidthType.FiftiethsOfPercent;
                                headerDateCell.PreferredWidth = StartPageRichTextBlock.PercentToFiftiethOfPercent(100);
                                headerDateCell.HeightType = HeightType.Auto;
                                headerDateCell.Height = Units.PixelsToDocuments(20*6, richEditControl.DpiY);
                                // Each insertion below targets the end of the first cell, so the
                                // parts appear in order: date, paragraph break, header, paragraph
                                // break, details, paragraph break.
                                DocumentRange dateRange = document.InsertText(headerDateCell.ContentRange.End, item.DateStr);
                                document.UpdateCharacters(dateRange, characterProperties =>
                                                                                            {
                                                                                                characterProperties.ForeColor =
                                                                                                    StartPageAppearanceConstants.NewsWidget.DatesColor;
                                                                                                characterProperties.FontSize = 8;
                                                                                            });
                                // Paragraph break that separates the date from the header inserted
                                // next.
                                document.Paragraphs.Insert(headerDateCell.ContentRange.End);
                                document.UpdateParagraphs(dateRange, pp =>
                                                                            {
                                                                                pp.LineSpacingType =
                                                                                    ParagraphLineSpacing.Multiple;
                                                                                pp.LineSpacingMultiplier =
                                                                                    1.25f;
                                                                            });
                            }
                            #endregion
                            #region Cell с заголовком
                            // Заголовок (в верхней ячейке)
                            {
                                // The header is a hyperlink only when the first link's URL is not
                                // blank.
                                DocumentRange headerCell = document.InsertText(headerDateCell.ContentRange.End,
                                                                                item.Header);
                                if (!String.IsNullOrWhiteSpace(link))
                                {
                                    CreateHyperlink(document, headerCell, link);
                                }
                                document.UpdateCharacters(headerCell, cp =>
                                                                    {
                                                                        cp.ForeColor = StartPageAppearanceConstants.NewsWidget.HeaderColor;
                                                                        cp.FontSize = 16;
                                                                        cp.FontName = "Calibri";
                                                                    });
                                document.UpdateParagraphs(headerCell,
                                                            (pp =>
                                                                {
                                                                    pp.SpacingAfter = 10;
                                                                }));
                                // Paragraph break that separates the header from the details.
                                document.Paragraphs.Insert(headerDateCell.ContentRange.End);
                            }
                            #endregion
                            #region Cell с контентом новости
                            {
                                // Details are inserted as HTML, then forced to left alignment and
                                // a fixed colour, font and size.
                                DocumentRange detailsRange = document.InsertHtmlText(headerDateCell.ContentRange.End, item.Details);
                                #region Форматирование контента новости
                                document.UpdateParagraphs(detailsRange,
                                                            (pp =>
                                                            {
                                                                pp.Alignment = ParagraphAlignment.Left;
                                                            }));
                                document.UpdateCharacters(detailsRange,
                                                    (cp =>
                                                        {
                                                            cp.ForeColor = StartPageAppearanceConstants.NewsWidget.DetailsColor;
                                                            cp.FontName = "Calibri";
                                                            cp.FontSize = 12;
                                                        }));
                                #endregion
                                // Trailing paragraph break after the details.
                                document.Paragraphs.Insert(headerDateCell.ContentRange.End);
                            }
                            #endregion
                            #endregion
                            #region Ячейка с кнопкой
                            {
                                // Second row of the nested table; it holds the button only when
                                // the item has at least one link.
                                var paddingTable = dateAndTextTable.Cell(1, 0);
                                StartPageRichTextBlock.ResetPadding(paddingTable);
                                var link2 = item.Links.FirstOrDefault();
                                if(link2 != null)
                                {
                                    // An empty or whitespace button label falls back to the
                                    // localised "more details" text.
                                    var text = string.IsNullOrWhiteSpace(link2.Text) ? CommonBackOfficeResources.NewsStartPageWidgetMoreDetails : link2.Text;
                                    Table infoBtnTable = richTextBlock.CreateSquareButton(paddingTable.ContentRange.End, text);
                                    infoBtnTable.TableAlignment = TableRowAlignment.Right;
                                    // The button becomes a hyperlink only if the first link's URL
                                    // is not blank; both checks read the first link, so they
                                    // agree.
                                    if (!String.IsNullOrWhiteSpace(link))
                                    {
                                        CreateHyperlink(document, infoBtnTable.Range, link2.Url);
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                finally
                {
                    // Closes the document update begun above, even after the early return or an
                    // exception.
                    document.EndUpdate();
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (NullReferenceException e)
            {
                // A null reference while the control is disposing or disposed is ignored; in any
                // other state it is rethrown.
                if (richEditControl == null || richEditControl.Disposing || richEditControl.IsDisposed)
                    return;
                throw;
            }
            finally
            {
                richEditControl.EndUpdate();
            }
        }

        /// <summary>
        /// Only priority 1 gets the highlighted background; every other value, including 0 and
        /// negatives, gets the normal one.
        /// </summary>
        private static Color ConvertPriorityToColor(int priority)
        {
            if (priority == 1)
                return StartPageAppearanceConstants.NewsWidget.Priority.HighBackgroundColor;
            return StartPageAppearanceConstants.NewsWidget.Priority.NormalBackgroundColor;
        }

        /// <summary>
        /// Detaches from the getter but does not dispose it; disposing the getter is left to
        /// whoever created it.
        /// </summary>
        public void Close()
        {
            infoItemsGetter.itemsUpdated -= InfoItemsGetterOnitemsUpdated;
            infoItemsGetter.UpdateError -= InfoItemsGetterOnUpdateError;
        }

        /// <summary>
        /// Turns the range into a hyperlink that navigates to the given URI when clicked, unlike
        /// the error link, which runs a registered action.
        /// </summary>
        private Hyperlink CreateHyperlink(Document document, DocumentRange range, string uri)
        {
            Hyperlink hyperlink = document.CreateHyperlink(range);
            hyperlink.NavigateUri = uri;
            return hyperlink;
        }

        /// <summary>
        /// Returns a new image cropped to a circle; the input image is not disposed here, only the
        /// intermediate bitmaps are. Null gives null, and images below two pixels on a side come
        /// back after resizing only.
        /// </summary>
        public static Image PrepareImage(Image image)
        {
            if (image == null)
                return null;
            // Update image size
            var imgWidth = image.Width;
            var imgHeight = image.Height;
            // When one side exceeds 150, the shorter side is scaled to 150 while keeping the
            // aspect ratio. For example, 300x200 first becomes 150x100, and because 100 is under
            // 150 it becomes 225x150.
            if (imgWidth > 150)
            {
                imgHeight = 150 * image.Height / image.Width; // New height
                imgWidth = 150;
                if (imgHeight < 150)
                {
                    imgWidth = imgWidth * 150 / imgHeight; // New width
                    imgHeight = 150;
                }
            }
            else if (imgHeight > 150)
            {
                // Tall case: 100x300 first becomes 50x150, and because 50 is under 150 it becomes
                // 150x450. Images with both sides at or under 150 keep their size.
                imgWidth = image.Width * 150 / imgHeight; // New width
                imgHeight = 150;
                if (imgWidth < 150)
                {
                    imgHeight = imgHeight * 150 / imgWidth; // New height
                    imgWidth = 150;
                }
            }
            Bitmap resizedImage = null;
            // A new bitmap is made only when the size changed; it is remembered so it can be
            // disposed at the end.
            if (image.Width != imgWidth || image.Height != imgHeight)
            {
                image = resizedImage = new Bitmap(image, imgWidth, imgHeight); // Изменение размера
            }
            if (image.Width < 2 || image.Height < 2)
                return image;
            // Масштабируем выбранную картинку до размеров минимального квадрата, в который она может уместиться
            var minNewWidgetImageSize = Math.Min(image.Width, image.Height);
            // The square takes the shorter side, so the longer side is cropped. For 225x150 the
            // square is 150x150.
            Bitmap circledImage = new Bitmap(minNewWidgetImageSize, minNewWidgetImageSize);
            using (var graphics = StartPageRichTextBlock.GraphicsFromImage(circledImage))
            {
                // Negative offsets centre the larger image on the square; for 225x150 the offset
                // dx is (150-225)/2 = -37 with integer division.
                var dx = (circledImage.Width - image.Width) / 2;
                var dy = (circledImage.Height - image.Height) / 2;
                graphics.DrawImage(image, dx, dy);
            }
            // Рисуем круг на бэкграунде
            using (var textureBrush = new TextureBrush(circledImage, WrapMode.Clamp))
            {
                image = new Bitmap(circledImage.Width, circledImage.Height);
                using (var graphics = StartPageRichTextBlock.GraphicsFromImage(image))
                {
                    // The ellipse starts one pixel in and is three pixels smaller than the square,
                    // so a 150 square gets a 147x147 circle with a transparent margin.
                    graphics.FillEllipse(textureBrush, 1, 1, image.Width - 3, image.Height - 3);
                }
            }
            // Frees the intermediate square and any resized bitmap; only the circular bitmap is
            // returned to the caller.
            circledImage.Dispose();
            resizedImage?.Dispose();
            return image;
        }
    }
}
