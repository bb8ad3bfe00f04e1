using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostPriceDynamicsRecord")]
    public class FoodcostPriceDynamicsRecord
    {
        private ICollection<FoodcostRecommendation> recommendations = new List<FoodcostRecommendation>();

        private Product product;

        private decimal lastPriceValue;

        private User lastPriceSupplier;

        private IReadOnlyCollection<FoodcostReentranceRecord> dishes = new List<FoodcostReentranceRecord>();

        private decimal costPercentResearchPeriod;

        private decimal? averagePriceResearchPeriod;

        private decimal averagePriceDeltaValue;

        private decimal? averagePriceBasePeriod;

        public FoodcostPriceDynamicsRecord()
        {
        }

        public decimal? AveragePriceBasePeriod
        {
            get { return averagePriceBasePeriod; }
            set { averagePriceBasePeriod = value; }
        }

        public decimal AveragePriceDeltaValue
        {
            get { return averagePriceDeltaValue; }
            set { averagePriceDeltaValue = value; }
        }

        public decimal? AveragePriceResearchPeriod
        {
            get { return averagePriceResearchPeriod; }
            set { averagePriceResearchPeriod = value; }
        }

        public decimal CostPercentResearchPeriod
        {
            get { return costPercentResearchPeriod; }
            set { costPercentResearchPeriod = value; }
        }

        public IReadOnlyCollection<FoodcostReentranceRecord> Dishes
        {
            get { return dishes; }
            set { dishes = value; }
        }

        public User LastPriceSupplier
        {
            get { return lastPriceSupplier; }
            set { lastPriceSupplier = value; }
        }

        public decimal LastPriceValue
        {
            get { return lastPriceValue; }
            set { lastPriceValue = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public ICollection<FoodcostRecommendation> Recommendations
        {
            get { return recommendations; }
            set { recommendations = value; }
        }
    }
}
