using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Reports.CookingPlaceTask
{
    /// <summary>A dish to cook at a cooking place: one line of the task list.</summary>
    public class CookingPlaceTaskRecord
    {
        public CookingPlaceTaskRecord(Product product, decimal amount)
        {
            Product = product;
            Amount = amount;
        }

        public Product Product { get; }

        public decimal Amount { get; }

        /// <summary>The cooking place type of the dish; empty for a dish that has none.</summary>
        public string CookingPlace => Product.PlaceType?.NameLocal ?? string.Empty;

        public string ProductName => Product.NameLocal;

        public string Unit => Product.MainUnit?.NameLocal;
    }
}
