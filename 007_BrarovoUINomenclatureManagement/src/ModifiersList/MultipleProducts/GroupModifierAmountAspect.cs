/*
 * Holds the amount settings of a group modifier and the list of ChildModifierAmountAspect objects
 * that register with it through AddChild. The group keeps its min and max ordered, refuses a
 * MaxAmount below the sum of its children's NotNullDefaultAmount values and caps that sum at
 * MaxPossibleChildrenSummaryDefaultAmount, or at MaxAmount when checking a child's rise in
 * ProductEditorModifierSchema mode. Children ask CanIncreaseChildDefaultAmount before raising a
 * default and call the Child…Changed hooks afterwards, and the group then adjusts its own fields
 * directly. HideIfDefaultAmount and ChildModifiersHaveMinMaxRestrictions are pushed down to the
 * children through the child setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList.MultipleProducts
{
    /// <summary>
    /// Аспект работы с групповым модификатором.
    /// </summary>
    internal sealed class GroupModifierAmountAspect : ModifierAmountAspectBase, IModifierAmountAspect
    {
        private int? minAmount;
        private int? maxAmount;
        /// <summary>
        /// Three-state switch for child limits: null clears children's min and max, true resets
        /// them, false leaves them as they are.
        /// </summary>
        private bool? childModifiersHaveMinMaxRestrictions;

        /// <summary>
        /// Дочерние модификаторы.
        /// </summary>
        private readonly List<ChildModifierAmountAspect> children;
        
        private int? freeOfChargeAmount;

        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="minAmount"/> или <paramref name="maxAmount"/> выходит за допустимый диапазон.
        /// </exception>
        internal GroupModifierAmountAspect(IModifiersList modifiersList, int? minAmount, int? maxAmount, bool? childModifiersHaveMinMaxRestrictions, bool? splittable = null)
            : base(modifiersList)
        {
            CheckAmountRange(minAmount, "minAmount");
            CheckAmountRange(maxAmount, "maxAmount");

            // Lifted comparison: the order check applies only when both bounds are set.
            if (maxAmount < minAmount)
                throw new ArgumentOutOfRangeException("maxAmount", maxAmount,
                    String.Format("maxAmount must be greater or equal to minAmount ({0})", minAmount));

            this.minAmount = minAmount;
            this.maxAmount = maxAmount;
            Splittable = splittable;
            this.childModifiersHaveMinMaxRestrictions = childModifiersHaveMinMaxRestrictions;

            children = new List<ChildModifierAmountAspect>();
        }

        /// <summary>
        /// Default group: optional with minimum 0, maximum 1, no child restrictions and not
        /// splittable.
        /// </summary>
        public GroupModifierAmountAspect(IModifiersList modifiersList) :
            this(modifiersList, 0, 1, false, false)
        {
        }

        #region Min/Max

        internal int? MinAmount
        {
            get { return minAmount; }
            set
            {
                CheckAmountRange(value, "value");

                // Raising the minimum pushes the maximum up with it; children are not touched.
                minAmount = value;
                if (maxAmount < minAmount)
                    maxAmount = minAmount;
            }
        }

        internal int? MaxAmount
        {
            get { return maxAmount; }
            set
            {
                CheckAmountRange(value, "value");

                // The maximum may not fall below the summed child defaults; for example child
                // defaults 2 and 3 reject a max of 4. A null value compares false and is accepted.
                if (value < ChildrenSummaryDefaultAmount)
                    throw new InvalidOperationException(
                        "Cannot decrease max amount because children summary default amount greater than new value");

                maxAmount = value;
                // Lowering the maximum drags the minimum down to it.
                if (minAmount > maxAmount)
                    minAmount = maxAmount;
            }
        }

        internal bool? Required
        {
            get { return minAmount.HasValue ? minAmount.Value > 0 : (bool?) null; }
            set
            {
                // Same mapping as the child's Required, except that a null request only writes
                // when a minimum is set.
                if (value != null)
                {
                    if (value.Value)
                    {
                        if (minAmount.GetValueOrDefault() == 0)
                            MinAmount = 1;
                    }
                    else
                    {
                        if (minAmount.GetValueOrDefault(1) > 0)
                            MinAmount = 0;
                    }
                }
                else
                {
                    if (minAmount.HasValue)
                        MinAmount = null;
                }
            }
        }

        #endregion

        internal bool? HideIfDefaultAmount
        {
            get
            {
                // An empty group reports false; otherwise the shared value when all children
                // agree, null included, or null when they differ.
                if (children.Count == 0)
                    return false;

                var values = children.Select(c => c.HideIfDefaultAmount).Distinct().ToList();
                return values.Count == 1 ? values[0] : (bool?) null;
            }
            set { children.ForEach(c => c.HideIfDefaultAmount = value); }
        }

        internal bool? ChildModifiersHaveMinMaxRestrictions
        {
            get { return childModifiersHaveMinMaxRestrictions; }
            set
            {
                // Unchanged values return early so children keep their own limits.
                if (childModifiersHaveMinMaxRestrictions == value)
                    return;

                childModifiersHaveMinMaxRestrictions = value;

                // Each child setter reports back through ChildMinAmountChanged and
                // ChildMaxAmountChanged, so the group's minimum may move during the loop; with
                // true, a child whose default exceeds the group maximum has its default lowered to
                // it.
                if (childModifiersHaveMinMaxRestrictions == null)
                    children.ForEach(c =>
                    {
                        c.MinAmount = null;
                        c.MaxAmount = null;
                    });
                else if (childModifiersHaveMinMaxRestrictions.Value)
                    children.ForEach(c =>
                    {
                        c.MinAmount = 0;
                        c.MaxAmount = MaxAmount;
                    });
            }
        }

        /// <summary>
        /// Sum of each child's NotNullDefaultAmount, the figure every default-related limit of the
        /// group is checked against.
        /// </summary>
        private int ChildrenSummaryDefaultAmount
        {
            get { return children.Sum(c => c.NotNullDefaultAmount); }
        }

        #region FreeOfChargeAmount

        internal int? FreeOfChargeAmount
        {
            get { return freeOfChargeAmount; }
            set
            {
                CheckAmountRange(value, "value");

                // In ProductEditorModifierSchema the value goes through CoerceRange with bounds 0
                // and maxAmount; other modes store it as given and grow the maximum to cover it.
                if (EditMode == ModifiersEditMode.ProductEditorModifierSchema)
                {
                    freeOfChargeAmount = CoerceRange(value, 0, maxAmount);
                }
                else
                {
                    freeOfChargeAmount = value;

                    if (maxAmount < freeOfChargeAmount)
                        maxAmount = freeOfChargeAmount;
                }

                // Children are then coerced against the new group free amount; the child setter is
                // what calls back into this one when a child rises above it.
                CoerceChildFreeOfChargeAmounts(children, freeOfChargeAmount);
            }
        }

        #endregion

        /// <exception cref="System.ArgumentNullException"><paramref name="child"/> null.</exception>
        internal void AddChild(ChildModifierAmountAspect child)
        {
            if (child == null)
                throw new ArgumentNullException("child");

            // A child may be registered once; the cap uses MaxPossibleChildrenSummaryDefaultAmount
            // in every edit mode, and on success the maximum grows to the new sum. Example: sum 97
            // plus a child worth 3 throws.
            if (children.Contains(child))
                throw new InvalidOperationException("Child already added");

            var summaryDefaultAmount = ChildrenSummaryDefaultAmount + child.NotNullDefaultAmount;

            if (summaryDefaultAmount > MaxPossibleChildrenSummaryDefaultAmount)
                throw new InvalidOperationException(
                    "Cannot add child because children summary default amount become greater than " + MaxPossibleChildrenSummaryDefaultAmount);

            children.Add(child);

            if (maxAmount < summaryDefaultAmount)
                maxAmount = summaryDefaultAmount;
        }

        internal bool CanIncreaseChildDefaultAmount(int diff)
        {
            if (diff <= 0)
                throw new ArgumentOutOfRangeException("diff", diff, "diff must be positive value");

            var nextSummaryDefaultAmount = ChildrenSummaryDefaultAmount + diff;
            // In ProductEditorModifierSchema with a set maximum, MaxAmount is the ceiling,
            // otherwise MaxPossibleChildrenSummaryDefaultAmount. Example: sum 4, diff 3 and schema
            // max 6 give 7 against 6, so false.
            var size =  EditMode == ModifiersEditMode.ProductEditorModifierSchema && MaxAmount.HasValue
                ? MaxAmount.Value : MaxPossibleChildrenSummaryDefaultAmount;
            return nextSummaryDefaultAmount <= size;
        }

        internal void ChildDefaultAmountChanged()
        {
            // Only widens: a lower sum leaves the maximum unchanged, and a null maximum stays
            // null.
            var newMaxAmount = ChildrenSummaryDefaultAmount;

            if (maxAmount < newMaxAmount)
                maxAmount = newMaxAmount;
        }

        internal void ChildMinAmountChanged()
        {
            // Enumerable.Sum skips null child minimums. Example: child minimums 1 and 2 with group
            // minimum 1 raise it to 3, and the maximum too if it is lower; a null group minimum
            // stays null.
            var newMinAmount = children.Sum(c => c.MinAmount);

            if (minAmount < newMinAmount)
            {
                minAmount = newMinAmount;
                if (maxAmount < minAmount)
                    maxAmount = minAmount;
            }
        }

        internal void ChildMaxAmountChanged()
        {
            // newMinAmount holds the sum of child maximums, nulls skipped; the group minimum is
            // lowered to it when above, so the group never requires more than its children can
            // supply together.
            var newMinAmount = children.Sum(c => c.MaxAmount);

            if (minAmount > newMinAmount)
                minAmount = newMinAmount;
        }


        /// <summary>
        /// Ограничение на допустимое кол-во по умолчанию для дочерних модификаторов.
        /// </summary>
        internal new const int MaxPossibleChildrenSummaryDefaultAmount = 99;


        IModifiersList IModifierAmountAspect.ModifiersList
        {
            get { return ModifiersList; }
        }

        int? IModifierAmountAspect.FreeOfChargeAmount
        {
            get
            {
                return FreeOfChargeAmount;
            }
            set
            {
                FreeOfChargeAmount = value;
            }
        }
        public bool? Splittable { get; set;} 
        int? IModifierAmountAspect.MinAmount
        {
            get
            {
                return MinAmount;
            }
            set
            {
                MinAmount = value;
            }
        }

        int? IModifierAmountAspect.MaxAmount
        {
            get
            {
                return MaxAmount;
            }
            set
            {
                MaxAmount = value;
            }
        }

        bool? IModifierAmountAspect.Required
        {
            get
            {
                return Required;
            }
            set
            {
                Required = value;
            }
        }

        int? IModifierAmountAspect.DefaultAmount
        {
            // Adds child defaults with lifted addition from 0: an empty group gives 0, and any
            // null child default makes the result null, e.g. 1, null, 2 gives null.
            get { return children.Select(c => c.DefaultAmount).Aggregate((int?) 0, (x, y) => x + y); }
            set { throw new NotSupportedException(); }
        }

        bool? IModifierAmountAspect.HideIfDefaultAmount
        {
            get
            {
                return HideIfDefaultAmount;
            }
            set
            {
                HideIfDefaultAmount = value;
            }
        }

        bool? IModifierAmountAspect.ChildModifiersHaveMinMaxRestrictions
        {
            get
            {
                return ChildModifiersHaveMinMaxRestrictions;
            }
            set
            {
                ChildModifiersHaveMinMaxRestrictions = value;
            }
        }

        bool IModifierAmountAspect.CanChangeMaxAmount(int amount)
        {
            CheckAmountRange(amount, "amount");

            // Accepted only when the new maximum still covers the summed child defaults, matching
            // the MaxAmount setter.
            return amount >= ChildrenSummaryDefaultAmount;
        }

        bool IModifierAmountAspect.CanChangeMinAmount(int amount)
        {
            CheckAmountRange(amount, "amount");

            // Unless restrictions are explicitly false, the minimum may not exceed the sum of
            // child maximums with nulls skipped; e.g. maximums 2 and 3 allow up to 5.
            return childModifiersHaveMinMaxRestrictions.GetValueOrDefault(true)
                ? amount <= (children.Sum(c => c.MaxAmount) ?? 0)
                : true;
        }

        bool IModifierAmountAspect.CanChangeDefaultAmount(int amount)
        {
            // Defaults are set on each child, not on the group.
            throw new NotSupportedException();
        }
    }
}
