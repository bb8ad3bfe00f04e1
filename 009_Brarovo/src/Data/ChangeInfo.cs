using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Who made a change and when (creation or last change of a stored item).</summary>
    [DataClass("ChangeInfo")]
    public class ChangeInfo
    {
        private User user;

        private DateTime? date;

        public ChangeInfo()
        {
        }

        public ChangeInfo(User user, DateTime? date)
        {
            this.user = user;
            this.date = date;
        }

        public User User
        {
            get { return user; }
            set { user = value; }
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }
    }
}
