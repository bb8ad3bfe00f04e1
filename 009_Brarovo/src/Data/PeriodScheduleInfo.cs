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

        private Guid id;

        public PeriodScheduleInfo()
        {
        }

        public PeriodScheduleInfo(object arg0, object arg1)
        {
        }

        public PeriodScheduleInfo(object arg0, object arg1, object arg2)
        {
        }

        public Guid Id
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
