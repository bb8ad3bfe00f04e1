using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RateSchedule")]
    public class RateSchedule
    {
        private object rates;

        public RateSchedule()
        {
        }

        public object Rates
        {
            get { return rates; }
            set { rates = value; }
        }
    }
}
