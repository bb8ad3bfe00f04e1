using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.CorporateNews
{
    /// <summary>
    /// An announcement as the start page and its editor handle it; a new one starts today with
    /// its date shown.
    /// </summary>
    public class AnnouncementModel
    {
        public AnnouncementModel()
        {
            Id = Guid.NewGuid();
            DateFrom = DateTime.Today;
            IsDateVisible = true;
            IsNew = true;
        }

        public Guid Id { get; private set; }

        public DateTime DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public bool IsDateVisible { get; set; }

        public string RtfText { get; set; }

        public HashSet<DepartmentEntity> Departments { get; set; }

        /// <summary>True until the announcement has been saved once.</summary>
        public bool IsNew { get; set; }

        /// <summary>The editor tab's caption: the announcement's start day.</summary>
        public string TabCaption => DateFrom.ToShortDateString();

        public static IEnumerable<AnnouncementModel> ToModel(IEnumerable<Announcement> announcements)
        {
            return announcements.Select(a => new AnnouncementModel
            {
                Id = a.Id,
                DateFrom = a.DateFrom,
                DateTo = a.DateTo,
                IsDateVisible = a.DateVisible,
                RtfText = a.Text,
                Departments = a.Properties?.Departments,
                IsNew = false,
            });
        }

        public Announcement ToEntity()
        {
            return new Announcement(Id)
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
                DateVisible = IsDateVisible,
                Text = RtfText,
                Properties = new AnnouncementProperties { Departments = Departments },
            };
        }
    }
}
