using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RateSchedule")]
    public class RateSchedule
    {
        private ICollection<Rate> rates = new List<Rate>();

        public RateSchedule()
        {
        }

        public ICollection<Rate> Rates
        {
            get { return rates; }
            set { rates = value; }
        }
    }
}
