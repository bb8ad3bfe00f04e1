using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TimePeakInterval")]
    public class TimePeakInterval
    {
        public TimePeakInterval()
        {
        }
    }
}
