using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductPriceMarkupOptions")]
    public class ProductPriceMarkupOptions
    {
        public ProductPriceMarkupOptions()
        {
        }

        public ProductPriceMarkupOptions(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
        }
    }
}
