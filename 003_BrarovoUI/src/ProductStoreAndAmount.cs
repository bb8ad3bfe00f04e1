using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// A product with its store and the amount that went out, as a row for the ingredient writeoff
    /// report.
    /// </summary>
    public class ProductStoreAndAmount
    {
        public Product Product { get; set; }

        public Store Store { get; set; }

        public decimal InCount { get; set; }
    }
}
