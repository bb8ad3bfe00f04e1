using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("UserActionEvent")]
    public class UserActionEvent : CloseSessionEvent
    {
        public UserActionEvent()
        {
        }
    }
}
