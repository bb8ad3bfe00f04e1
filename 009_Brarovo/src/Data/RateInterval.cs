using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A part of one week day, from Begin to End, in which a rate applies.
    /// </summary>
    [DataClass("RateInterval")]
    public class RateInterval
    {
        private DayTime begin;
        private DayTime end;
        private WeekDays dayOfWeek;

        public DayTime Begin
        {
            get { return begin; }
            set { begin = value; }
        }

        public DayTime End
        {
            get { return end; }
            set { end = value; }
        }

        public WeekDays DayOfWeek
        {
            get { return dayOfWeek; }
            set { dayOfWeek = value; }
        }
    }
}
