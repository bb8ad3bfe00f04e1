using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("LocalTimeInterval")]
    public class LocalTimeInterval
    {
        private TimeSpan end;

        private TimeSpan begin;

        public LocalTimeInterval()
        {
        }

        public LocalTimeInterval(TimeSpan begin, TimeSpan end)
        {
            this.begin = begin;
            this.end = end;
        }

        public TimeSpan Begin
        {
            get { return begin; }
            set { begin = value; }
        }

        public TimeSpan End
        {
            get { return end; }
            set { end = value; }
        }
    }
}
