/*
 * Scale tab of the product editor that binds a ScaleEditorModel, built from the product data, to
 * the scale editor control and relays changes both ways. Every member skips its work while model
 * is null, so LoadData must run before the tab does anything. Scale and enabled-size edits in the
 * model are copied into the product data and raise the tab's Changed. Schema and type changes on
 * the product data are pushed into the model and rebuild its edit mode. SaveData writes the model
 * into the product, and CheckData blocks on any validation result.
 */
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Validation;
using System;
using System.Linq;
using Brarovo.Data;
using System.Windows.Forms;
using resources = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary>  Control for Scale tab of product editor </summary>
	public partial class ProductEditorScale : ProductEditorTab
	{
		/// <summary>
		/// Null until LoadData runs, and replaced by a new instance on each call. model_Changed is
		/// attached only to the instance that exists when SubscribeForDataModification runs.
		/// </summary>
		private ScaleEditorModel model;

		/// <summary> Ctor </summary>
		public ProductEditorScale(DataController dataController)
			: base(dataController)
		{
			InitializeComponent();
		}

		public override string Caption
		{
			get { return resources.ProductEditorScaleCaption; }
		}

		public override void LoadData()
		{
			model = new ScaleEditorModel(Data.ProductData);
			scaleEditorControl.Model = model;
		}

		public override void SaveData()
		{
			if (model != null)
				model.ApplyToProduct(Data.ProductData.Product);
		}

		public override bool CheckData()
		{
			// With no model there is nothing to validate, so the tab passes.
			if (model == null)
				return true;

			var validationResults = model.Validate();
			// Any non-empty validation result fails the whole tab and shows one generic error
			// message.
			if (validationResults.IsEmpty())
				return true;

			GuiUtil.ShowErrorMessage(this, resources.ProductEditorScaleValidationFailed);
			return false;
		}

		/// <summary> Подписаться на события изменения введённых данных </summary>
		protected override void SubscribeForDataModification()
		{
			base.SubscribeForDataModification();

			if (model != null)
				model.Changed += model_Changed;

			Data.ProductData.ModifierSchemaChanged += ProductData_ModifierSchemaChanged;
			Data.ProductData.TypeChanged += ProductData_TypeChanged;
		}

		/// <summary> Отписаться от событий изменения введённых данных </summary>
		protected override void UnsubscribeFromDataModification()
		{
			// Detaches in the reverse order of SubscribeForDataModification, and the base class is
			// detached last.
			Data.ProductData.TypeChanged -= ProductData_TypeChanged;
			Data.ProductData.ModifierSchemaChanged -= ProductData_ModifierSchemaChanged;

			if (model != null)
				model.Changed -= model_Changed;

			base.UnsubscribeFromDataModification();
		}

		/// <summary>
		/// Пусть вкладка сама деактивирует свои поля, которые невозможно править
		/// </summary>
		public override void DisableFranchiseFields()
		{
			var disabledFields = Data.Product.DisabledFields;
			// A null DisabledFields means no field is locked, so the control keeps its current
			// state.
			if (disabledFields == null)
				return;

			var isAllowedToEdit = Permission.CAN_EDIT_FRANCHISE_NOMENCLATURE.IsAllowedForCurrentUser;

			// When SCALE_AND_SIZES is listed, the control's enabled state follows the
			// franchise-edit permission, which can enable it as well as disable it.
			if (disabledFields.Contains(ProductDisabledField.SCALE_AND_SIZES))
				scaleEditorControl.Enabled = isAllowedToEdit;
		}

		private void ProductData_ModifierSchemaChanged(object sender, EventArgs e)
		{
			if (model == null)
				return;

			var schema = Data.ProductData.ModifierSchema;
			// A null schema leaves the model's scale as it is, but the edit mode is rebuilt in
			// either case.
			if (schema != null)
				model.Scale = schema.ProductScale;
			model.EditMode = new ScaleEditorEditMode(Data.ProductData);
		}

		private void ProductData_TypeChanged(object sender, EventArgs e)
		{
			if (model == null)
				return;

			model.IsModifier = Data.ProductData.Product.Type == ProductType.MODIFIER;
			// The scale is cleared on the product data before the edit mode is rebuilt, so the new
			// ScaleEditorEditMode is built from the cleared state.
			if (!Data.ProductData.Product.Type.CanHaveSize)
				Data.ProductData.ProductScale = null;
			model.EditMode = new ScaleEditorEditMode(Data.ProductData);
		}

		private void model_Changed(object sender, Brarovo.Framework.Common.EventArgs<ScaleEditorModelChangeType> e)
		{
			if (model == null)
				return;
			// Scale and EnabledSizes copy model values into the product data and then jump to the
			// FactorList case, so they end in Changed() like factor edits. IsModifier and
			// IsScaleEditable are ignored, and any other value throws.
			switch (e.Value)
			{
				case ScaleEditorModelChangeType.Scale: 
					Data.ProductData.ProductScale = model.Scale;
					goto case ScaleEditorModelChangeType.FactorList;

				case ScaleEditorModelChangeType.EnabledSizes: 
					Data.ProductData.DisabledProductSizes = model.DisabledProductSizes;
					goto case ScaleEditorModelChangeType.FactorList;

				case ScaleEditorModelChangeType.FactorList:
				case ScaleEditorModelChangeType.FactorValues:
					Changed();
					break;

				case ScaleEditorModelChangeType.IsModifier:
				case ScaleEditorModelChangeType.IsScaleEditable:
					break;

				default:
					throw new ArgumentOutOfRangeException("Unsupported change type ", e.Value, null);
			}
		}
	}
}
