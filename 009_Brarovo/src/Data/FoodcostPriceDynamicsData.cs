using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostPriceDynamicsData")]
    public class FoodcostPriceDynamicsData
    {
        private IReadOnlyCollection<FoodcostPriceDynamicsRecord> records = new List<FoodcostPriceDynamicsRecord>();

        private ICollection<FoodcostMinPriceInfo> minPrices = new List<FoodcostMinPriceInfo>();

        public FoodcostPriceDynamicsData()
        {
        }

        public ICollection<FoodcostMinPriceInfo> MinPrices
        {
            get { return minPrices; }
            set { minPrices = value; }
        }

        public IReadOnlyCollection<FoodcostPriceDynamicsRecord> Records
        {
            get { return records; }
            set { records = value; }
        }
    }
}
