/*
 * Merges the modifier setup of several products into one editable list, and later splits the
 * edited list back into per-product choice bindings. The constructor turns each product's actual
 * choice bindings into simple or group info objects, including the children of each group. It then
 * groups those infos across products by modifier entity and builds one ModifierRecord per entity.
 * A setting that is the same for every product in the group becomes a concrete value on the
 * record, while differing settings stay null. GetProductsWithChoiceBindings reverses this: for
 * each product, it lays the record's non-null values over that product's own stored values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList.MultipleProducts
{
	internal sealed class ModifiersList : ModifiersListBase<GroupModifierAmountAspect>
	{
		#region Simple modifier amount info

		/// <summary>
		/// Amount settings of a simple modifier for one product. The minimum is coerced within
		/// 0..99, the maximum between that minimum and 99, and the default between the coerced
		/// minimum and maximum.
		/// </summary>
		private sealed class SimpleModifierAmountInfo
		{
			#region Construction

			internal SimpleModifierAmountInfo(ChoiceBinding choiceBinding)
			{
				min = CoerceRange(choiceBinding.MinimumAmount, 0, 99);
				max = CoerceRange(choiceBinding.MaximumAmount, min, 99);
				dflt = CoerceRange(choiceBinding.DefaultAmount, min, max);
				FreeOfCharge = choiceBinding.FreeOfChargeAmount;
				Splittable = choiceBinding.Splittable;
			}

			/// <summary>
			/// Backs DefaultAmountInfo: minimum 0, maximum 1, default 0, free-of-charge 0, not
			/// splittable. It is used when a product has no binding for a modifier that still
			/// applies to all products.
			/// </summary>
			private SimpleModifierAmountInfo()
			{
				max = 1;
			}

			#endregion

			#region Public properties

			internal int Min
			{
				get { return min; }
			}

			internal int Max
			{
				get { return max; }
			}

			internal int Default
			{
				get { return dflt; }
			}

			internal int FreeOfCharge { get; private set; }

			internal bool Splittable { get; private set; }

			internal static SimpleModifierAmountInfo DefaultAmountInfo
			{
				get { return DefaultAmountInfoInstance; }
			}

			#endregion

			#region Private fields

			private static readonly SimpleModifierAmountInfo DefaultAmountInfoInstance = new SimpleModifierAmountInfo();

			private readonly int min;
			private readonly int max;
			private readonly int dflt;

			#endregion
		}

		#endregion

		#region Child modifier amount info

		/// <summary>
		/// Amount settings of one child of a group modifier for one product. Only this kind has a
		/// hide-if-default flag.
		/// </summary>
		private sealed class ChildModifierAmountInfo
		{
			#region Construction

			internal ChildModifierAmountInfo(IModifiersList modifiersList, ChoiceBinding choiceBinding)
			{
				min = CoerceRange(choiceBinding.MinimumAmount, 0, 99);
				max = CoerceRange(choiceBinding.MaximumAmount, min, 99);
				dflt = CoerceRange(choiceBinding.DefaultAmount, min, max);
				// The flag is coerced through the list against the already coerced default, so
				// dflt must be computed first.
				hideIfDefault = modifiersList.CoerceHideIfDefaultAmount(choiceBinding.HideIfDefaultAmount, dflt);
				FreeOfCharge = choiceBinding.FreeOfChargeAmount;
			}

			/// <summary>
			/// Used for a child that has no choice binding of its own: only the maximum is set,
			/// while minimum, default and free-of-charge stay 0 and HideIfDefault stays false.
			/// </summary>
			internal ChildModifierAmountInfo(int maxAmount)
			{
				max = CoerceRange(maxAmount, 0, 99);
			}

			#endregion

			#region Public properties
			
			internal int Min
			{
				get { return min; }
			}

			internal int Max
			{
				get { return max; }
			}

			internal int Default
			{
				get { return dflt; }
			}

			internal int FreeOfCharge { get; private set; }

			internal bool HideIfDefault
			{
				get { return hideIfDefault; }
			}

			#endregion

			#region Private fields

			private readonly int min;
			private readonly int max;
			private readonly int dflt;
			private readonly bool hideIfDefault;

			#endregion
		}

		#endregion

		#region Group modifier amount info

		/// <summary>
		/// Group amounts have no default amount. They carry the flag that decides whether the
		/// children's own minimum and maximum are written back.
		/// </summary>
		private sealed class GroupModifierAmountInfo
		{
			#region Construction

			internal GroupModifierAmountInfo(ChoiceBinding choiceBinding)
			{
				min = CoerceRange(choiceBinding.MinimumAmount, 0, 99);
				max = CoerceRange(choiceBinding.MaximumAmount, min, 99);
				childModifiersHaveMinMaxRestrictions = choiceBinding.ChildModifiersHaveMinMaxRestrictions;
				FreeOfCharge = choiceBinding.FreeOfChargeAmount;
				Splittable = choiceBinding.Splittable;
			}

			private GroupModifierAmountInfo()
			{
				max = 1;
			}

			#endregion

			#region Public properties

			internal int Min
			{
				get { return min; }
			}

			internal int Max
			{
				get { return max; }
			}

			public bool ChildModifiersHaveMinMaxRestrictions
			{
				get { return childModifiersHaveMinMaxRestrictions; }
			}

			internal int FreeOfCharge { get; private set; }

			internal bool Splittable { get; private set; }

			internal static GroupModifierAmountInfo DefaultAmountInfo
			{
				get { return DefaultAmountInfoInstance; }
			}

			#endregion

			#region Private fields

			private static readonly GroupModifierAmountInfo DefaultAmountInfoInstance = new GroupModifierAmountInfo();

			private readonly int min;
			private readonly int max;
			private readonly bool childModifiersHaveMinMaxRestrictions;

			#endregion
		}

		#endregion

		#region Simple modifier info

		/// <summary>
		/// Pairs a product used as a simple modifier with its amount settings from one parent
		/// product.
		/// </summary>
		private sealed class SimpleModifierInfo : ITopLevelModifierInfo
		{
			#region Construction

			internal SimpleModifierInfo(ChoiceBinding choiceBinding)
			{
				product = (Product) choiceBinding.Modifier;
				amount = new SimpleModifierAmountInfo(choiceBinding);
			}

			#endregion

			#region Public properties

			internal Product Product
			{
				get { return product; }
			}

			internal SimpleModifierAmountInfo Amount
			{
				get { return amount; }
			}

			#endregion

			#region ITopLevelModifierInfo members

			ProductTreeEntity ITopLevelModifierInfo.ProductTreeEntity
			{
				get { return product; }
			}

			bool ITopLevelModifierInfo.IsSimple
			{
				get { return true; }
			}

			SimpleModifierInfo ITopLevelModifierInfo.AsSimpleModifierInfo
			{
				get { return this; }
			}

			GroupModifierInfo ITopLevelModifierInfo.AsGroupModifierInfo
			{
				get { throw new NotSupportedException(); }
			}

			#endregion

			#region Private fields

			private readonly Product product;
			private readonly SimpleModifierAmountInfo amount;

			#endregion
		}

		#endregion

		#region Child modifier info

		/// <summary>
		/// Pairs a child product of a group modifier with its amounts, taken either from its own
		/// binding or from the parent's maximum.
		/// </summary>
		private sealed class ChildModifierInfo
		{
			#region Construction

			internal ChildModifierInfo(IModifiersList modifiersList, ChoiceBinding choiceBinding)
			{
				product = (Product) choiceBinding.Modifier;
				amount = new ChildModifierAmountInfo(modifiersList, choiceBinding);
			}

			internal ChildModifierInfo(Product product, int maxAmount)
			{
				this.product = product;
				amount = new ChildModifierAmountInfo(maxAmount);
			}

			#endregion

			#region Public properties

			internal Product Product
			{
				get { return product; }
			}

			internal ChildModifierAmountInfo Amount
			{
				get { return amount; }
			}

			#endregion
			
			#region Private fields

			private readonly Product product;
			private readonly ChildModifierAmountInfo amount;

			#endregion
		}

		#endregion

		#region Group modifier info

		private sealed class GroupModifierInfo : ITopLevelModifierInfo
		{
			#region Construction

			internal GroupModifierInfo(ChoiceBinding choiceBinding, IEnumerable<ChildModifierInfo> children)
			{
				productGroup = (ProductGroup) choiceBinding.Modifier;
				amount = new GroupModifierAmountInfo(choiceBinding);
				// Materialises the children, so a lazy sequence from ConvertChildModifiers is
				// enumerated only once.
				this.children = children.ToList().AsReadOnly();
			}

			#endregion

			#region Public properties

			internal ProductGroup ProductGroup
			{
				get { return productGroup; }
			}

			internal GroupModifierAmountInfo Amount
			{
				get { return amount; }
			}

			internal ReadOnlyCollection<ChildModifierInfo> Children
			{
				get { return children; }
			}

			#endregion

			#region ITopLevelModifierInfo members

			ProductTreeEntity ITopLevelModifierInfo.ProductTreeEntity
			{
				get { return productGroup; }
			}

			bool ITopLevelModifierInfo.IsSimple
			{
				get { return false; }
			}

			SimpleModifierInfo ITopLevelModifierInfo.AsSimpleModifierInfo
			{
				get { throw new NotSupportedException(); }
			}

			GroupModifierInfo ITopLevelModifierInfo.AsGroupModifierInfo
			{
				get { return this; }
			}

			#endregion

			#region Private fields

			private readonly ProductGroup productGroup;
			private readonly GroupModifierAmountInfo amount;
			private readonly ReadOnlyCollection<ChildModifierInfo> children;

			#endregion
		}

		#endregion

		#region Top level modifier info

		/// <summary>
		/// Lets one list hold both simple and group infos. IsSimple picks the branch, and the As*
		/// properties downcast, throwing NotSupportedException for the wrong kind.
		/// </summary>
		private interface ITopLevelModifierInfo
		{
			#region Public properties

			ProductTreeEntity ProductTreeEntity { get; }

			bool IsSimple { get; }

			SimpleModifierInfo AsSimpleModifierInfo { get; }

			GroupModifierInfo AsGroupModifierInfo { get; }

			#endregion
		}

		#endregion

		#region Construction

		/// <summary>
		/// Throws if products is null or contains null. Modifier infos are built eagerly per
		/// product before the merged records are added.
		/// </summary>
		public ModifiersList(List<Product> products, Func<IEnumerable<Product>> getAllModifierProducts, ModifiersEditSettings editSettings = null)
			: base(getAllModifierProducts, ModifiersEditSettings.GetOrDefault(editSettings))
		{
			if (products == null)
			{
				throw new ArgumentNullException("products");
			}
			else if (products.Any(p => p == null))
			{
				throw new ArgumentOutOfRangeException("products", "products contains null product");
			}

			// Stores per-product infos for the whole lifetime of the list. The write-back in
			// GetProductsWithChoiceBindings needs each product's original values.
			productsToModifierInfos = new Dictionary<Product, List<ITopLevelModifierInfo>>(products.Count);

			var modifierProducts = GetModifierProductsList();
			foreach (var p in products)
			{
				var modifierInfos = CreateModifierInfosFor(p, modifierProducts).ToList();
				// Dictionary.Add throws ArgumentException if the same product appears twice in
				// products.
				productsToModifierInfos.Add(p, modifierInfos);
			}

			// Each group holds the infos from every product that uses that modifier entity. For
			// example, a sauce bound to two of three products yields one record built from two
			// infos.
			AddChildren(productsToModifierInfos
				.SelectMany(kvp => kvp.Value)
				.GroupBy(mi => mi.ProductTreeEntity)
				.Select(group => CreateModifierRecordFor(group.ToList())));
		}

		public ModifiersList(List<Product> products, ModifiersEditSettings editSettings = null)
			: this(products, GetAllModifierProducts, editSettings)
		{
		}

		#endregion

		#region Overrides

		public override bool SingleProduct
		{
			get { return false; }
		}

		protected override GroupModifierAmountAspect CreateGroupModifierAmountAspect()
		{
			return new GroupModifierAmountAspect(this);
		}

		/// <summary>
		/// Records added here get ForAllProducts set to true, so the write-back gives them to every
		/// product, using default amounts where a product has no info.
		/// </summary>
		protected override ModifierRecord CreateModifierRecordForSimpleModifier(Product product)
		{
			var modifierSelectionAspect = ModifierSelectionAspect.Create();
			modifierSelectionAspect.ForAllProducts = true;
			return new ModifierRecord(
				product,
				new SimpleModifierAmountAspect(this),
				modifierSelectionAspect);
		}

		protected override ModifierRecord CreateModifierRecordForGroupModifier(
			ProductGroup productGroup, GroupModifierAmountAspect amountAspect)
		{
			var modifierSelectionAspect = ModifierSelectionAspect.Create();
			modifierSelectionAspect.ForAllProducts = true;
			return new ModifierRecord(productGroup, amountAspect, modifierSelectionAspect);
		}

		protected override ModifierRecord CreateModifierRecordForChildModifier(
			Product product,
			ModifierRecord parent,
			GroupModifierAmountAspect parentAmountAspect)
		{
			return new ModifierRecord(
				product,
				parent,
				new ChildModifierAmountAspect(this, parentAmountAspect));
		}

		/// <summary>
		/// A list spanning several products has no single binding list; use
		/// GetProductsWithChoiceBindings instead.
		/// </summary>
		public override List<ChoiceBinding> GetChoiceBindings()
		{
			throw new NotSupportedException();
		}

		public override Dictionary<Product, List<ChoiceBinding>> GetProductsWithChoiceBindings()
		{
			var result = new Dictionary<Product, List<ChoiceBinding>>(productsToModifierInfos.Count);
			// Records with ForAllProducts false are dropped for every product. Null and true are
			// kept for the filtering below.
			var topLevelModifiers = TopLevelModifiers.Where(m => m.ForAllProducts ?? true).ToList();
			foreach (var product in productsToModifierInfos.Keys)
			{
				// Left join of each kept record with this product's infos. A record is emitted if
				// the product already had that modifier, or if the record is marked for all
				// products; in the second case modifierInfo is null and defaults are used.
				var choiceBindings = from modifierRecordJoinInfo in
										from modifierRecord in topLevelModifiers
										join modifierInfo in productsToModifierInfos[product]
											on modifierRecord.ProductTreeEntity equals modifierInfo.ProductTreeEntity into modifierInfosGroup
										from modifierInfo in modifierInfosGroup.DefaultIfEmpty()
										select new { modifierRecord, modifierInfo }
									where modifierRecordJoinInfo.modifierInfo != null ||
											modifierRecordJoinInfo.modifierRecord.ForAllProducts == true
									select CreateChoiceBindingFor(modifierRecordJoinInfo.modifierRecord, modifierRecordJoinInfo.modifierInfo);
				result.Add(product, choiceBindings.ToList());
			}
			return result;
		}

		#endregion

		#region Private methods

		private IEnumerable<ITopLevelModifierInfo> CreateModifierInfosFor(
			Product product, ModifierProductsList modifierProducts)
		{
			// Bindings that are null or have no modifier are skipped, so they never reach the
			// infos or the merged records.
			var choiceBindings = ModifierSchemaRedefinitionsBuilder.GetActualChoiceBindings(product)
				.Where(cb => cb != null && cb.Modifier != null) ;
			foreach (var choiceBinding in choiceBindings)
			{
				if (choiceBinding.IsSimpleModifier)
				{
					yield return new SimpleModifierInfo(choiceBinding);
				}
				else
				{
					// The group's raw maximum is captured before the factory lambda runs. It
					// becomes the upper bound for children without their own binding, coerced
					// there to 0..99.
					var maximumAmount = choiceBinding.MaximumAmount;
					// The factory receives a null child binding when the child product has no
					// explicit binding in this group.
					var children = modifierProducts.ConvertChildModifiers<ChildModifierInfo>(
						choiceBinding,
						(childProduct, childChoiceBinding) =>
						(childChoiceBinding == null) ?
						new ChildModifierInfo(childProduct, maximumAmount) :
						new ChildModifierInfo(this, childChoiceBinding));
					yield return new GroupModifierInfo(choiceBinding, children);
				}
			}
		}

		private ModifierRecord CreateModifierRecordFor(List<ITopLevelModifierInfo> modifierInfos)
		{
			var modifierSelectionAspect = ModifierSelectionAspect.Create();
			// A record is marked for all products when every product contributed an info for its
			// entity. Otherwise the value returned by Create is kept.
			if (modifierInfos.Count == productsToModifierInfos.Count)
			{
				modifierSelectionAspect.ForAllProducts = true;
			}

			// The first info decides the kind; every info in the group then goes through the same
			// As* downcast.
			if (modifierInfos[0].IsSimple)
			{
				var simpleModifierInfos = new List<SimpleModifierInfo>(modifierInfos.Count);
				simpleModifierInfos.AddRange(modifierInfos.Select(mi => mi.AsSimpleModifierInfo));
				// Each amount is a concrete value only if all products agree. For example,
				// minimums 1, 1 and 1 give 1, while 1 and 2 give null, which leaves that amount
				// unset on the aspect.
				var amountAspect = new SimpleModifierAmountAspect(this,
					GetSingleValueOrDefault<int, SimpleModifierInfo>(simpleModifierInfos, mi => mi.Amount.Min),
					GetSingleValueOrDefault<int, SimpleModifierInfo>(simpleModifierInfos, mi => mi.Amount.Max),
					GetSingleValueOrDefault<int, SimpleModifierInfo>(simpleModifierInfos, mi => mi.Amount.Default))
				{
					FreeOfChargeAmount = GetSingleValueOrDefault<int, SimpleModifierInfo>(simpleModifierInfos, mi => mi.Amount.FreeOfCharge),
					Splittable = GetSingleValueOrDefault<bool, SimpleModifierInfo>(simpleModifierInfos, mi => mi.Amount.Splittable),
				};
				return new ModifierRecord(simpleModifierInfos[0].Product, amountAspect, modifierSelectionAspect);
			}
			else
			{
				var groupModifierInfos = new List<GroupModifierInfo>(modifierInfos.Count);
				groupModifierInfos.AddRange(modifierInfos.Select(mi => mi.AsGroupModifierInfo));
				var amountAspect = new GroupModifierAmountAspect(this,
					GetSingleValueOrDefault<int, GroupModifierInfo>(groupModifierInfos, mi => mi.Amount.Min),
					GetSingleValueOrDefault<int, GroupModifierInfo>(groupModifierInfos, mi => mi.Amount.Max),
					GetSingleValueOrDefault<bool, GroupModifierInfo>(groupModifierInfos, mi => mi.Amount.ChildModifiersHaveMinMaxRestrictions))
				{
					FreeOfChargeAmount = GetSingleValueOrDefault<int, GroupModifierInfo>(groupModifierInfos, mi => mi.Amount.FreeOfCharge),
					Splittable = GetSingleValueOrDefault<bool, GroupModifierInfo>(groupModifierInfos, mi => mi.Amount.Splittable),
				};
				// Child records need the finished parent record and its amount aspect, so they are
				// added after the parent is created.
				var modifierRecord = new ModifierRecord(groupModifierInfos[0].ProductGroup, amountAspect, modifierSelectionAspect);
				modifierRecord.AddChildren(CreateChildModifierRecordsFor(modifierRecord, amountAspect, groupModifierInfos));
				return modifierRecord;
			}
		}

		private IEnumerable<ModifierRecord> CreateChildModifierRecordsFor(
			ModifierRecord parent, GroupModifierAmountAspect parentAmountAspect, List<GroupModifierInfo> modifierInfos)
		{
			// Children are matched by position, taking the i-th child of each product's group. The
			// first group's child count sets how many child records are built.
			var childrenCount = modifierInfos[0].Children.Count;
			for (var i = 0; i < childrenCount; ++i)
			{
				// ToList runs the query inside the current iteration, so it reads the value i has
				// in that iteration.
				var childModifierInfos = modifierInfos.Select(mi => mi.Children[i]).ToList();
				var amountAspect = new ChildModifierAmountAspect(this,
					parentAmountAspect,
					GetSingleValueOrDefault<int, ChildModifierInfo>(childModifierInfos, mi => mi.Amount.Min),
					GetSingleValueOrDefault<int, ChildModifierInfo>(childModifierInfos, mi => mi.Amount.Max),
					GetSingleValueOrDefault<int, ChildModifierInfo>(childModifierInfos, mi => mi.Amount.Default),
					childModifierInfos.Max(mi => mi.Amount.Default),
					GetSingleValueOrDefault<bool, ChildModifierInfo>(childModifierInfos, mi => mi.Amount.HideIfDefault),
					GetSingleValueOrDefault<int, ChildModifierInfo>(childModifierInfos, mi => mi.Amount.FreeOfCharge));
				yield return new ModifierRecord(childModifierInfos[0].Product, parent, amountAspect);
			}
		}

		private static ChoiceBinding CreateChoiceBindingFor(
			ModifierRecord modifierRecord, ITopLevelModifierInfo modifierInfo)
		{
			// A missing info, meaning the product never had this modifier, falls back to default
			// amounts: the shared default instance for simple modifiers, and null handled inside
			// the group overload.
			return (modifierRecord.ModifierType == ModifierType.Simple) ?
				CreateChoiceBindingFor(modifierRecord, (modifierInfo == null) ? SimpleModifierAmountInfo.DefaultAmountInfo : modifierInfo.AsSimpleModifierInfo.Amount) :
				CreateChoiceBindingFor(modifierRecord, (modifierInfo == null) ? null : modifierInfo.AsGroupModifierInfo);
		}

		private static ChoiceBinding CreateChoiceBindingFor(
			ModifierRecord modifierRecord, SimpleModifierAmountInfo amountInfo)
		{
			// Starts from this product's own amounts; the record's edited values then override
			// them one by one.
			var result = new ChoiceBinding(modifierRecord.ProductTreeEntity, amountInfo.Min, amountInfo.Max)
			{
				DefaultAmount = amountInfo.Default,
				FreeOfChargeAmount = amountInfo.FreeOfCharge,
				Splittable = amountInfo.Splittable
			};

			// Each record value that is set overrides the product value, and the other amounts are
			// then re-coerced against it. Later steps win, so default is applied last of the three
			// amounts.
			if (modifierRecord.MinAmount.HasValue)
			{
				result.MinimumAmount = modifierRecord.MinAmount.Value;
				result.MaximumAmount = CoerceRange(result.MaximumAmount, result.MinimumAmount, 99);
				result.DefaultAmount = CoerceRange(result.DefaultAmount, result.MinimumAmount, result.MaximumAmount);
			}
			if (modifierRecord.MaxAmount.HasValue)
			{
				result.MaximumAmount = modifierRecord.MaxAmount.Value;
				result.MinimumAmount = CoerceRange(result.MinimumAmount, 0, result.MaximumAmount);
				result.DefaultAmount = CoerceRange(result.DefaultAmount, result.MinimumAmount, result.MaximumAmount);
			}
			if (modifierRecord.DefaultAmount.HasValue)
			{
				result.DefaultAmount = modifierRecord.DefaultAmount.Value;
				result.MinimumAmount = CoerceRange(result.MinimumAmount, 0, result.DefaultAmount);
				result.MaximumAmount = CoerceRange(result.MaximumAmount, result.DefaultAmount, 99);
			}
			if (modifierRecord.FreeOfChargeAmount.HasValue)
			{
				result.FreeOfChargeAmount = modifierRecord.FreeOfChargeAmount.Value;
			}
			if (modifierRecord.Splittable.HasValue)
			{
				result.Splittable = modifierRecord.Splittable.Value;
			}
			// Any positive minimum after the overrides marks the binding as required.
			if (result.MinimumAmount > 0)
			{
				result.Required = true;
			}

			return result;
		}

		private static ChoiceBinding CreateChoiceBindingFor(
			ModifierRecord modifierRecord, GroupModifierInfo modifierInfo)
		{
			// Without an info, the group uses the shared default amounts: minimum 0, maximum 1.
			var amountInfo = (modifierInfo == null) ? 
				GroupModifierAmountInfo.DefaultAmountInfo : 
				modifierInfo.Amount;
			var result = new ChoiceBinding(
				modifierRecord.ProductTreeEntity, amountInfo.Min, amountInfo.Max)
			{
				ChildModifiersHaveMinMaxRestrictions = amountInfo.ChildModifiersHaveMinMaxRestrictions,
				Splittable = amountInfo.Splittable
			};

			if (modifierRecord.MinAmount.HasValue)
			{
				result.MinimumAmount = modifierRecord.MinAmount.Value;
				result.MaximumAmount = CoerceRange(result.MaximumAmount, result.MinimumAmount, 99);
			}
			if (modifierRecord.MaxAmount.HasValue)
			{
				result.MaximumAmount = modifierRecord.MaxAmount.Value;
				result.MinimumAmount = CoerceRange(result.MinimumAmount, 0, result.MaximumAmount);
			}
			if (modifierRecord.Splittable.HasValue)
			{
				result.Splittable = modifierRecord.Splittable.Value;
			}
			if (result.MinimumAmount > 0)
			{
				result.Required = true;
			}
			// This flag must be final before the children are built, because it decides whether
			// their minimum and maximum are written.
			if (modifierRecord.ChildModifiersHaveMinMaxRestrictions.HasValue)
			{
				result.ChildModifiersHaveMinMaxRestrictions = modifierRecord.ChildModifiersHaveMinMaxRestrictions.Value;
			}

			// Without an info, each child gets a maximum equal to the group maximum from the
			// default amount info. With an info, an inner join by product keeps only child records
			// that this product's group also contains.
			var parentChildrenAmountInfoMapping = (modifierInfo == null)
				? modifierRecord.Children.Select(childModifierRecord => new { ChildModifierRecord = childModifierRecord, ChildAmountInfo = new ChildModifierAmountInfo(amountInfo.Max) })
				: from childModifierRecord in modifierRecord.Children
				  join childModifierInfo in modifierInfo.Children on childModifierRecord.ProductTreeEntity equals childModifierInfo.Product
				  select new { ChildModifierRecord = childModifierRecord, ChildAmountInfo = childModifierInfo.Amount };
			var children = parentChildrenAmountInfoMapping
				.Select(recordWithAmountInfo => 
					CreateChoiceBindingFor(recordWithAmountInfo.ChildModifierRecord, recordWithAmountInfo.ChildAmountInfo, result.ChildModifiersHaveMinMaxRestrictions))
					.ToList();
			// The group maximum is raised to fit all child defaults. For example, child defaults 2
			// and 3 with a maximum of 4 give a maximum of 5.
			int totalAmount = children.Sum(cb => cb.DefaultAmount);
			if (totalAmount > result.MaximumAmount)
				result.MaximumAmount = totalAmount;
			if (modifierRecord.FreeOfChargeAmount.HasValue)
			{
				result.FreeOfChargeAmount = modifierRecord.FreeOfChargeAmount.Value;
			}
			else
			{
				// Without a record value, the product's own group value is used. If the product
				// had no group info, the highest child free-of-charge amount is used instead.
				result.FreeOfChargeAmount = (modifierInfo != null) ? modifierInfo.Amount.FreeOfCharge : children.Max(cb => cb.FreeOfChargeAmount);
			}
			// ChildModifiers is assigned only when at least one child binding was produced.
			if (children.Count > 0)
			{
				result.ChildModifiers = children;
			}

			return result;
		}

		private static ChoiceBinding CreateChoiceBindingFor(
			ModifierRecord modifierRecord, ChildModifierAmountInfo amountInfo, bool withMinMaxRestrictions)
		{
			// For each setting, the record's edited value wins when present; otherwise the
			// product's own value is used.
			var result = new ChoiceBinding
			{
				Modifier = modifierRecord.ProductTreeEntity,
				DefaultAmount = modifierRecord.DefaultAmount ?? amountInfo.Default,
				HideIfDefaultAmount = modifierRecord.HideIfDefaultAmount ?? amountInfo.HideIfDefault,
				FreeOfChargeAmount = modifierRecord.FreeOfChargeAmount ?? amountInfo.FreeOfCharge
			};
			// The child's minimum and maximum are written only when the parent group enforces
			// child restrictions; otherwise the binding keeps its initial amounts.
			if (withMinMaxRestrictions)
			{
				result.MinimumAmount = modifierRecord.MinAmount ?? amountInfo.Min;
				result.MaximumAmount = modifierRecord.MaxAmount ?? amountInfo.Max;
			}
			return result;
		}

		/// <summary>
		/// Returns null as soon as two distinct values are found; otherwise it returns the first
		/// object's value. For example, the sequence 5, 5 gives 5, while 5, 7 gives null. Callers
		/// pass lists with at least one element.
		/// </summary>
		private static TProp? GetSingleValueOrDefault<TProp, TObject>(
			List<TObject> objects, Func<TObject, TProp> propertyAccessor)
			where TProp : struct
			where TObject : class
		{
			return (objects.Select(propertyAccessor).Distinct().Take(2).Count() == 2) ?
				null : new TProp?(propertyAccessor(objects[0]));
		}

		#endregion

		#region Private fields

		/// <summary>
		/// Keyed by every product passed to the constructor. Its count is the number of products
		/// used in the for-all-products test.
		/// </summary>
		private readonly Dictionary<Product, List<ITopLevelModifierInfo>> productsToModifierInfos;

		#endregion
	}
}
