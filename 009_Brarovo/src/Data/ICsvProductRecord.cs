using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface ICsvProductRecord
    {
        Container CsvContainer { get; set; }
        decimal CsvCurrentAmount { get; set; }
    }
}
