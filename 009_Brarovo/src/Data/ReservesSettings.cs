using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReservesSettings")]
    public class ReservesSettings
    {
        private int preparedTimeMinutes;

        private DayTime defaultReserveStart;

        public ReservesSettings()
        {
        }

        public DayTime DefaultReserveStart
        {
            get { return defaultReserveStart; }
            set { defaultReserveStart = value; }
        }

        public int PreparedTimeMinutes
        {
            get { return preparedTimeMinutes; }
            set { preparedTimeMinutes = value; }
        }
    }
}
