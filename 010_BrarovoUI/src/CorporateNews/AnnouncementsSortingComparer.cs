using System.Collections.Generic;

namespace Brarovo.UI.CorporateNews
{
    /// <summary>
    /// Orders announcements newest first: the later start day comes first.
    /// </summary>
    public class AnnouncementsSortingComparer : IComparer<AnnouncementModel>
    {
        public int Compare(AnnouncementModel x, AnnouncementModel y)
        {
            return y.DateFrom.CompareTo(x.DateFrom);
        }
    }
}
