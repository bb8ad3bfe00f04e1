/*
 * Carries one entry for a start page widget: header, details, optional header color, picture,
 * date, priority, and a list of links. Every constructor chains to the first, which stores the
 * values and adds at most one link. A link points either to a URL or to an Action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Brarovo.UI.StartPage
{
    public class StartPageInfoItem
    {
        /// <summary>
        /// The list is created once; Links hands out this same list, so callers can add more links
        /// after construction.
        /// </summary>
        readonly IList<ItemLink> links = new List<ItemLink>();

        /// <summary>
        /// A null link leaves Links empty, and priority defaults to 0.
        /// </summary>
        public StartPageInfoItem(string header, string details, ItemLink link = null,
            Color? headerColor = null, Image picture = null, DateTime? date = null, int priority = 0)
        {
            Header = header;
            HeaderColor = headerColor;
            Details = details;
            Picture = picture;
            Date = date;
            Priority = priority;
            links.Clear();
            if (link != null)
                links.Add(link);
        }

        /// <summary>
        /// A null, empty or whitespace url, for example "  ", produces no link at all, whatever
        /// linkText is.
        /// </summary>
        public StartPageInfoItem(string header, string details, string linkText, string url,
            Color? headerColor = null, Image picture = null, DateTime? date = null, int priority = 0)
            : this(header, details, string.IsNullOrWhiteSpace(url) ? null : new ItemLink(linkText, url),
                    headerColor, picture, date, priority)
        { }

        /// <summary>
        /// This overload always adds a link, even when linkAction is null, and it leaves Priority
        /// at 0.
        /// </summary>
        public StartPageInfoItem(string header, string details, string linkText, Action linkAction,
            Color? headerColor = null, Image picture = null, DateTime? date = null)
            : this(header, details, new ItemLink(linkText, linkAction), headerColor, picture, date)
        { }

        /// <summary>
        /// A news item: the link button carries its own label; no url gives no link.
        /// </summary>
        public StartPageInfoItem(string header, string details, string link, Image picture, DateTime? date, int priority, string buttonLabel)
            : this(header, details, buttonLabel, link, null, picture, date, priority)
        { }

        public IList<ItemLink> Links
        {
            get { return links; }
        }

        public string Header
        {
            get;
            set;
        }

        public Color? HeaderColor
        {
            get;
            set;
        }

        public string Details
        {
            get;
            set;
        }

        public Image Picture
        {
            get;
            set;
        }

        public DateTime? Date
        {
            get;
            set;
        }

        /// <summary>
        /// The setter is private, so the priority can only be set through a constructor.
        /// </summary>
        public int Priority
        {
            get;
            private set;
        }

        public string DateStr
        {
            // This is null when there is no date; otherwise the date is written in the short date
            // pattern of the current thread culture.
            get { return Date == null ? null : Date.Value.ToString(StartPageAppearanceConstants.DefaultDateFormat); }
        }


        /// <summary>
        /// Each constructor sets only one of Url or Action and leaves the other null; both can be
        /// set later.
        /// </summary>
        public class ItemLink
        {
            public ItemLink(string linkText, string url)
            {
                Url = url;
                Text = linkText;
            }

            public ItemLink(string linkText, Action action)
            {
                Text = linkText;
                Action = action;
            }

            public string Url
            {
                get;
                set;
            }

            public string Text
            {
                get;
                set;
            }

            public Action Action
            {
                get;
                set;
            }
        }
    }
}
