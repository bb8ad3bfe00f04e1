using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EventTypeMetadata")]
    public class EventTypeMetadata
    {
        private int severity;

        private string name;

        private string id;

        public EventTypeMetadata()
        {
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Severity
        {
            get { return severity; }
            set { severity = value; }
        }
    }
}
