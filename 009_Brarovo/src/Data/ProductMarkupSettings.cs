using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductMarkupSettings")]
    public class ProductMarkupSettings
    {
        public ProductMarkupSettings()
        {
        }

        public ProductMarkupSettings(object arg0)
        {
        }
    }
}
