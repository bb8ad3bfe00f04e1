using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A corporate announcement shown on the start page: its text (RTF), the days it is shown,
    /// whether the date is printed above it, and the departments it goes to.
    /// </summary>
    [DataClass("Announcement")]
    public class Announcement
    {
        private Guid id;

        private string text;

        private DateTime dateFrom;

        private DateTime? dateTo;

        private bool dateVisible;

        private AnnouncementProperties properties = new AnnouncementProperties();

        public Announcement()
        {
        }

        public Announcement(Guid id)
        {
            this.id = id;
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime? DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public bool DateVisible
        {
            get { return dateVisible; }
            set { dateVisible = value; }
        }

        public AnnouncementProperties Properties
        {
            get { return properties; }
            set { properties = value; }
        }
    }
}
