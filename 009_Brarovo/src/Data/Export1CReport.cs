using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The report of the export to 1C: a row per document of the period, with the columns the
    /// 1C mapping names.
    /// </summary>
    [DataClass("Export1CReport")]
    public class Export1CReport : BrarovoReport
    {
        public Export1CReport()
        {
        }
    }
}
