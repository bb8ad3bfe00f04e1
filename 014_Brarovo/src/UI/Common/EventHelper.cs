using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// A row of the event journals: the server's event, its time, a readable description (the
    /// name of its event type) and the cell values the journal computed for it (FieldValues, filled
    /// once per load).
    /// </summary>
    public class EventHelper : IEventHelper
    {
        private static List<EventTypeMetadata> eventTypes;

        private readonly Dictionary<string, object> fieldValues = new Dictionary<string, object>();

        public EventHelper(UserEvent userEvent)
        {
            Value = userEvent;
        }

        /// <summary>
        /// Every event type the server knows, taken once from its event groups.
        /// </summary>
        public static IList<EventTypeMetadata> EventTypes
        {
            get
            {
                if (eventTypes == null)
                {
                    var groups = ServiceClientFactory.EventsService.GetUserEventGroups().CallSync() ?? new List<EventGroupMetadata>();
                    eventTypes = groups.Where(g => g.EventTypes != null).SelectMany(g => g.EventTypes).ToList();
                }
                return eventTypes;
            }
        }

        public UserEvent Value { get; }

        public DateTime EventDate => Value.Date;

        public string Description
        {
            get
            {
                var type = EventTypes.FirstOrDefault(t => t.Id == Value.EventType);
                return type != null && !string.IsNullOrEmpty(type.Name) ? type.Name : Value.EventType;
            }
        }

        public Dictionary<string, object> FieldValues => fieldValues;
    }
}
