using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("UserActionEvent")]
    /// <summary>An event of a user's action in a cash session (a session's close is one).</summary>
    public class UserActionEvent
    {
        private CafeSessionProperties session;

        public UserActionEvent()
        {
        }

        public CafeSessionProperties Session
        {
            get { return session; }
            set { session = value; }
        }
    }
}
