using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductMarkupSettings")]
    public class ProductMarkupSettings
    {
        private decimal markupPercent;

        public ProductMarkupSettings()
        {
        }

        public ProductMarkupSettings(object arg0)
        {
        }

        public decimal MarkupPercent
        {
            get { return markupPercent; }
            set { markupPercent = value; }
        }
    }
}
