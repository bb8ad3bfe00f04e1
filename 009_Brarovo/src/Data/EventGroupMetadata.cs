using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EventGroupMetadata")]
    public class EventGroupMetadata
    {
        private object parent;

        private string name;

        private string id;

        private List<EventTypeMetadata> eventTypes;

        private List<object> commonAttributes;

        public EventGroupMetadata()
        {
        }

        public List<object> CommonAttributes
        {
            get { return commonAttributes; }
            set { commonAttributes = value; }
        }

        public List<EventTypeMetadata> EventTypes
        {
            get { return eventTypes; }
            set { eventTypes = value; }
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

        public object Parent
        {
            get { return parent; }
            set { parent = value; }
        }
    }
}
