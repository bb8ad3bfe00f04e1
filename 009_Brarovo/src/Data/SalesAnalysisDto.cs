using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesAnalysisDto")]
    public class SalesAnalysisDto
    {
        private object values;

        private Guid productId;

        public SalesAnalysisDto()
        {
        }

        public Guid ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        public object Values
        {
            get { return values; }
            set { values = value; }
        }
    }
}
