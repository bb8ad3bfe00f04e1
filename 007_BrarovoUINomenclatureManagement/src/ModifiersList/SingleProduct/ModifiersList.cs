/*
 * Builds a single-product modifier list from choice bindings and turns it back into bindings. The
 * constructor validates the bindings and passes the lazy sequence from CreateModifiersFor to
 * AddChildren. That sequence creates a simple or a group amount aspect for each binding and, for
 * groups, child records through ConvertChildModifiers. The factory overrides give newly created
 * records default aspects, and each child's aspect is given its parent's
 * GroupModifierAmountAspect. GetChoiceBindings walks the top-level modifiers and writes their
 * current amounts into new ChoiceBinding objects.
 */
namespace Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProduct
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Data;

    internal sealed class ModifiersList : ModifiersListBase<GroupModifierAmountAspect>
    {
        /// <summary>
        /// Rejects a null list and any null element before building, so CreateModifiersFor can read
        /// every binding directly. Bindings whose Modifier is null pass this check and are skipped
        /// later.
        /// </summary>
        internal ModifiersList(List<ChoiceBinding> choiceBindings, Func<IEnumerable<Product>> getAllModifierProducts, ModifiersEditSettings editSettings = null)
            : base(getAllModifierProducts, ModifiersEditSettings.GetOrDefault(editSettings))
        {
            if (choiceBindings == null)
            {
                throw new ArgumentNullException("choiceBindings");
            }

            if (choiceBindings.Any(cb => cb == null))
            {
                throw new ArgumentOutOfRangeException("choiceBindings", "choiceBindings contains null element");
            }

            AddChildren(CreateModifiersFor(choiceBindings));
        }

        /// <summary>
        /// Uses GetAllModifierProducts as the source of modifier products.
        /// </summary>
        internal ModifiersList(List<ChoiceBinding> choiceBindings, ModifiersEditSettings editSettings = null)
            : this(choiceBindings, GetAllModifierProducts, editSettings)
        {
        }

        public override bool SingleProduct
        {
            get { return true; }
        }

        /// <summary>
        /// New groups start with min 0, max 1, not splittable and without child restrictions.
        /// </summary>
        protected override GroupModifierAmountAspect CreateGroupModifierAmountAspect()
        {
            return new GroupModifierAmountAspect(this);
        }

        protected override ModifierRecord CreateModifierRecordForSimpleModifier(Product product)
        {
            return new ModifierRecord(product, new SimpleModifierAmountAspect(this), ModifierSelectionAspect.WithoutSelection);
        }

        protected override ModifierRecord CreateModifierRecordForGroupModifier(ProductGroup productGroup, GroupModifierAmountAspect amountAspect)
        {
            return new ModifierRecord(productGroup, amountAspect, ModifierSelectionAspect.WithoutSelection);
        }

        protected override ModifierRecord CreateModifierRecordForChildModifier(Product product, ModifierRecord parent, GroupModifierAmountAspect parentAmountAspect)
        {
            return new ModifierRecord(product, parent, new ChildModifierAmountAspect(this, parentAmountAspect));
        }

        /// <summary>
        /// Builds new bindings from the current state on each call, with capacity for one binding
        /// per top-level modifier.
        /// </summary>
        public override List<ChoiceBinding> GetChoiceBindings()
        {
            var res = new List<ChoiceBinding>(TopLevelModifiers.Count);
            res.AddRange(CreateChoiceBindings());
            return res;
        }

        /// <summary>
        /// Not supported for a single-product list.
        /// </summary>
        public override Dictionary<Product, List<ChoiceBinding>> GetProductsWithChoiceBindings()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// An iterator, so nothing runs until AddChildren enumerates it. The modifier products list
        /// is read once per enumeration and shared by every group binding.
        /// </summary>
        private IEnumerable<ModifierRecord> CreateModifiersFor(List<ChoiceBinding> choiceBindings)
        {
            var modifierProducts = GetModifierProductsList();

            foreach (var choiceBinding in choiceBindings.Where(cb => cb.Modifier != null))
            {
                if (choiceBinding.IsSimpleModifier)
                {
                    // The free-of-charge amount is applied after construction, so outside
                    // ProductEditorModifierSchema mode it can raise the max taken from the
                    // binding.
                    var amountAspect = new SimpleModifierAmountAspect(
                        this,
                        choiceBinding.MinimumAmount,
                        choiceBinding.MaximumAmount,
                        choiceBinding.DefaultAmount,
                        choiceBinding.Splittable )
                    {
                        FreeOfChargeAmount = choiceBinding.FreeOfChargeAmount
                    };
                    yield return new ModifierRecord((Product)choiceBinding.Modifier, amountAspect, ModifierSelectionAspect.WithoutSelection);
                }
                else
                {
                    var amountAspect = new GroupModifierAmountAspect(
                        this,
                        choiceBinding.MinimumAmount,
                        choiceBinding.MaximumAmount,
                        choiceBinding.ChildModifiersHaveMinMaxRestrictions,
                        choiceBinding.Splittable );

                    var groupModifier = new ModifierRecord((ProductGroup)choiceBinding.Modifier, amountAspect, ModifierSelectionAspect.WithoutSelection);

                    // The max is read before the free-of-charge amount is applied and written back
                    // afterwards, so the bound max survives the free-of-charge setter raising it.
                    // No children exist yet, so the write-back cannot trip the default-sum check.
                    var savedMaxAmount = groupModifier.MaxAmount;
                    groupModifier.FreeOfChargeAmount = choiceBinding.FreeOfChargeAmount;
                    groupModifier.MaxAmount = savedMaxAmount;

                    // Child products without a child binding get default child aspects. Those with
                    // one take its min, max, default, hide flag and free-of-charge amount. Every
                    // child record is parented to this group record.
                    var modifierEnum = modifierProducts.ConvertChildModifiers(choiceBinding, (childProduct, childChoiceBinding) =>
                    {
                        var childAmountAspect = childChoiceBinding == null
                                                    ? new ChildModifierAmountAspect(this, amountAspect)
                                                    : new ChildModifierAmountAspect(this,
                                                                                    amountAspect,
                                                                                    childChoiceBinding.MinimumAmount,
                                                                                    childChoiceBinding.MaximumAmount,
                                                                                    childChoiceBinding.DefaultAmount,
                                                                                    childChoiceBinding.HideIfDefaultAmount,
                                                                                    childChoiceBinding.FreeOfChargeAmount );

                        return new ModifierRecord(childProduct, groupModifier, childAmountAspect);
                    });

                    groupModifier.AddChildren(modifierEnum);

                    yield return groupModifier;
                }
            }
        }

        private IEnumerable<ChoiceBinding> CreateChoiceBindings()
        {
            foreach (var modifier in TopLevelModifiers)
            {
                // Min and max are read with .Value, so a null there throws
                // InvalidOperationException. A null free-of-charge amount is written as 0.
                var choiceBinding = new ChoiceBinding( modifier.ProductTreeEntity, modifier.MinAmount.Value, modifier.MaxAmount.Value)
                {
                    Required = modifier.Required.Value,
                    FreeOfChargeAmount = modifier.FreeOfChargeAmount.GetValueOrDefault(0)
                };
                // A simple modifier, like a group, takes Splittable; only a simple one takes a
                // DefaultAmount in place of child bindings.
                if (modifier.ModifierType == ModifierType.Group || modifier.ModifierType == ModifierType.Simple)
                {
                    choiceBinding.Splittable = modifier.Splittable.Value;
                }

                if (modifier.ModifierType == ModifierType.Simple)
                {
                    choiceBinding.DefaultAmount = modifier.DefaultAmount.Value;
                }
                else
                {
                    // Every non-simple modifier takes this branch. The loop creates ChildModifiers
                    // only if it is still null when the first child is visited, so a group without
                    // children gets no list from here.
                    choiceBinding.ChildModifiersHaveMinMaxRestrictions = modifier.ChildModifiersHaveMinMaxRestrictions.Value;
                    var childrenModifiers = modifier.Children;
                    foreach (var childModifier in childrenModifiers)
                    {
                        if (choiceBinding.ChildModifiers == null)
                        {
                            choiceBinding.ChildModifiers = new List<ChoiceBinding>();
                        }

                        // The hide flag keeps the child's value when its default is above 0, or in
                        // CategoryEditor or ProductEditorModifierSchema mode; otherwise it is
                        // false, so a default of 0 in another mode gives false. The free-of-charge
                        // amount comes from the child when restrictions are on (null counts as 0)
                        // and from the group otherwise.
                        var minMaxAmount = new ChoiceBinding
                        {
                            Modifier = childModifier.ProductTreeEntity,
                            DefaultAmount = childModifier.DefaultAmount.Value,
                            HideIfDefaultAmount = childModifier.DefaultAmount > 0 || EditMode == ModifiersEditMode.CategoryEditor || EditMode == ModifiersEditMode.ProductEditorModifierSchema ? childModifier.HideIfDefaultAmount.Value : false,
                            FreeOfChargeAmount = choiceBinding.ChildModifiersHaveMinMaxRestrictions ? (childModifier.FreeOfChargeAmount.GetValueOrDefault(0)) : choiceBinding.FreeOfChargeAmount
                        };

                        // Child min and max are written only when the group restricts its
                        // children. Otherwise they keep whatever the new ChoiceBinding holds.
                        if (choiceBinding.ChildModifiersHaveMinMaxRestrictions)
                        {
                            minMaxAmount.MinimumAmount = childModifier.MinAmount.Value;
                            minMaxAmount.MaximumAmount = childModifier.MaxAmount.Value;
                        }

                        choiceBinding.ChildModifiers.Add(minMaxAmount);
                    }
                }

                yield return choiceBinding;
            }
        }
    }
}
