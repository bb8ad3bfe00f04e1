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

        public ProductMarkupSettings(decimal markupPercent)
        {
            this.markupPercent = markupPercent;
        }

        public decimal MarkupPercent
        {
            get { return markupPercent; }
            set { markupPercent = value; }
        }
    }
}
