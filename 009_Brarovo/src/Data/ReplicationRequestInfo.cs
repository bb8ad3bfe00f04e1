using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A user's request to replicate a department now: who asked, when, and the comment.
    /// </summary>
    [DataClass("ReplicationRequestInfo")]
    public class ReplicationRequestInfo
    {
        private string user;

        private DateTime date;

        private string comment;

        public ReplicationRequestInfo()
        {
        }

        public string User
        {
            get { return user; }
            set { user = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
    }
}
