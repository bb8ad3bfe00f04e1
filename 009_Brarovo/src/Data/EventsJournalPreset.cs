using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("EventsJournalPreset")]
    public class EventsJournalPreset : PersistedEntity
    {
        private bool system;

        private int? periodFilterOffset;

        private EventsJournalPresetTimeFilter periodFilter;

        private string nameLocal;

        private LocalizableValue name;

        private bool isEventsSavingEnabled;

        private Dictionary<string, string> filters;

        private IList<string> events;

        private UserEventSeverity eventSeverity;

        private HashSet<DepartmentEntity> departments;

        // Защищенный конструктор только для ORM.
        protected EventsJournalPreset()
        {
        }

        public EventsJournalPreset(Guid id)
            : base(id)
        {
        }

        public EventsJournalPreset(Guid id, LocalizableValue name, bool system)
            : base(id)
        {
            this.name = name;
            this.system = system;
        }

        public HashSet<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public UserEventSeverity EventSeverity
        {
            get { return eventSeverity; }
            set { eventSeverity = value; }
        }

        public IList<string> Events
        {
            get { return events; }
            set { events = value; }
        }

        public Dictionary<string, string> Filters
        {
            get { return filters; }
            set { filters = value; }
        }

        public bool IsEventsSavingEnabled
        {
            get { return isEventsSavingEnabled; }
            set { isEventsSavingEnabled = value; }
        }

        public LocalizableValue Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal ?? (name == null ? null : name.ToString()); }
            set { nameLocal = value; }
        }

        public EventsJournalPresetTimeFilter PeriodFilter
        {
            get { return periodFilter; }
            set { periodFilter = value; }
        }

        public int? PeriodFilterOffset
        {
            get { return periodFilterOffset; }
            set { periodFilterOffset = value; }
        }

        public bool System
        {
            get { return system; }
            set { system = value; }
        }
    }
}
