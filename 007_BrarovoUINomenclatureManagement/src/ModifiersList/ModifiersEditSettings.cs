using System;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList
{
	/// <summary>
	/// Настройки, задающие режим редактирования привязок модификаторов
	/// Содержит в себе, в частности, признак, где редактируется набор привязок (схема или продукт)
	/// Редактирование схемы - куда более ограниченное
	/// </summary>
	public class ModifiersEditSettings
	{
		private readonly ModifiersEditMode editMode;
		private readonly bool splittableProduct;

		/// <summary>
		/// Создает экземпляр класса.
		/// </summary>
		/// <param name="editMode">Режим редактирования.</param>
		/// <param name="splittableProduct">Схема для делимых продуктов?</param>
		public ModifiersEditSettings(ModifiersEditMode editMode, bool splittableProduct)
		{
			this.editMode = editMode;
			this.splittableProduct = splittableProduct;
		}

		/// <summary>
		/// Создает экземпляр класса.
		/// </summary>
		/// <param name="editMode">Режим редактирования.</param>
		/// <param name="schema">Схема для редактирования.</param>
		public ModifiersEditSettings(ModifiersEditMode editMode, ModifierSchema schema) : this(editMode, schema.SplittableProduct)
		{
			// This constructor accepts only schema-related modes; other modes must use the
			// constructor taking a bool.
			switch (editMode)
			{
				case ModifiersEditMode.ModifierSchemaEditor:
				case ModifiersEditMode.ProductEditorModifierSchema:
				case ModifiersEditMode.ProductEditorModifierSchemaDisabledByFranchise:
					break;
				default:
					// An unsupported mode throws here, after the fields were already assigned by
					// the chained constructor.
					throw new ArgumentException(nameof(editMode));
			}
		}

		/// <summary>
		/// Режим редактирования привязок модификаторов.
		/// </summary>
		public ModifiersEditMode EditMode
		{
			get { return editMode; }
		}

		/// <summary>
		/// Схема для делимых продуктов?
		/// </summary>
		public bool SplittableProduct
		{
			get { return splittableProduct; }
		}

		/// <summary> Настройки по умолчанию для редактора карточки продукта </summary>
		public static readonly ModifiersEditSettings ProductEditorStandard = new ModifiersEditSettings(ModifiersEditMode.ProductEditorStandard, false);

		/// <summary>
		/// Equality covers both fields, matching GetHashCode, so instances can be compared or used
		/// as keys by value.
		/// </summary>
		public override bool Equals(object obj)
		{
			var other = obj as ModifiersEditSettings;
			if (other == null) return false;

			return editMode == other.EditMode &&
				splittableProduct == other.SplittableProduct;
		}

		public override int GetHashCode()
		{
			// The anonymous type combines both fields into one hash consistent with Equals.
			return new { EditMode = editMode, SplittableProduct = splittableProduct }.GetHashCode();
		}

		/// <summary>Возвращает переданный или настойки по умолчанию, если передан пустой параметр</summary>
		/// <param name="editSettings">переданные настройки</param>
		public static ModifiersEditSettings GetOrDefault(ModifiersEditSettings editSettings)
		{
			// A null argument yields the shared ProductEditorStandard instance, which has no
			// schema and is not splittable.
			return editSettings ?? ProductEditorStandard;
		}
	}
}
