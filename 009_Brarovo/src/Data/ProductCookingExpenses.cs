using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductCookingExpenses")]
    public class ProductCookingExpenses : PersistedEntity
    {
        private ProductType productType;

        private Dictionary<Guid, decimal> nutritionComponents = new Dictionary<Guid, decimal>();

        private CookingType cookingType;

        // Защищенный конструктор только для ORM.
        protected ProductCookingExpenses()
        {
        }

        public ProductCookingExpenses(Guid id)
            : base(id)
        {
        }

        public CookingType CookingType
        {
            get { return cookingType; }
            set { cookingType = value; }
        }

        public Dictionary<Guid, decimal> NutritionComponents
        {
            get { return nutritionComponents; }
            set { nutritionComponents = value; }
        }

        public ProductType ProductType
        {
            get { return productType; }
            set { productType = value; }
        }
    }
}
