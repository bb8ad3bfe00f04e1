using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Базовый класс записи об ингредиенте, используемом в технологической карте, e с аллергенными группами.
    /// </summary>
    internal class IngredientAllergenGroupsRecord
    {
        public Product Product { get; private set; }

        public string AllergenGroups { get; private set; }

        public IngredientAllergenGroupsRecord(Product product, string allergenGroups)
        {
            Product = product;
            AllergenGroups = allergenGroups;
        }
    }
}
