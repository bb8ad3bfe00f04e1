using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FiscalPeriodsXyzAnalysisInterval")]
    public class FiscalPeriodsXyzAnalysisInterval
    {
        public FiscalPeriodsXyzAnalysisInterval()
        {
        }
    }
}
