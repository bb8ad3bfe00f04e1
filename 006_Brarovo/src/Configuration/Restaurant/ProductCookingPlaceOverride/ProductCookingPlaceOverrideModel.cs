using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common.Localization;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride
{
	/// <summary>
	/// Модель данных переопределения производственных мест продуктов в разделе видле.
	/// </summary>
	public abstract class ProductCookingPlaceOverrideModel
	{
		/// <summary>
		/// Список записей о переопределении производственного места.
		/// </summary>
		public readonly BindingList<ProductCookingPlaceOverrideRecord> DataSource = new BindingList<ProductCookingPlaceOverrideRecord>();

		/// <summary>
		/// Сохранить настройки в объекта схемы.
		/// </summary>
		public abstract void ApplyChangesToEntity();

		/// <summary>
		/// Уведомить родительский объект об изменении данных.
		/// </summary>
		public abstract void SetChanged();

		/// <summary>
		/// Валидация модели данных.
		/// </summary>
		/// <returns>Результат проверки.</returns>
		public ValidationResult Validate()
		{
			// Only the first record whose section has no default store is reported, so the message
			// names one section even when several lack a store.
			var record = DataSource.FirstOrDefault(rec => rec.Section != null && rec.Section.DefaultStore == null);
			// Positions 0, 0 are passed because the error belongs to the whole list, not to a
			// single cell.
			return record != null
				? new ValidationResult(
					ValidationResultType.Error,
					string.Format(Resources.RestorauntGroupPropsStorageNotSpecified, record.Section?.NameLocal),
					0, 0)
				: ValidationResult.SuccessfulValidation;
		}

		/// <summary>
		/// Заполнить <see cref="DataSource"/> переденными данными.
		/// </summary>
		/// <param name="data">Карта переданных данных.</param>
		protected void InitRecords(Dictionary<Product, CookingPlaceTypeSettings> data)
		{
			// Each product becomes one record; the main cooking place and its additional places
			// come from the same settings entry.
			foreach (var pair in data)
			{
				DataSource.Add(new ProductCookingPlaceOverrideRecord(pair.Key, pair.Value.CookingPlace, pair.Value.AdditionalCookingPlaces));
			}
		}

		/// <summary>
		/// Очистить и получить карту данных <see cref="DataSource"/>.
		/// </summary>
		/// <returns>Карта данных.</returns>
		protected Dictionary<Product, CookingPlaceTypeSettings> CleanAndGetMap()
		{
			// Rows still missing a product or a section are left out of the map. A product chosen
			// in two rows makes ToDictionary throw, because each product must appear once.
			var map = DataSource.Where(
				record => record.Product != null && record.Section != null
			).ToDictionary(record => record.Product, record => new CookingPlaceTypeSettings(record.Section, record.AdditionalSections));
			// The same incomplete rows are then dropped from the grid, so what stays on screen
			// matches what was saved.
			DataSource.RemoveAll(rec => rec.Section == null || rec.Product == null);
			return map;
		}
	}

    /// <summary>
	/// Запись переопределения произодственного места продукта.
	/// </summary>
	public sealed class ProductCookingPlaceOverrideRecord
    {
        public ProductCookingPlaceOverrideRecord()
        {
        }

        public ProductCookingPlaceOverrideRecord(Product product, RestaurantSection section, IEnumerable<RestaurantSection> additionalSections)
        {
            Product = product;
            Section = section;
            // This runs after Section is set, so additional sections are added without checking
            // them against the main one.
            AdditionalSections.AddRange(additionalSections);
        }

        /// <summary>
		/// Продукт.
		/// </summary>
		public Product Product
        {
            get { return product; }
            set
            {
                // The completion data is rebuilt only when the product really changes, so setting
                // the same product keeps the existing instance.
                if (Equals(product, value))
                {
                    return;
                }

                product = value;
                productNum = new ProductNumCompletionData {Product = product};
            }
        }

        /// <summary>
		/// Номер/артикул продукта.
		/// </summary>
		public ProductNumCompletionData ProductNum
        {
            get { return productNum; }
            // Writing the number goes through Product, so the product and its number always stay
            // in step; null clears both.
            set { Product = value?.Product; }
        }

        /// <summary>
		/// Группа Product.
		/// </summary>
		public string ProductGroup => product != null ? ((LocalizableNamePersistedEntity) product.Parent)?.NameLocal : string.Empty;

        /// <summary>
		/// Тип Product.
		/// </summary>
		public string ProductType => product != null ? product.Type.GetLocalName() : string.Empty;

        /// <summary>
		/// Тип производственного места при котором к Prpoduct применяется переопределения.
		/// </summary>
		public CookingPlaceType CookingPlaceType => product?.PlaceType;

        /// <summary>
		/// Раздел меню Product.
		/// </summary>
		public RestaurantSection Section
        {
            get { return sectionModel; }
            set
            {
                sectionModel = value;
                // The main section is removed from the additional list so one section is never
                // both main and additional.
                AdditionalSections.Remove(value);
            }
        }

        /// <summary>
        /// Список дополнительных разделов видл, имеющих доступ к группе product
        /// </summary>
        public List<RestaurantSection> AdditionalSections { get; } = new List<RestaurantSection>();

        /// <summary>
        /// Сырые дополнительные разделов видл, имеющих доступ к группе product
        /// </summary>
        public object AdditionalSectionsBinding
        {
            get { return AdditionalSections; }
            set
            {
                // The editor hands back a List<object>. Any other value leaves the list empty
                // instead of keeping the old selection.
                var convertSections = value as List<object>;
                AdditionalSections.Clear();
                if (convertSections != null)
                {
                    AdditionalSections.AddRange(convertSections.Cast<RestaurantSection>());
                }            
            }
        }

        private Product product;
		private ProductNumCompletionData productNum;
        private RestaurantSection sectionModel;
    }
}
