using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductCostAndOutput")]
    public class ProductCostAndOutput
    {
        private EvaluableDecimalValue slidingAverageCost;

        private string outputComment;

        private EvaluableDecimalValue operatingCost;

        private decimal? lastCost;

        private EvaluableDecimalValue ingredientWiseSlidingCost;

        private EvaluableDecimalValue ingredientWiseLastCost;

        public ProductCostAndOutput()
        {
        }

        public EvaluableDecimalValue IngredientWiseLastCost
        {
            get { return ingredientWiseLastCost; }
            set { ingredientWiseLastCost = value; }
        }

        public EvaluableDecimalValue IngredientWiseSlidingCost
        {
            get { return ingredientWiseSlidingCost; }
            set { ingredientWiseSlidingCost = value; }
        }

        public decimal? LastCost
        {
            get { return lastCost; }
            set { lastCost = value; }
        }

        public EvaluableDecimalValue OperatingCost
        {
            get { return operatingCost; }
            set { operatingCost = value; }
        }

        public string OutputComment
        {
            get { return outputComment; }
            set { outputComment = value; }
        }

        public EvaluableDecimalValue SlidingAverageCost
        {
            get { return slidingAverageCost; }
            set { slidingAverageCost = value; }
        }
    }
}
