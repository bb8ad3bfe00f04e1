using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostReentranceRecord")]
    public class FoodcostReentranceRecord
    {
        private decimal ingredientCostPercent;

        private Product ingredient;

        public FoodcostReentranceRecord()
        {
        }

        public Product Ingredient
        {
            get { return ingredient; }
            set { ingredient = value; }
        }

        public decimal IngredientCostPercent
        {
            get { return ingredientCostPercent; }
            set { ingredientCostPercent = value; }
        }
    
        /// <summary>The group of the dish the ingredient goes into; null for a dish at the top of the tree.</summary>
        public ProductGroup DishGroup { get; set; }

        /// <summary>The dish (with its size) the ingredient goes into.</summary>
        public ProductSizeKey Dish { get; set; }

        /// <summary>How much of the ingredient one dish takes.</summary>
        public decimal IngredientAmountInDish { get; set; }
    }
}
