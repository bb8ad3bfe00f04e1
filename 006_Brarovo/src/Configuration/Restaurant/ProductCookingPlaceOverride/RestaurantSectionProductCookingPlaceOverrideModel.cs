using Brarovo.Framework.Common;

namespace Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride
{
	/// <summary>
	/// Модель данных переопределения производственных мест продуктов в разделе видле.
	/// </summary>
	public class RestaurantSectionProductCookingPlaceOverrideModel: ProductCookingPlaceOverrideModel
	{
		private readonly RestaurantSectionPropertyPageModel restaurantSectionPropertyPageModel;

		public RestaurantSectionProductCookingPlaceOverrideModel(RestaurantSectionPropertyPageModel restaurantSectionPropertyPageModel)
		{
			this.restaurantSectionPropertyPageModel = restaurantSectionPropertyPageModel;
           // Records are filled once, from the section's current overrides, when the model is
           // built.
           InitRecords(restaurantSectionPropertyPageModel.Section.CookingPlaceOverride);
		}

		/// <summary>
		/// Сохранить настройки в объекта схемы.
		/// </summary>
		public override void ApplyChangesToEntity()
		{
		    // The override map on the section is replaced with only the complete rows; incomplete
		    // rows are also removed from the grid here.
		    restaurantSectionPropertyPageModel.Section.CookingPlaceOverride.Set(CleanAndGetMap());
		}

		/// <summary>
		/// Уведомить родительский объект об изменении данных.
		/// </summary>
		public override void SetChanged()
		{
		    // Only marks the owning page as changed; nothing is saved until ApplyChangesToEntity
		    // is called.
		    restaurantSectionPropertyPageModel.IsChanged = true;
		}
	}

	
}
