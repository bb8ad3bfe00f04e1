using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductSizeComboKey")]
    public class ProductSizeComboKey
    {
        public ProductSizeComboKey()
        {
        }

        public ProductSizeComboKey(object arg0)
        {
        }

        public ProductSizeComboKey(object arg0, object arg1, object arg2, object arg3)
        {
        }
    }
}
