using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>When and by whom an entity was changed.</summary>
    [DataClass("ModificationStamp")]
    public class ModificationStamp
    {
        private DateTime date;

        private User user;

        public ModificationStamp()
        {
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public User User
        {
            get { return user; }
            set { user = value; }
        }
    }
}
