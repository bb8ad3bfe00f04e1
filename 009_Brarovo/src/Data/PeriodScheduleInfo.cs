using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PeriodScheduleInfo")]
    public class PeriodScheduleInfo
    {
        private IEnumerable<PeriodScheduleItem> periods;

        private string name;

        private Guid? id;

        public PeriodScheduleInfo()
        {
        }

        public PeriodScheduleInfo(Guid? id, string name)
            : this(id, name, new List<PeriodScheduleItem>())
        {
        }

        public PeriodScheduleInfo(Guid? id, string name, IEnumerable<PeriodScheduleItem> periods)
        {
            this.id = id;
            this.name = name;
            this.periods = periods;
        }

        /// <summary>
        /// Two schedules are equal when id, name and the periods (begin, end, days) are the same.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as PeriodScheduleInfo;
            if (other == null || other.id != id || other.name != name)
            {
                return false;
            }
            var mine = new List<PeriodScheduleItem>(periods ?? new PeriodScheduleItem[0]);
            var theirs = new List<PeriodScheduleItem>(other.periods ?? new PeriodScheduleItem[0]);
            if (mine.Count != theirs.Count)
            {
                return false;
            }
            for (var i = 0; i < mine.Count; i++)
            {
                if (mine[i].Begin != theirs[i].Begin || mine[i].End != theirs[i].End
                    || !new HashSet<WeekDays>(mine[i].DaysOfWeek).SetEquals(theirs[i].DaysOfWeek))
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode() ^ (name ?? string.Empty).GetHashCode();
        }

        public Guid? Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public IEnumerable<PeriodScheduleItem> Periods
        {
            get { return periods; }
            set { periods = value; }
        }
    }
}
