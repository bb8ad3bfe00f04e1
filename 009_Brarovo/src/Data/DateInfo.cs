using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DateInfo")]
    public class DateInfo
    {
        public DateInfo()
        {
        }

        public DateInfo(object arg0)
        {
            if (arg0 is DateTime date)
                DateTime = date;
        }

        /// <summary>The date the argument carries.</summary>
        public DateTime DateTime { get; set; }

        public DateTime ToDateTime()
        {
            return DateTime;
        }
    }
}
