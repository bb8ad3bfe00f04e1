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
        }
    }
}
