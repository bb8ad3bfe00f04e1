namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// Модель данных для комплишена ценовых категорий
    /// </summary>
    public class PriceCategoryModel : EntityCompletionDataModel<Brarovo.Data.ClientPriceCategory>
    {
        /// <summary>
        /// Создаёт комплишен модель с пустым поиском по изначальному объекту.
        /// </summary>        
         public PriceCategoryModel() : base((category => category.NameLocal), true) {}

        /// <summary>
        /// Создает комлишн модель со всеми ценовыми категориями
        /// </summary>
        public static PriceCategoryModel CreatePriceCategoryModelWithAllOption()
        {
            var model = new PriceCategoryModel();
            // Only this factory adds the "all categories" entry, and its text comes from the
            // Brarovo.Common resources. The plain constructor adds no custom string.
            model.InitCustomString(Brarovo.Common.Properties.Resources.PriceCategoryModelAllPriceCategories);
            return model;
        }
    }
}
