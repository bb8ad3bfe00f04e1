using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DiscountPeriod")]
    public class DiscountPeriod : PersistedEntity
    {
        private IEnumerable<PeriodScheduleItem> periods;

        private string nameLocal;

        private string name;

        // Защищенный конструктор только для ORM.
        protected DiscountPeriod()
        {
        }

        public DiscountPeriod(Guid id)
            : base(id)
        {
        }

        public DiscountPeriod(object arg0, object arg1)
        {
        }

        public object DeepClone(object arg0)
        {
            return default(object);
        }

        public PeriodScheduleInfo ExtractPeriodScheduleInfo()
        {
            return default(PeriodScheduleInfo);
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public IEnumerable<PeriodScheduleItem> Periods
        {
            get { return periods; }
            set { periods = value; }
        }
    }
}
