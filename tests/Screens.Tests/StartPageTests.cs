using System;
using System.Threading;
using Brarovo.UI.CorporateNews;
using Brarovo.UI.StartPage;
using Xunit;

namespace Screens.Tests
{
	/// <summary>
	/// The start page's announcements against the server stand-in: what the office saves is what
	/// the widget lists.
	/// </summary>
	[Collection("Connected client")]
	public class StartPageTests
	{
		public StartPageTests(ConnectedClient client)
		{
		}

		private static string WaitForText(StartPageRichTextBlock block, string expected)
		{
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (!block.RichEdit.Document.Text.Contains(expected) && DateTime.UtcNow < deadline)
			{
				Thread.Sleep(100);
			}
			return block.RichEdit.Document.Text;
		}

		[Fact]
		public void AnnouncementsWidgetListsTheSavedAnnouncementsNewestFirst()
		{
			var older = new AnnouncementModel { DateFrom = DateTime.Today.AddDays(-3), RtfText = @"{\rtf1\ansi Inventory on Monday\par}" };
			var newer = new AnnouncementModel { DateFrom = DateTime.Today, RtfText = @"{\rtf1\ansi New menu from today\par}" };
			Assert.True(new AnnouncementsRepository().SaveAnnouncements(new[] { older, newer }));

			var block = new StartPageRichTextBlock();
			new AnnouncementsStartPageWidget(block, true).UpdateAnnouncements();

			var text = WaitForText(block, "Inventory on Monday");
			Assert.Contains("New menu from today", text);
			Assert.True(text.IndexOf("New menu from today", StringComparison.Ordinal) < text.IndexOf("Inventory on Monday", StringComparison.Ordinal));
			Assert.Contains(DateTime.Today.ToShortDateString(), text);
		}
	}
}
