using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DateInterval")]
    public class DateInterval
    {
        private DateTime? to;

        private DateTime? from;

        private DateTime dateTo;

        private DateTime dateFrom;

        public DateInterval()
        {
        }

        public DateInterval(object arg0, object arg1)
        {
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public DateTime? From
        {
            get { return from; }
            set { from = value; }
        }

        public bool InInterval(object arg0)
        {
            return default(bool);
        }

        public DateTime? To
        {
            get { return to; }
            set { to = value; }
        }
    }
}
