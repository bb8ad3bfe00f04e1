using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("UserEvent")]
    public class UserEvent
    {
        private string eventType;

        public UserEvent()
        {
        }

        public string EventType
        {
            get { return eventType; }
            set { eventType = value; }
        }
    }
}
