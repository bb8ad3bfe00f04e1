using System;
using System.Collections.Generic;
using System.Linq;

using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList
{
	/// <summary>
	/// Контрсущность, создающая переопределения для привязок модификаторов схемы к продукту по привязкам модификаторов, полученным из контролла продукта.
	/// По сути получает данные о привязках модификаторов к продукту из контрола редактирования модификаторов рендерит всю свою схему привязок, а затем ищет расхождения
	/// и создает на их основе редефининишн для схемы.
	/// </summary>
	public class ModifierSchemaRedefinitionsBuilder
	{
		readonly ModifierSchema modifierSchema;

		/// <summary>
		/// Инициализирует объект строителя переопределений привязок модификаторов схемы.
		/// </summary>
		/// <param name="modifierSchema">The modifier schema.</param>
		public ModifierSchemaRedefinitionsBuilder(ModifierSchema modifierSchema)
		{
			if (modifierSchema == null) throw new ArgumentNullException("modifierSchema");

			this.modifierSchema = modifierSchema;
		}

		/// <summary>
		/// Создает переопределения привязок схемы по привязкам, полученным из контрола редактирования модификаторов. Цепочка вызовов для этого: TechCardEditor -> ModifiersListControl -> ModifiersListView -> SingleProduct.ModifiersList -> здесь.
		/// </summary>
		/// <param name="choiceBindings">Данные из контрола редактирования модификаторов.</param>
		/// <returns>Переопределения привязок схемы.</returns>
		public List<ChoiceBindingRedefinition> CreateRedefinitions(IEnumerable<ChoiceBinding> choiceBindings)
		{
			// The schema is rendered through the same list the product editor uses, so both
			// binding sets are normalised the same way before comparison; comparing raw schema
			// modifiers would report spurious differences.
			var schemaModifiersList = new SingleProduct.ModifiersList( //построим список модификаторов, который был бы построен контролом просмотра для схемы
				modifierSchema.Modifiers, 
				new ModifiersEditSettings(ModifiersEditMode.ProductEditorModifierSchema, modifierSchema.SplittableProduct)
				);
			var schemaChoiceBindings = schemaModifiersList.GetChoiceBindings(); //и из него вытащим список привязок

			// Bindings from the control that have no counterpart in the schema are dropped, so the
			// result only ever describes changes to schema bindings.
			return CreateRedefinitions(schemaChoiceBindings, choiceBindings); //по схеме и по привязкам контрола получим переопределения схемы
		}

		/// <summary>
		/// Создает привязки.
		/// </summary>
		/// <param name="modifierSchema">Схема модификаторов.</param>
		/// <param name="choiceBindings">Привязки.</param>
		/// <returns>Переопределения привязок схемы.</returns>
		public static List<ChoiceBindingRedefinition> CreateRedefinitions(ModifierSchema modifierSchema, IEnumerable<ChoiceBinding> choiceBindings)
		{
			return new ModifierSchemaRedefinitionsBuilder(modifierSchema).CreateRedefinitions(choiceBindings);
		}

		/// <summary>
		/// Возвращает фактически используемый список привязок модификаторов к продукту с учетом наложенных редифиниций
		/// 
		/// Используется при обработке надбавок 
		/// </summary>
		/// <param name="product">Продукт</param>
		/// <returns>Фактические привязки модификаторов</returns>
		public static List<ChoiceBinding> GetActualChoiceBindings(ProductTreeEntity product)
		{
			var schema = product.ModifierSchema;

			if (schema == null)
				return product.NotNullableModifiers.Where(cb => cb != null).ToList();

			// A schema without modifiers is treated as an empty list, giving an empty result
			// rather than an exception.
			var schemaModifiersList = new SingleProduct.ModifiersList(schema.Modifiers ?? new List<ChoiceBinding>(0),
				new ModifiersEditSettings(ModifiersEditMode.ProductEditorModifierSchema, schema.SplittableProduct));

			var schemaChoiceBindings = schemaModifiersList.GetChoiceBindings();

			// Однако редефинишны товаром могуть быть и есть. Применим их здесь
			if (product.ModifierSchemaRedefinitions != null && !product.ModifierSchemaRedefinitions.IsEmpty())
			{
				foreach (ChoiceBinding binding in schemaChoiceBindings)
				{
					// Only bindings matched in the redefinitions are changed; schema bindings
					// without a redefinition keep their schema values, and unmatched redefinitions
					// are ignored.
					var redefinition = binding.GetSameBinding(product.ModifierSchemaRedefinitions);
					if (redefinition != null)
						redefinition.ApplyTo(binding);
				}
			}

			return schemaChoiceBindings;
		}

		//--------------------------------------------------------------------------

		private List<ChoiceBindingRedefinition> CreateRedefinitions(ICollection<ChoiceBinding> originalBindings, IEnumerable<ChoiceBinding> choiceBindings)
		{
			var redefinitions = new List<ChoiceBindingRedefinition>(originalBindings.Count);

			foreach (var choiceBinding in choiceBindings)
			{
				// Matching is by GetSameBinding, not by position, so the order of the control's
				// bindings does not matter.
				var originalBinding = choiceBinding.GetSameBinding(originalBindings);
				if (originalBinding != null)
				{
					List<ChoiceBindingRedefinition> childBindings = null;
					// Children are compared only when both sides have them; otherwise
					// childBindings stays null and no child redefinitions are produced.
					if (choiceBinding.ChildModifiers != null && originalBinding.ChildModifiers != null)
					{
						childBindings = new List<ChoiceBindingRedefinition>(choiceBinding.ChildModifiers.Count);
						foreach (var child in choiceBinding.ChildModifiers)
						{
							var originalChild = child.GetSameBinding(originalBinding.ChildModifiers);
							if (originalChild != null && DiffersFromSchemaBinding(child, originalChild))
							{
								childBindings.Add(CreateRedefinition(originalChild, child));
							}
						}
					}

					// A parent is recorded when either it differs itself or any child differs, so
					// a changed child always carries its parent redefinition with it.
					if (DiffersFromSchemaBinding(choiceBinding, originalBinding)
						|| (childBindings != null && childBindings.Any()))
					{
						var redefinition = CreateRedefinition(originalBinding, choiceBinding);
						// An empty child list is kept when the schema binding has children, and
						// null when it has none.
						redefinition.ChildModifiers = (originalBinding.ChildModifiers != null) ? childBindings : null;

						redefinitions.Add(redefinition);
					}
				}
			}
			return redefinitions;
		}

		private ChoiceBindingRedefinition CreateRedefinition(ChoiceBinding originalBinding, ChoiceBinding changedBinding)
		{
			// Default and free amounts are always copied, while limits are stored only when
			// changed; null means "keep the schema limit". Example: schema min 1, max 3, edited
			// min 1, max 5 gives MinimumAmount null, MaximumAmount 5.
			return new ChoiceBindingRedefinition(originalBinding.Modifier)
				{
					DefaultAmount = changedBinding.DefaultAmount,
					FreeOfChargeAmount = changedBinding.FreeOfChargeAmount,
					MinimumAmount = originalBinding.MinimumAmount != changedBinding.MinimumAmount ? changedBinding.MinimumAmount : (int?)null,
					MaximumAmount = originalBinding.MaximumAmount != changedBinding.MaximumAmount ? changedBinding.MaximumAmount : (int?)null
				};
		}

		private bool DiffersFromSchemaBinding(ChoiceBinding choiceBinding, ChoiceBinding schemaBinding)
		{
			// Any non-zero free amount counts as a difference regardless of the schema value, so
			// such bindings are always written out as redefinitions.
			return choiceBinding.DefaultAmount != schemaBinding.DefaultAmount || choiceBinding.FreeOfChargeAmount != 0
				|| choiceBinding.MinimumAmount != schemaBinding.MinimumAmount || choiceBinding.MaximumAmount != schemaBinding.MaximumAmount;
		}
	}
}
