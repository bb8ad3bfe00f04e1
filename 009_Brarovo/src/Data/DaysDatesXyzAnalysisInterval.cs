using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DaysDatesXyzAnalysisInterval")]
    public class DaysDatesXyzAnalysisInterval
    {
        public DaysDatesXyzAnalysisInterval()
        {
        }
    }
}
