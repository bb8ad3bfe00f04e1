using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Common.Extensions;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList
{
	#region Модификаторы

	/// <summary>
	/// Запись в списке модификаторов
	/// </summary>
	public sealed class ModifierRecord
	{
		/// <summary>
		/// Builds a simple modifier record: no parent and no children, so ModifierType is Simple.
		/// </summary>
		internal ModifierRecord(Product product, IModifierAmountAspect amountAspect, ModifierSelectionAspect selectionAspect)
		{
			if (product == null) throw new ArgumentNullException("product");
			if (amountAspect == null) throw new ArgumentNullException("amountAspect");
			if (selectionAspect == null) throw new ArgumentNullException("selectionAspect");

			// Each record gets a fresh Guid, so Id identifies the record instance rather than the
			// product.
			id = Guid.NewGuid();
			productTreeEntity = product;
			this.amountAspect = amountAspect;
			this.selectionAspect = selectionAspect;
		}

		/// <summary>
		/// Builds a child record; the parent must already be a group, and a child never has its own
		/// selection aspect.
		/// </summary>
		internal ModifierRecord(Product product, ModifierRecord parent, IModifierAmountAspect amountAspect)
		{
			if (product == null) throw new ArgumentNullException("product");
			if (parent == null) throw new ArgumentNullException("parent");
			if (amountAspect == null) throw new ArgumentNullException("amountAspect");
			if (parent.ModifierType != ModifierType.Group)
			{
				throw new ArgumentOutOfRangeException("parent", parent.ModifierType, "parent modifier type must be Group");
			}

			id = Guid.NewGuid();
			productTreeEntity = product;
			this.amountAspect = amountAspect;
			selectionAspect = ModifierSelectionAspect.WithoutSelection;
			this.parent = parent;
		}

		/// <summary>
		/// Creating the children set is what makes this record a group, since ModifierType checks
		/// for it.
		/// </summary>
		internal ModifierRecord(ProductGroup productGroup, IModifierAmountAspect amountAspect, ModifierSelectionAspect selectionAspect)
		{
			if (productGroup == null) throw new ArgumentNullException("productGroup");
			if (amountAspect == null) throw new ArgumentNullException("amountAspect");
			if (selectionAspect == null) throw new ArgumentNullException("selectionAspect");

			id = Guid.NewGuid();
			productTreeEntity = productGroup;
			this.amountAspect = amountAspect;
			this.selectionAspect = selectionAspect;
			children = new SortedSet<ModifierRecord>(ModifierRecordComparer.Instance);
		}

		/// <summary>
		/// Orders children by position, then by name plus Id with ordinal comparison, so two
		/// different entities with the same position and name still stay distinct in the SortedSet.
		/// </summary>
		private sealed class ModifierRecordComparer : IComparer<ModifierRecord>
		{
			private ModifierRecordComparer()
			{
			}

			private string GetCompareKey(ModifierRecord record)
			{
				return record != null
					? record.ProductTreeEntity.NameLocal + record.ProductTreeEntity.Id
					: null;
			}

			public int Compare(ModifierRecord x, ModifierRecord y)
			{
				// Records that compare equal are treated as duplicates by the SortedSet and will
				// not both be stored.
				var result = x.ProductTreeEntity.Position.GetValueOrFakeDefault().CompareTo(y.ProductTreeEntity.Position.GetValueOrFakeDefault());

				return result != 0 ? result : String.Compare(GetCompareKey(x), GetCompareKey(y), StringComparison.Ordinal);
			}

			internal static readonly IComparer<ModifierRecord> Instance = new ModifierRecordComparer();
		}

		/// <summary>
		/// Id записи
		/// </summary>
		public Guid Id
		{
			get { return id; }
		}

		/// <summary>
		/// Id группы - non-null only for Child (группа - это ProductGroup, указанный в качестве продукта)
		/// </summary>
		public Guid ParentId
		{
			// Returns Guid.Empty for simple and group records, never throwing, unlike Parent.
			get { return parent != null ? parent.Id : Guid.Empty; }
		}

		/// <summary>
		/// Сущность продукта или группы для модификатора
		/// </summary>
		internal ProductTreeEntity ProductTreeEntity
		{
			get { return productTreeEntity; }
		}

		/// <summary>
		/// Название модификатора, группы или дочернего модификатора
		/// </summary>
		public string Name
		{
			get { return productTreeEntity.NameLocal; }
		}

		internal ModifierType ModifierType
		{
			get
			{
				// The type is derived from the structure: a parent means Child, a children set
				// means Group, otherwise Simple.
				return parent != null
					? ModifierType.Child
					: (children != null ? ModifierType.Group : ModifierType.Simple);
			}
		}

		internal ModifierRecord Parent
		{
			get
			{
				// Parent throws on records without a parent; check ModifierType first.
				if (parent == null)
				{
					throw new InvalidOperationException();
				}
				return parent;
			}
		}

		internal ICollection<ModifierRecord> Children
		{
			get
			{
				// Children throws on non-group records; check ModifierType first.
				if (children == null)
				{
					throw new InvalidOperationException();
				}
				return children;
			}
		}

		/// <summary>
		/// (Только для простого модификатора) Количество по умолчанию
		/// </summary>
		public int? DefaultAmount
		{
			get { return amountAspect.DefaultAmount; }
			set { amountAspect.DefaultAmount = value; }
		}

		/// <summary>
		/// (Только для простого модификатора) Скрывать дефолтное значение количества на компьютере продавца или покупателя 
		/// </summary>
		public bool? HideIfDefaultAmount
		{
			get { return amountAspect.HideIfDefaultAmount; }
			set { amountAspect.HideIfDefaultAmount = value; }
		}

		/// <summary>
		/// (Только для группы) Запретить изменение количества для привязанных к группе модификаторов 
		/// </summary>
		public bool? ChildModifiersHaveMinMaxRestrictions
		{
			get { return amountAspect.ChildModifiersHaveMinMaxRestrictions; }
			set { amountAspect.ChildModifiersHaveMinMaxRestrictions = value; }
		}

		/// <summary>
		/// (Только для группы) Привязанные к группе модификаторы можно привязывать по частям 
		/// </summary>
		public bool? Splittable
		{
			get { return amountAspect.Splittable; }
			set { amountAspect.Splittable = value; }
		}

		/// <summary>
		/// (Только для модификатора с признаком запрета изменения, группы или дочернего модификатора) Максимальное количество, применяется к любому типу модификатора
		/// </summary>
		public int? MaxAmount
		{
			get { return amountAspect.MaxAmount; }
			set { amountAspect.MaxAmount = value; }
		}

		/// <summary>
		/// (Только для модификатора с признаком запрета изменения, группы или дочернего модификатора) Минимальное количество, применяется к любому типу модификатора
		/// </summary>
		public int? MinAmount
		{
			get { return amountAspect.MinAmount; }
			set { amountAspect.MinAmount = value; }
		}

		/// <summary>
		/// (Только для простого модификатора и группы) Обязательность выбора модификатора или модификатора из группы
		/// </summary>
		public bool? Required
		{
			get { return amountAspect.Required; }
			set { amountAspect.Required = value; }
		}

		/// <summary>
		/// (Только для простого модификатора и группы) Применять ко всем продуктам
		/// </summary>
		public bool? ForAllProducts
		{
			get { return selectionAspect.ForAllProducts; }
			set { selectionAspect.ForAllProducts = value; }
		}

		/// <summary>
		/// (Только для простого модификатора, группы или дочернего модификатора) Количество бесплатных модификаторов относительно суммарного количества всех модификаторов в группе
		/// </summary>
		public int? FreeOfChargeAmount
		{
			get { return amountAspect.FreeOfChargeAmount; }
			set { amountAspect.FreeOfChargeAmount = value; }
		}

		/// <summary>
		/// Only groups accept children; a null list throws before anything is added.
		/// </summary>
		internal void AddChildren(IEnumerable<ModifierRecord> childrenToAdd)
		{
			if (ModifierType != ModifierType.Group)
			{
				throw new InvalidOperationException("Child can be added only to group modifier");
			}
			if (childrenToAdd == null) throw new ArgumentNullException("childrenToAdd");

			// Children are added one by one, so a failing child leaves earlier ones already added.
			foreach (var child in childrenToAdd)
			{
				AddChild(child);
			}
		}

		private void AddChild(ModifierRecord child)
		{
			if (child == null) throw new ArgumentNullException("child");
			if (child.ModifierType != ModifierType.Child)
			{
				throw new ArgumentOutOfRangeException("child", child.ModifierType, "Modifier type of child must be ModifierType.Child");
			}
			// The child must have been created with this record as its parent; a record cannot be
			// moved between groups.
			if (child.Parent != this)
			{
				throw new ArgumentOutOfRangeException("child", "child's parent refers to another parent");
			}
			// Contains uses the comparer, so a different record at the same position with the same
			// name and entity is also rejected.
			if (children.Contains(child))
			{
				throw new InvalidOperationException("child already added");
			}

			children.Add(child);
		}

		/// <summary>
		/// Validation is delegated to the amount aspect, so the allowed range depends on the aspect
		/// the record was built with.
		/// </summary>
		internal bool CanChangeDefaultAmount(int amount)
		{
			return amountAspect.CanChangeDefaultAmount(amount);
		}

		internal bool CanChangeMinAmount(int amount)
		{
			return amountAspect.CanChangeMinAmount(amount);
		}

		internal bool CanChangeMaxAmount(int amount)
		{
			return amountAspect.CanChangeMaxAmount(amount);
		}

		private readonly Guid id;
		private readonly ProductTreeEntity productTreeEntity;

		private readonly ModifierRecord parent;
		private readonly SortedSet<ModifierRecord> children;

		private readonly IModifierAmountAspect amountAspect;
		private readonly ModifierSelectionAspect selectionAspect;
	}
	#endregion

	#region Аспекты для модификаторов

	internal abstract class ModifierSelectionAspect
	{
		#region Аспекты выбора модификатора

		/// <summary>
		/// Holds a settable ForAllProducts value for records that support selection.
		/// </summary>
		private sealed class SelectionSupportedSelectionAspect : ModifierSelectionAspect
		{
			internal override bool? ForAllProducts { get; set; }
		}

		private sealed class SelectionNotSupportedSelectionAspect : ModifierSelectionAspect
		{
			/// <summary>
			/// Child records report no value here and reject any assignment with
			/// NotSupportedException.
			/// </summary>
			internal override bool? ForAllProducts
			{
				get { return null; }
				set { throw new NotSupportedException(); }
			}

			internal static ModifierSelectionAspect Instance
			{
				get { return instance; }
			}

			private SelectionNotSupportedSelectionAspect()
			{
			}

			/// <summary>
			/// A single shared instance is enough because this aspect has no state.
			/// </summary>
			private static readonly SelectionNotSupportedSelectionAspect instance = new SelectionNotSupportedSelectionAspect();
		}
		#endregion

		#region Фабричные методы

		/// <summary>
		/// The private constructor limits subclasses to the nested types, so only the two aspects
		/// above exist.
		/// </summary>
		private ModifierSelectionAspect()
		{
		}

		internal static ModifierSelectionAspect WithoutSelection
		{
			get { return SelectionNotSupportedSelectionAspect.Instance; }
		}

		internal static ModifierSelectionAspect Create()
		{
			return new SelectionSupportedSelectionAspect();
		}
		#endregion

		internal abstract bool? ForAllProducts { get; set; }
	}
	#endregion
}
