using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductionOrderDocument")]
    public class ProductionOrderDocument
    {
        public ProductionOrderDocument()
        {
        }
    }
}
