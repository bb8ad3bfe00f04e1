using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One period of a costing card (form OP-1): its start, the cost sum, the markup, the sale price
    /// and the output of the dish.
    /// </summary>
    [DataClass("OP1AssemblyChartProperties")]
    public class OP1AssemblyChartProperties
    {
        public DateTime? DateFrom { get; set; }

        public decimal? Sum { get; set; }

        public decimal? AddPriceSum { get; set; }

        public decimal? SalePrice { get; set; }

        public decimal? ProductOut { get; set; }
    }
}
