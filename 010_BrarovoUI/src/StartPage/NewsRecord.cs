/*
 * Immutable holder for one feed item, with every property set once by the constructor. NewsManager
 * passes a null Link for missing or relative links and priority 0 when none is given.
 */
using System;

namespace Brarovo.UI.StartPage
{
	public class NewsRecord
	{
		public NewsRecord(string title, Uri link, DateTime date, string description, string imageLink, int priority, string buttonLabel)
		{
			Title = title;
			Link = link;
			Date = date;
			Description = description;
			ImageLink = imageLink;
			Priority = priority;
			ButtonLabel = buttonLabel;
		}

		public string Title { get; }

		public Uri Link { get; }

		public DateTime Date { get; }

		public string Description { get; }

		public string ImageLink { get; }

		public int Priority { get; }

		public string ButtonLabel { get; }
	}
}
