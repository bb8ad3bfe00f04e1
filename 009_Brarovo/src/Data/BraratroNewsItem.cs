using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A news item of the start page's news feed as the server keeps it, so that the last news
    /// can be shown when the feed cannot be reached: header, text, link, picture (base64),
    /// priority and the link button's label.
    /// </summary>
    [DataClass("BraratroNewsItem")]
    public class BraratroNewsItem : PersistedEntity
    {
        private DateTime? date;

        private string header;

        private string description;

        private string detailsUrl;

        private string picture;

        private int priority;

        private string buttonLabel;

        public BraratroNewsItem()
            : base(Guid.NewGuid())
        {
        }

        public BraratroNewsItem(Guid id)
            : base(id)
        {
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Header
        {
            get { return header; }
            set { header = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string DetailsUrl
        {
            get { return detailsUrl; }
            set { detailsUrl = value; }
        }

        public string Picture
        {
            get { return picture; }
            set { picture = value; }
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public string ButtonLabel
        {
            get { return buttonLabel; }
            set { buttonLabel = value; }
        }
    }
}
