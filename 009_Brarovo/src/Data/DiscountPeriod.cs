using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DiscountPeriod")]
    public class DiscountPeriod : PersistedEntity
    {
        private IList<PeriodScheduleItem> periods = new List<PeriodScheduleItem>();

        private string nameLocal;

        private string name;

        public DiscountPeriod()
        {
        }

        public DiscountPeriod(Guid id)
            : base(id)
        {
        }

        public DiscountPeriod(Guid id, LocalizableValue name)
            : base(id)
        {
            Name = name;
        }

        /// <summary>
        /// A copy of the name and the periods under the given id.
        /// </summary>
        public DiscountPeriod DeepClone(Guid id)
        {
            var clone = new DiscountPeriod(id) { name = name, nameLocal = nameLocal, Deleted = Deleted };
            foreach (var item in periods)
            {
                clone.periods.Add(new PeriodScheduleItem(item.Begin, item.End, new HashSet<WeekDays>(item.DaysOfWeek)));
            }
            return clone;
        }

        /// <summary>
        /// The id, name and periods of this schedule as a value.
        /// </summary>
        public PeriodScheduleInfo ExtractPeriodScheduleInfo()
        {
            return new PeriodScheduleInfo(Id, NameLocal, new List<PeriodScheduleItem>(periods));
        }

        /// <summary>The name; the stand-in keeps one text, so it is the local name too.</summary>
        public string Name
        {
            get { return name; }
            set { name = value; nameLocal = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public IList<PeriodScheduleItem> Periods
        {
            get { return periods; }
            set { periods = value; }
        }
    }
}
