using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CafeSessionOperationalDayAdjustmentSetup")]
    public class CafeSessionOperationalDayAdjustmentSetup
    {
        public CafeSessionOperationalDayAdjustmentSetup()
        {
        }
    }
}
