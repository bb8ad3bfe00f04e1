using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface ICsvProductRecord
    {
        Container CsvContainer { get; set; }
        decimal CsvCurrentAmount { get; set; }
        Product CsvProduct { get; set; }
        decimal CsvPlanAmount { get; set; }
    }
}
