using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EventsJournalPresetTimeFilter")]
    public class EventsJournalPresetTimeFilter
    {
        private bool offest;

        public static readonly EventsJournalPresetTimeFilter CURRENT_DAY = new EventsJournalPresetTimeFilter("CURRENT_DAY");
        public static readonly EventsJournalPresetTimeFilter CURRENT_MONTH = new EventsJournalPresetTimeFilter("CURRENT_MONTH");
        public static readonly EventsJournalPresetTimeFilter CURRENT_YEAR = new EventsJournalPresetTimeFilter("CURRENT_YEAR");
        public static readonly EventsJournalPresetTimeFilter LAST_DAY = new EventsJournalPresetTimeFilter("LAST_DAY");
        public static readonly EventsJournalPresetTimeFilter LAST_MONTH = new EventsJournalPresetTimeFilter("LAST_MONTH");
        public static readonly EventsJournalPresetTimeFilter LAST_WEEK = new EventsJournalPresetTimeFilter("LAST_WEEK");
        public static readonly EventsJournalPresetTimeFilter OFFSET_MINUTES = new EventsJournalPresetTimeFilter("OFFSET_MINUTES") { Offest = true };

        private readonly string name;

        private EventsJournalPresetTimeFilter(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>Whether the filter counts back a number of minutes from now (the preset keeps them as its offset).</summary>
        public bool Offest
        {
            get { return offest; }
            set { offest = value; }
        }
    }
}
