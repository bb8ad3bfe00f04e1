using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A recommendation the food-cost price dynamics gives for a product.</summary>
    [DataClass("FoodcostRecommendation")]
    public class FoodcostRecommendation
    {
        public static readonly FoodcostRecommendation CHANGE_SUPPLIER = new FoodcostRecommendation("CHANGE_SUPPLIER");

        private readonly string name;

        private FoodcostRecommendation(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
