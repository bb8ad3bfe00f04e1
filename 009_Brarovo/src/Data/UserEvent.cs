using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An event of the user-event journal: its type, time and named attributes. Attribute values
    /// travel as text; the typed readers parse it (invariant culture) and give null when the
    /// attribute is absent or does not parse.
    /// </summary>
    [DataClass("UserEvent")]
    public class UserEvent
    {
        private string eventType;

        private Guid id;

        private DateTime date;

        private List<UserEventAttribute> attributes = new List<UserEventAttribute>();

        public UserEvent()
        {
        }

        public string EventType
        {
            get { return eventType; }
            set { eventType = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public List<UserEventAttribute> Attributes
        {
            get { return attributes; }
            set { attributes = value ?? new List<UserEventAttribute>(); }
        }

        public UserEventAttribute FindAttributeByName(string name)
        {
            return attributes.FirstOrDefault(a => a.Id != null && a.Id.Name == name);
        }

        public string GetAttributeString(string name)
        {
            var attribute = FindAttributeByName(name);
            return attribute == null ? null : attribute.ValueString;
        }

        public int? GetAttributeInt(string name)
        {
            int result;
            return int.TryParse(GetAttributeString(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : (int?)null;
        }

        public decimal? GetAttributeDecimal(string name)
        {
            decimal result;
            return decimal.TryParse(GetAttributeString(name), NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : (decimal?)null;
        }

        public DateTime? GetAttributeDateTime(string name)
        {
            DateTime result;
            return DateTime.TryParse(GetAttributeString(name), CultureInfo.InvariantCulture, DateTimeStyles.None, out result) ? result : (DateTime?)null;
        }

        public bool? GetAttributeBoolean(string name)
        {
            bool result;
            return bool.TryParse(GetAttributeString(name), out result) ? result : (bool?)null;
        }

        public Guid? GetAttributeGuid(string name)
        {
            Guid result;
            return Guid.TryParse(GetAttributeString(name), out result) ? result : (Guid?)null;
        }

        /// <summary>The cached entity whose id the attribute holds, when it is of class T.</summary>
        public T GetAttributeEntity<T>(string name) where T : PersistedEntity
        {
            var entityId = GetAttributeGuid(name);
            return entityId.HasValue ? EntityManager.INSTANCE.Get(entityId.Value) as T : null;
        }

        /// <summary>Entities revision at which the server stored the event.</summary>
        public int Revision { get; set; }
    }
}
