/*
 * Merges several completion models into one. Data concatenates their items, filters are wrapped
 * together with their source model, and string conversion and editing are routed to the single
 * inner model that accepts a given item. The first model passed is the primary one: its edit and
 * add permissions are copied, and new entities are created through it. A data change in any inner
 * model is forwarded as the combined OnDataChanged, and Dispose disposes every inner model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Композитная модель комплитешена
	/// </summary>
	public class CombinedCompletionDataModel<TItemBase> : CompletionPermissions, ICompletionDataModel, IDisposable
	{
		public event ModelDataChanged OnDataChanged;

		private readonly ICollection<ICombinableDataModel> innerModels;

		private ICombinableDataModel PrimaryInnerModel { get; set; }

		public CombinedCompletionDataModel(params ICombinableDataModel[] innerModels)
		{
			// At least one model is required, because the first one becomes the primary model.
			if (innerModels.IsEmpty())
				throw new ArgumentException("innerModels");

			PrimaryInnerModel = innerModels[0];
			// Without a primary editor factory, EditorFactory stays null and the permissions are
			// not copied.
			if (PrimaryInnerModel.EditorFactory != null) {
				var primaryModelPermissions = PrimaryInnerModel as CompletionPermissions;
				if (primaryModelPermissions != null) {
					CanShowEditButton = primaryModelPermissions.CanShowEditButton;
					CanShowAddButton = primaryModelPermissions.CanShowAddButton;
				}
				EditorFactory = new PrimaryCompletionDataModelEditorFactory(PrimaryInnerModel, innerModels);
			}

			this.innerModels = innerModels;

			/* Соберём всё в кучу. */
			StringHandler = dataItem => GetApplicableCompletionModel(innerModels, (TItemBase)dataItem).StringHandler(dataItem);

			HardFilters = ConvertFilters(innerModels, im => im.HardFilters);
			SoftFilters = ConvertFilters(innerModels, im => im.SoftFilters);

			// The combined model exposes no columns of its own.
			Columns = new List<CompletionColumn>(0);

			/* Нас интересует лишь факт наличия изменений. */
			foreach (var model in innerModels)
				model.OnDataChanged += model_OnDataChanged;
		}

		void model_OnDataChanged()
		{
			if (OnDataChanged != null)
				OnDataChanged();
		}

		private static List<CompletionDataFilter> ConvertFilters(ICollection<ICombinableDataModel> dataModels, Func<ICombinableDataModel, List<CompletionDataFilter>> filtersFunc)
		{
			return
				dataModels
					.SelectMany(im => filtersFunc(im), (im, f) => new CombinableCompletionDataFilter(f, im))
					.OfType<CompletionDataFilter>()
					.ToList();
		}

		public static ICombinableDataModel GetApplicableCompletionModel(ICollection<ICombinableDataModel> dataModels, TItemBase dataItem)
		{
			// A null item goes to the first model. An item accepted by zero models, or by two or
			// more, makes Single throw.
			return dataItem == null ? dataModels.First() : dataModels.Single(model => model.IsApplicable(dataItem));
		}

		public void Dispose()
		{
			foreach (var model in innerModels)
				model.Dispose();
		}

		#region ICompletionDataModel Members

		/// <summary>
		/// Builds a fresh list on every read, with the first model's items first.
		/// </summary>
		public IList Data { get { return innerModels.SelectMany(im => im.Data.Cast<TItemBase>()).ToList(); } }

		public ToStringHandler StringHandler { get; set; }

		public List<CompletionDataFilter> HardFilters { get; private set; }

		public List<CompletionDataFilter> SoftFilters { get; private set; }

		public List<CompletionColumn> Columns { get; private set; }

		public IEntityEditFactoryNoGen EditorFactory { get; set; }

		public void AddSoftFilter(CompletionDataFilter.FilterFunction filter)
		{
			throw new NotSupportedException("Addition of filters to a combined completion data model is not allowed.");
		}

		public void AddHardFilter(CompletionDataFilter.FilterFunction filter)
		{
			throw new NotSupportedException("Addition of filters to a combined completion data model is not allowed.");
		}

		public bool Contains(object value)
		{
			return innerModels.Any(m => m.Contains(value));
		}

		#endregion
	}

	class PrimaryCompletionDataModelEditorFactory : IEntityEditFactoryNoGen
	{
		private readonly ICombinableDataModel primaryModel;
		private readonly ICollection<ICombinableDataModel> dataModels;

		public PrimaryCompletionDataModelEditorFactory(ICombinableDataModel primaryModel, ICollection<ICombinableDataModel> dataModels)
		{
			this.primaryModel = primaryModel;
			this.dataModels = dataModels;
		}

		/// <summary>
		/// New entities always come from the primary model, whatever types the other models hold.
		/// </summary>
		public object MakeNewEntity(string name)
		{
			return primaryModel.EditorFactory.MakeNewEntity(name);
		}

		public void ShowEntityEditor(object entity)
		{
			// When no model accepts the entity, no editor opens; when several accept it,
			// SingleOrDefault throws.
			var model = dataModels.SingleOrDefault(m => m.IsApplicable(entity));
			model?.EditorFactory.ShowEntityEditor(entity);
		}
	}
}
