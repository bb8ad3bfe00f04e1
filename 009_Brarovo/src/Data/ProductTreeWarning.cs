using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductTreeWarning")]
    public class ProductTreeWarning
    {
        public ProductTreeWarning()
        {
        }
    }
}
