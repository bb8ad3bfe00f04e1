/*
 * Keeps an editable list of cooking place type models for a property page. The list is built from
 * the page's corporation objects and kept in step with their add and remove events. Derived
 * classes supply how each model is created and validated, and the text of the empty section row.
 * Validate checks every model's fields, then looks for a changed model whose section has no
 * default store. Three queries compare the models that have a section with the entity manager's
 * cooking place types and split them into deleted, changed and new types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Validation;

using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration
{
	public abstract class CookingPlaceMapModel<T> : ICookingPlaceMapModel where T : CookingPlaceTypeModel
	{
		public abstract void ApplyChangesToEntity();

		protected abstract T CreateCookingPlaceType(CookingPlaceType cookingPlaceType);

		protected abstract string EmptySectionText { get; }

		/// <summary>
		/// Backing list, filled by Init and updated only by the two event handlers below.
		/// </summary>
		protected readonly List<T> cookingPlaceTypes = new List<T>();

		protected readonly IPropertyPageModel PropertyPageModel;

		/// <exception cref="System.ArgumentNullException"/>
		protected CookingPlaceMapModel(IPropertyPageModel propertyPageModel)
		{
			PropertyPageModel = propertyPageModel;
			// Init calls the abstract CreateCookingPlaceType from this base constructor, before a
			// derived constructor's body runs, so overrides must not rely on state that body sets.
			Init(PropertyPageModel.CorporationObjects);
		}

		public event EventHandler DataSourceChanged;

		/// <exception cref="System.ArgumentNullException"/>
		public IEnumerable<RestaurantSectionModel> GetSectionsComboData(bool useEmptyRow = true)
		{
			var list = new List<RestaurantSectionModel>();
			if (useEmptyRow)
			{
				// The empty row comes first so the combo can offer no section; with useEmptyRow
				// false only real sections are returned.
				list.Add(new RestaurantSectionModel(EmptySectionText));
			}

			// Only restaurant sections that are not deleted and belong to a group are offered,
			// sorted by local name.
			var orderedSectionsModelList = PropertyPageModel.CorporationObjects.Items.Select(ppm => ppm.Entity)
				.OfType<RestaurantSection>()
				.Where(restaurantSection => restaurantSection.Deleted == false && restaurantSection.Group != null)
				.Select(restaurantSection => new RestaurantSectionModel(restaurantSection))
				.OrderBy(sectionItem => sectionItem.Section.NameLocal)
				.ToList();

			list.AddRange(orderedSectionsModelList);

			return list;
		}

		/// <summary>
		/// Exposes the same list instance, so bindings see the additions and removals made by the
		/// event handlers.
		/// </summary>
		public System.Collections.IList DataSource => cookingPlaceTypes;

		public void SetChanged()
		{
			PropertyPageModel.IsChanged = true;
		}

		public IEnumerable<T> CookingPlaceTypes => cookingPlaceTypes;

		public ValidationResult Validate()
		{
			// All stops at the first model that fails and reports one generic error; an empty list
			// passes.
			if (!CookingPlaceTypes.All(DoValidateCpt))
			{
				return new ValidationResult(ValidationResultType.Error, Resources.CookingPlaceMapHasEmptyFields);
			}
			// The store check runs only once every model has passed the field check.
			var cookingPlaceWithNoStore = GetCookingPlaceWithNoStore();
			if (cookingPlaceWithNoStore != null)
			{
				return new ValidationResult(ValidationResultType.Error, string.Format(Resources.RestorauntGroupPropsStorageNotSpecified, cookingPlaceWithNoStore.NameLocal));
			}
			return ValidationResult.SuccessfulValidation;
		}

		public List<CookingPlaceType> GetDeletedCookingPlaceTypes()
		{
			// Models whose section is empty count as removed. If the entity manager holds A, B and
			// C, and the models are A with a section and B with none, the result is B and C.
			var modelCookingPlaceTypes = CookingPlaceTypes.Where(cptModel => cptModel.IsSectionEmpty != true).Select(cptModel => cptModel.CookingPlaceType).ToArray();
			return EntityManager.INSTANCE.GetAll<CookingPlaceType>().Where(cpt => cpt.Deleted == false && !modelCookingPlaceTypes.Contains(cpt)).ToList();
		}

		public Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings> GetChangedCookingPlaceTypes()
		{
			// Changed types are those whose Id the entity manager already holds and whose model
			// has Changed set. ToDictionary throws if two models give equal keys.
			return
				CookingPlaceTypes.Where(cptModel => cptModel.IsSectionEmpty != true)
					.Where(cptModel => EntityManager.INSTANCE.Contains(cptModel.CookingPlaceType.Id) && cptModel.Changed == true)
					.ToDictionary(
						cptModel => new ByValue<CookingPlaceType>(cptModel.CookingPlaceType),
						cptModel => new CookingPlaceTypeSettings(cptModel.Section.Section, cptModel.AdditionalSectionsData.Select(s => s.Section))
					);
		}

		public Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings> GetNewCookingPlaceTypes()
		{
			// New types are those whose Id the entity manager does not hold yet, whatever their
			// Changed flag.
			return
				CookingPlaceTypes.Where(cptModel => cptModel.IsSectionEmpty != true)
					.Where(cptModel => EntityManager.INSTANCE.Contains(cptModel.CookingPlaceType.Id) != true)
					.ToDictionary(
						cptModel => new ByValue<CookingPlaceType>(cptModel.CookingPlaceType),
						cptModel => new CookingPlaceTypeSettings(cptModel.Section.Section, cptModel.AdditionalSectionsData.Select(s => s.Section))
					);
		}

		protected void InvokeDataSourceChanged()
		{
			// Copies the delegate to a local first, so an unsubscribe between the check and the
			// call cannot make the call hit null.
			var dataSourceChanged = DataSourceChanged;
			if (dataSourceChanged != null)
			{
				dataSourceChanged(this, EventArgs.Empty);
			}
		}

		/// <exception cref="System.ArgumentNullException"/>
		private void Init(ICorporationObjects corporationObjects)
		{
			corporationObjects.CookingPlaceTypes.CookingPlaceTypeAdded += CookingPlaceTypes_CookingPlaceTypeAdded;
			corporationObjects.CookingPlaceTypes.CookingPlaceTypeRemoved += CookingPlaceTypes_CookingPlaceTypeRemoved;
			corporationObjects.CookingPlaceTypes.Items.ForEach(cpt => cookingPlaceTypes.Add(CreateCookingPlaceType(cpt)));
		}

		private RestaurantSection GetCookingPlaceWithNoStore()
		{
			// Only changed models with a real section are checked. The first section lacking a
			// default store is returned, or null if there is none.
			var cookingPlaceTypeModel = CookingPlaceTypes.FirstOrDefault(model => model.Changed && model.Section != null && model.Section.Section != null && model.Section.Section.DefaultStore == null);
			return cookingPlaceTypeModel?.Section.Section;
		}

		protected abstract bool DoValidateCpt(T cptModel);

		/// <exception cref="System.ArgumentNullException"/>
		private void CookingPlaceTypes_CookingPlaceTypeAdded(object sender, EventArgs<CookingPlaceType> e)
		{
			cookingPlaceTypes.Add(CreateCookingPlaceType(e.Value));
		}

		/// <exception cref="System.ArgumentNullException"/>
		private void CookingPlaceTypes_CookingPlaceTypeRemoved(object sender, EventArgs<CookingPlaceType> e)
		{
			// Matches by Id, not by reference, and RemoveAll drops every model with that Id.
			cookingPlaceTypes.RemoveAll(model => model.CookingPlaceType.Id == e.Value.Id);
		}
	}
}
