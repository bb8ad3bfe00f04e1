/*
 * Loads announcements from the announcement service in the background and draws them as rich text
 * inside a StartPageRichTextBlock. Init or Refresh calls UpdateAnnouncements, which starts the
 * service call; its success callback SetData filters and sorts the list, then rebuilds the whole
 * document on the block's UI thread. On the start page, trailing announcements are removed until
 * the text fits the available height, and a "show all" link opens AnnouncementsViewTab. That tab
 * hosts a second widget in full-tab mode, which shows every announcement. Saving from the editor
 * calls OnSaveAnnouncement back, which stores the announcement and reloads the list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.BackApi.Core.BackgroundTask.Extensions;
using Brarovo.Common;
using Brarovo.Data;
using static Brarovo.Data.Permission;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.UI.Common;
// using Brarovo.UI.Common.Enumerable; -- names no namespace of the client (declaring one would hide System.Linq.Enumerable from Brarovo.UI.Common)
using Brarovo.UI.CorporateNews;
using Brarovo.UI.Properties;
using ParagraphAlignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment;
using ParagraphLineSpacing = DevExpress.XtraRichEdit.API.Native.ParagraphLineSpacing;
using Document = DevExpress.XtraRichEdit.API.Native.Document;
using Table = DevExpress.XtraRichEdit.API.Native.Table;

namespace Brarovo.UI.StartPage {

	public class AnnouncementsStartPageWidget : IStartPageWidget, IOnSaveAnnouncement {
		/// <summary>
		/// The block whose RichEdit document is cleared and rebuilt on every SetData call.
		/// </summary>
		private readonly StartPageRichTextBlock startPageRichTextBlock;
		/// <summary>
		/// При <code>true</code> виджет отображается как полистраничная вкладка, а не как виджет на главном экране.
		/// </summary>
		private readonly bool fullTabMode;

		#region IStartPageWidget implementation

		public string Id => "Announcements";

		public bool IsInitialized { get; private set; }

		/// <summary>
		/// IsInitialized is set before loading, and the content appears only later, when the
		/// asynchronous service call returns.
		/// </summary>
		public void Init() {
			IsInitialized = true;
			Refresh();	}

		public void Refresh() {
			UpdateAnnouncements();
		}

		public void Close() {}

		#endregion

		public AnnouncementsStartPageWidget(StartPageRichTextBlock startPageRichTextBlock, bool fullTabMode = false) {
			this.startPageRichTextBlock = startPageRichTextBlock;
			this.fullTabMode = fullTabMode;
			startPageRichTextBlock.SetRichEditToMaximum();
		}

		public void UpdateAnnouncements() {
			GetAnnouncementsAsync();
		}

		/// <summary>
		/// Runs as the success callback of the service call; a null list leaves the current content
		/// untouched.
		/// </summary>
		public void SetData(IList<Announcement> announcementEntities) {
			if(null == announcementEntities)
				return;

			// In chain mode an announcement stays if it has no department restriction (null
			// Departments) or shares at least one department with ChainDepartments; an empty
			// Departments list matches nothing and is dropped.
			if(VisualConfiguration.INSTANCE.IsChain) {
				announcementEntities = announcementEntities.Where(ann =>
				    ann.Properties.Departments == null ||
				    ann.Properties.Departments.Intersect(MultiDepartments.Instance.ChainDepartments).Any()).ToArray();
			}
			// The order matters beyond display: truncation below removes announcements from the
			// end of this sorted list.
			var announcements = AnnouncementModel.ToModel(announcementEntities)
													.OrderBy(a => a, new AnnouncementsSortingComparer()).ToList();

			try {
				// Document building is marshalled to the block's UI thread; if the control was
				// disposed before the callback ran, the ObjectDisposedException is caught below
				// and the data is dropped.
				startPageRichTextBlock.InvokeIfNeeded(() => {
					// The control and document updates are batched, and each EndUpdate sits in a
					// finally block so it runs even if building throws.
					startPageRichTextBlock.RichEdit.BeginUpdate();
					try {
						if(fullTabMode) {
							startPageRichTextBlock.HideTitle();
							startPageRichTextBlock.MainBackColor = StartPageAppearanceConstants.AnnouncementsWidget.FullTabBackColor;
							startPageRichTextBlock.RichEdit.Options.VerticalScrollbar.Visibility = RichEditScrollbarVisibility.Auto;
						} else
							startPageRichTextBlock.Title = string.Format(CommonBackOfficeResources.AnnouncementsStartPageWidgetCaption,
								VisualConfiguration.INSTANCE.IsChain ? CompanySetup.Corporation.Name : CompanySetup.INSTANCE.CompanyName);

						startPageRichTextBlock.RichEdit.Views.SimpleView.Padding = StartPageAppearanceConstants.MainViewPadding;

						var document = startPageRichTextBlock.RichEdit.Document;
						document.BeginUpdate();
						try {
							startPageRichTextBlock.SetLinkColor(StartPageAppearanceConstants.LinkColor);
							startPageRichTextBlock.RichEdit.Options.VerticalScrollbar.Visibility = RichEditScrollbarVisibility.Auto;

							// The whole document is cleared so that repeated refreshes replace the
							// content rather than append to it.
							document.Delete(document.Range);

							// Users who may edit get 80 pixels reserved at the bottom; e.g. Height
							// 600 and RichEdit.Top 40 give 600 - 40 - 80 = 480 pixels, against 560
							// for other users.
							var numberOfPixelsForBottomAnnouncementMargin = Permission.CAN_EDIT_ANNOUNCEMENTS.IsAllowedForCurrentUser ? 80 : 0;
							var computedAvailableHeight = startPageRichTextBlock.Height
																					   - startPageRichTextBlock.RichEdit.Top
																					   - numberOfPixelsForBottomAnnouncementMargin;
							// Holds one table per shown announcement, in display order, so the
							// truncation loop can drop the last one.
							var tables = new List<Table>();
							// With nothing to show, editors get an all-caps line in the first row
							// and a prompt in the last row, while other users get only the no-news
							// text. The tables list stays empty, so no truncation happens and the
							// links are centered.
							if(announcements.IsEmpty()) {
								var tableText = CommonBackOfficeResources.AnnouncementsStartPageWidgetNoNewsToShow;
								var noAnnouncementsTable = AppendNoAnnouncementsTable();
								if(Permission.CAN_EDIT_ANNOUNCEMENTS.IsAllowedForCurrentUser) {
									var existingNewsRange = document.InsertText(noAnnouncementsTable.FirstRow.FirstCell.ContentRange.End,
											CommonBackOfficeResources.AnnouncementsStartPageWidgetNoNewsDidNotAddNews);
									document.UpdateCharacters(existingNewsRange,
										 characterProperties => characterProperties.AllCaps = true);
									tableText = CommonBackOfficeResources.AnnouncementsStartPageWidgetNoNewsButYouCanCreateSome;
								}
								document.InsertText(noAnnouncementsTable.LastRow.LastCell.ContentRange.End, tableText);
								document.UpdateCharacters(noAnnouncementsTable.Range,
																				characterProperties => characterProperties.ForeColor = StartPageAppearanceConstants.InfoTableForeColor);
								document.UpdateParagraphs(noAnnouncementsTable.Range,
																				 paragraphProperties => paragraphProperties.Alignment = ParagraphAlignment.Center);
								document.Paragraphs.Append();
							} else {
								foreach(var announcement in announcements) {
									// Each announcement gets its own one-cell table at the
									// document end, with its own background and a thick bottom
									// border.
									var table = document.Tables.Create(document.Range.End, 1, 1);
									StartPageRichTextBlock.ResetTableBorders(table);
									table.Borders.Bottom.LineStyle = TableBorderLineStyle.Thick;
									table.Borders.Bottom.LineColor = StartPageAppearanceConstants.DiagnosticsWidget.BackColor;
									table.Borders.Bottom.LineThickness =
										6f + 1; // To remove empty space between two announcements
									var cell = table.Cell(0, 0);
									// Padding is converted from pixels using the control's DPI, so
									// it stays 30 pixels at the sides and 24 on top at any
									// scaling.
									cell.LeftPadding = cell.RightPadding = Units.PixelsToDocuments(
										30, startPageRichTextBlock.RichEdit.DpiX);
									cell.TopPadding = Units.PixelsToDocuments(24, startPageRichTextBlock.RichEdit.DpiY);
									cell.BottomPadding = 0;
									cell.BackgroundColor = StartPageAppearanceConstants.AnnouncementsWidget.ContentBackColor;
									cell.PreferredWidthType = WidthType.FiftiethsOfPercent;
									cell.PreferredWidth = StartPageRichTextBlock.PercentToFiftiethOfPercent(100f);
									// A date is written only when IsDateVisible is set; the
									// paragraph inserted after it makes the RTF body start on a
									// new paragraph.
									if(announcement.IsDateVisible) {
										var dateRange = document.InsertText(cell.ContentRange.End, announcement.DateFrom.ToShortDateString());
										document.UpdateCharacters(dateRange,
											characterProperties => {
												characterProperties.ForeColor = StartPageAppearanceConstants.NewsWidget.DatesColor;
												characterProperties.FontSize = 8;
											});
										document.UpdateParagraphs(dateRange,
											paragraphProperties => {
												paragraphProperties.LineSpacingType = ParagraphLineSpacing.Multiple;
												paragraphProperties.LineSpacingMultiplier = 1.25f;
											});
										document.Paragraphs.Insert(cell.ContentRange.End);
									}
									document.InsertRtfText(cell.ContentRange.End, announcement.RtfText);
									tables.Add(table);
								}
							}
							var isAnnouncementsCountTruncated = false; // not all announcements fit into the start page
							// Only outside full-tab mode, while the last character lies below the
							// available height or has no bounds, the last announcement table is
							// removed. At least one announcement is kept even if it overflows.
							// E.g. with three tables ending at 520 pixels against a 480 limit, the
							// third is dropped and the text is measured again.
							while(!fullTabMode && IsDocumentEndInvisible(document, computedAvailableHeight) && tables.Count > 1) {
								var table = tables.Last();
								document.Tables.Remove(table);
								tables.Remove(table);
								isAnnouncementsCountTruncated = true;
							}

							// "Show all" is added only after truncation and opens the full-tab
							// view. "Add" is added only for editors; it opens an editor on a new
							// model, with this widget as the save callback.
							var itemLinks = new List<StartPageInfoItem.ItemLink>();
							if(isAnnouncementsCountTruncated)
								itemLinks.Add(new StartPageInfoItem.ItemLink(CommonBackOfficeResources.AnnouncementsStartPageWidgetShowAll,
									delegate {
										var tabPage = new AnnouncementsViewTab(startPageRichTextBlock.Title);
										TabManager.INSTANCE.AddOrSelectPage(tabPage);
									}));
							if(Permission.CAN_EDIT_ANNOUNCEMENTS.IsAllowedForCurrentUser)
								itemLinks.Add(new StartPageInfoItem.ItemLink(CommonBackOfficeResources.AnnouncementsStartPageWidgetAdd,
									delegate {
										var announcementForEditor = new AnnouncementModel();
										var announcementEditor = new AnnouncementEditor(this, announcementForEditor);
										TabManager.INSTANCE.AddOrSelectPage(announcementEditor, announcementForEditor.TabCaption,
											announcementForEditor.Id.ToString(), announcementEditor.ClosingHandler);
									}));

							if(itemLinks.Any()) {
								var itemLinksTable = document.Tables.Create(document.Range.End, 1, 1);
								StartPageRichTextBlock.ResetTableBorders(itemLinksTable);
								var cell = itemLinksTable.Cell(0, 0);
								document.Paragraphs.Insert(cell.ContentRange.End);
								startPageRichTextBlock.DisplayInlineItemLinks(cell.ContentRange.End, itemLinks);

								// The links sit to the right under announcements and are centered
								// under the no-news table.
								if(tables.Count > 0)
									itemLinksTable.TableAlignment = TableRowAlignment.Right;
								else
									itemLinksTable.TableAlignment = TableRowAlignment.Center;
							}
						} finally {
							document.EndUpdate();
						}
					} finally {
						startPageRichTextBlock.RichEdit.EndUpdate();
					}
				});
			} catch(System.ObjectDisposedException) {
			}
		}

		/// <summary>
		/// Builds a borderless two-row, one-column table at 80% width, centered, with 40 pixels
		/// above the first row and 10 above the second; the caller fills in the text.
		/// </summary>
		private Table AppendNoAnnouncementsTable() {
			var text = startPageRichTextBlock.RichEdit;
			var document = text.Document;
			var table = document.Tables.Create(document.Range.End, 2, 1);
			table.PreferredWidth = StartPageRichTextBlock.PercentToFiftiethOfPercent(80f);
			table.PreferredWidthType = WidthType.FiftiethsOfPercent;
			table.TableAlignment = TableRowAlignment.Center;
			table.FirstRow.FirstCell.TopPadding = Units.PixelsToDocuments(40, text.DpiY);
			table.LastRow.FirstCell.TopPadding = Units.PixelsToDocuments(10, text.DpiY);
			StartPageRichTextBlock.ResetTableBorders(table);
			return table;
		}

		/// <summary>
		/// Measures the bounds of the last character, the position just before the document end. An
		/// empty rectangle means it has no laid-out bounds and counts as invisible. Without
		/// maxHeight only that test applies. Otherwise the bottom edge (Y + Height) is converted
		/// from document units, 1/300 inch each, to pixels; e.g. 1500 units at 96 DPI give 480
		/// pixels.
		/// </summary>
		private bool IsDocumentEndInvisible(Document document, int? maxHeight = null) {
			var rectangle = startPageRichTextBlock.RichEdit.GetBoundsFromPosition(document.CreatePosition(document.Range.End.ToInt() - 1));
			if(rectangle == Rectangle.Empty)
				return true;

			if(null == maxHeight)
				return false;

			var heightInPixels = Units.DocumentsToPixels(rectangle.Y + rectangle.Height, startPageRichTextBlock.RichEdit.DpiY);
			return heightInPixels > maxHeight;
		}

		/// <summary>
		/// On success the result goes to SetData. A connection failure with TerminalRequired is
		/// ignored and leaves the old content. Any other exception is rethrown, and an error flag
		/// without an exception raises BrarovoException. The cast on null picks the overload that
		/// takes a deserialization context.
		/// </summary>
		private void GetAnnouncementsAsync() {
			ServiceClientFactory.AnnouncementService.GetAnnouncementsOffice()
				.CallAsync(SetData, delegate(bool err, System.Exception exc) {
					if(exc != null) {
						var brarovoServiceConnectionException = exc as BrarovoServiceConnectionException;
						if(brarovoServiceConnectionException != null) {
							var exception = brarovoServiceConnectionException;
							if(exception.Result == ConnectionResult.TerminalRequired) {
								return;
							}
						}
						throw exc;
					}
					if(err) {
						throw new BrarovoException("Unknown server call error");
					}
				}, (IDeserializationContext)null);
		}

		/// <summary>
		/// Saves one announcement and returns the result to the editor. Only on success, a
		/// background task on the parent control reloads the list with UI cancellation disabled; an
		/// ObjectDisposedException from a closed widget is ignored.
		/// </summary>
		public bool OnSaveAnnouncement(AnnouncementModel announcement) {
			var result = new AnnouncementsRepository().SaveAnnouncements(new [] { announcement });
			if(result)
				startPageRichTextBlock.Parent.StartBackgroundTask(context => {
					try {
						context.DisableUiCancellation();
						UpdateAnnouncements();
					} catch(System.ObjectDisposedException) {
					}
				});
			return result;
		}
	}

	/// <summary>
	/// A separate widget instance runs here in full-tab mode: no title, its own back color, an
	/// automatic scrollbar and no truncation.
	/// </summary>
	class AnnouncementsViewTab : BaseTabPage {
		private AnnouncementsStartPageWidget widget;

		public AnnouncementsViewTab(string baseTabName) : base(baseTabName) {}

		/// <summary>
		/// The widget is assigned here, so LoadData depends on CreateControl having run first.
		/// </summary>
		public override System.Windows.Forms.UserControl CreateControl() {
			var richTextBlock = new StartPageRichTextBlock();
			widget = new AnnouncementsStartPageWidget(richTextBlock, true);

			return richTextBlock;
		}

		public override string GetTabPageId() {
			return "AnnouncementsViewTab";
		}

		/// <summary>
		/// Each load reloads the announcements in a background task on the hosting control.
		/// </summary>
		public override bool LoadData(UserControl control) {
			control.StartBackgroundTask(contex =>
				widget.UpdateAnnouncements()
				);
			return true;
		}
	}
}
