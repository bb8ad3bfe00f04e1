using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StandardDatesXyzAnalysisInterval")]
    public class StandardDatesXyzAnalysisInterval
    {
        public StandardDatesXyzAnalysisInterval()
        {
        }
    }
}
