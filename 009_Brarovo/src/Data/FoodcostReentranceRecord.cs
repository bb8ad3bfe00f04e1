using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostReentranceRecord")]
    public class FoodcostReentranceRecord
    {
        private decimal ingredientCostPercent;

        private object ingredient;

        public FoodcostReentranceRecord()
        {
        }

        public object Ingredient
        {
            get { return ingredient; }
            set { ingredient = value; }
        }

        public decimal IngredientCostPercent
        {
            get { return ingredientCostPercent; }
            set { ingredientCostPercent = value; }
        }
    }
}
