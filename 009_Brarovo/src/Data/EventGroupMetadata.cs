using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EventGroupMetadata")]
    public class EventGroupMetadata
    {
        private EventGroupMetadata parent;

        private string name;

        private string id;

        private List<EventTypeMetadata> eventTypes = new List<EventTypeMetadata>();

        private List<EventAttributeMetadata> commonAttributes = new List<EventAttributeMetadata>();

        public EventGroupMetadata()
        {
        }

        public List<EventAttributeMetadata> CommonAttributes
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

        public EventGroupMetadata Parent
        {
            get { return parent; }
            set { parent = value; }
        }
    }
}
