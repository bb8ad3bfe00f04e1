using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesAnalysisDto")]
    public class SalesAnalysisDto
    {
        private IDictionary<AnalysisFactorType, IDictionary<DateInterval, decimal>> values = new Dictionary<AnalysisFactorType, IDictionary<DateInterval, decimal>>();

        private Guid? productId;

        public SalesAnalysisDto()
        {
        }

        public Guid? ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        public IDictionary<AnalysisFactorType, IDictionary<DateInterval, decimal>> Values
        {
            get { return values; }
            set { values = value; }
        }
    }
}
