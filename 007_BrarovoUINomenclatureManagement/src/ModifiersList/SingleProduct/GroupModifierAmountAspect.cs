/*
 * Keeps the amount limits of a group modifier in one product's modifier list: a min and a max
 * bounded to 0..99, a free-of-charge amount, a splittable flag, and the child amount aspects
 * registered through AddChild. Where they can, setters move the other bound instead of failing.
 * MaxAmount and AddChild refuse any change that would let the children's summed default amounts
 * exceed the max or 99. Children report their own changes through the Child*Changed methods, which
 * adjust the group's limits except in ProductEditorModifierSchema mode. The explicit interface
 * members expose the same values as nullables and reject null writes.
 */
namespace Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProduct
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Data;

    internal sealed class GroupModifierAmountAspect : ModifierAmountAspectBase, IModifierAmountAspect
    {
        private int minAmount;
        private int maxAmount;
        private bool childModifiersHaveMinMaxRestrictions;
        /// <summary>
        /// Child aspects in the order they were added. AddChild keeps the references unique and
        /// keeps their summed default amounts at or below 99.
        /// </summary>
        private readonly List<ChildModifierAmountAspect> children;

        private int freeOfChargeAmount;

        /// <summary>
        /// Min is bounded first and max is then bounded below by that min, so the pair starts
        /// ordered. No children exist yet, so the default-sum check does not apply here.
        /// </summary>
        internal GroupModifierAmountAspect(IModifiersList modifiersList, int minAmount, int maxAmount, bool childModifiersHaveMinMaxRestrictions, bool splittable)
            : base(modifiersList)
        {
            this.minAmount = CoerceRange(minAmount, 0, 99);
            this.maxAmount = CoerceRange(maxAmount, this.minAmount, 99);
            this.childModifiersHaveMinMaxRestrictions = childModifiersHaveMinMaxRestrictions;
            Splittable = splittable;
            children = new List<ChildModifierAmountAspect>();
        }

        /// <summary>
        /// Starts an optional group with min 0, max 1, no child restrictions and not splittable.
        /// </summary>
        public GroupModifierAmountAspect(IModifiersList modifiersList)
            : this(modifiersList, 0, 1, false, false)
        {
        }

        #region Amount properties

        internal int MinAmount
        {
            get { return minAmount; }

            // After the value is checked, max is re-bounded so it stays at or above the new min.
            // Children are not consulted.
            set
            {
                CheckAmountRange(value);

                minAmount = value;
                maxAmount = CoerceRange(maxAmount, minAmount, 99);
            }
        }

        internal int MaxAmount
        {
            get { return maxAmount; }

            // Refuses a max below the children's summed defaults. For example, defaults 2 and 3
            // sum to 5, so setting 4 throws. Otherwise min is pulled into 0..max.
            set
            {
                CheckAmountRange(value);

                if (value < ChildrenSummaryDefaultAmount)
                {
                    throw new InvalidOperationException("Cannot decrease max amount because children summary default amount greater than new value");
                }

                maxAmount = value;
                minAmount = CoerceRange(minAmount, 0, maxAmount);
            }
        }

        /// <summary>
        /// Derived from min alone. Setting true only lifts a min of 0 to 1 and keeps any higher
        /// min, while setting false drops min to 0. Both go through MinAmount, so max follows.
        /// </summary>
        internal bool Required
        {
            get { return minAmount > 0; }

            set
            {
                if (value)
                {
                    if (minAmount == 0)
                    {
                        MinAmount = 1;
                    }
                }
                else
                {
                    if (minAmount > 0)
                    {
                        MinAmount = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false with no children, the children's common value when they agree, and null
        /// when they differ. Setting it writes one value to every child and rejects null.
        /// </summary>
        internal bool? HideIfDefaultAmount
        {
            get
            {
                if (children.Count == 0)
                {
                    return false;
                }

                var hideIfDefaultAmountValues = children.Select(c => c.HideIfDefaultAmount).Distinct().ToList();

                return hideIfDefaultAmountValues.Count > 1 ? (bool?) null : hideIfDefaultAmountValues[0];
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                children.ForEach(c => c.HideIfDefaultAmount = value.Value);
            }
        }

        internal bool ChildModifiersHaveMinMaxRestrictions
        {
            get { return childModifiersHaveMinMaxRestrictions; }
            
            // An unchanged value returns early. Switching on resets each child to min 0 and max
            // equal to the group's max, while switching off leaves child limits as they were.
            set
            {
                if (value == childModifiersHaveMinMaxRestrictions)
                {
                    return;
                }

                childModifiersHaveMinMaxRestrictions = value;
                if (childModifiersHaveMinMaxRestrictions)
                {
                    children.ForEach(c =>
                    {
                        c.MinAmount = 0;
                        c.MaxAmount = MaxAmount;
                    });
                }
            }
        }

        /// <summary>
        /// Zero for an empty group. It serves as the floor for the group's max.
        /// </summary>
        private int ChildrenSummaryDefaultAmount
        {
            get { return children.Sum(c => c.DefaultAmount); }
        }

        #endregion

        #region ModifierAmountAspectBase members

        internal int FreeOfChargeAmount
        {
            get { return freeOfChargeAmount; }

            // The value is stored first. In ProductEditorModifierSchema mode it is then bounded by
            // the current max; elsewhere the max is raised to hold it. In both cases the
            // children's free-of-charge amounts are then coerced against the result.
            set
            {
                CheckAmountRange(value);

                freeOfChargeAmount = value;

                if (EditMode == ModifiersEditMode.ProductEditorModifierSchema)
                {
                    freeOfChargeAmount = CoerceRange(freeOfChargeAmount, 0, maxAmount);
                }
                else
                {
                    maxAmount = CoerceRange(maxAmount, freeOfChargeAmount, 99);
                }

                CoerceChildFreeOfChargeAmounts(children, freeOfChargeAmount);
            }
        }

        #endregion

        internal bool Splittable { get; set; }

        /// <summary>
        /// All checks run before the list changes, so a failed add leaves the group untouched. A
        /// null child, a child already added, or a summed default above 99 (for example 97 plus 3)
        /// throws. A larger sum raises max in every edit mode, unlike ChildDefaultAmountChanged.
        /// </summary>
        internal void AddChild(ChildModifierAmountAspect child)
        {
            if (child == null)
            {
                throw new ArgumentNullException("child");
            }

            if (children.Contains(child))
            {
                throw new InvalidOperationException("Child already added");
            }

            var childrenSummaryDefaultAmount = ChildrenSummaryDefaultAmount + child.DefaultAmount;
            if (childrenSummaryDefaultAmount > 99)
            {
                throw new InvalidOperationException("Cannot add child because children summary default amount become greater than " + 99);
            }

            children.Add(child);
            if (maxAmount < childrenSummaryDefaultAmount)
            {
                maxAmount = childrenSummaryDefaultAmount;
            }
        }

        /// <summary>
        /// Asks whether the summed defaults may grow by diff. In ProductEditorModifierSchema mode
        /// the cap is the group's max; elsewhere it is 99, because there the max is raised to
        /// follow. For example, max 5, sum 4 and diff 2 give false only in that mode.
        /// </summary>
        internal bool CanIncreaseChildDefaultAmount(int diff)
        {
            if (diff <= 0)
            {
                throw new ArgumentOutOfRangeException("diff", diff, "diff must be positive value");
            }

            var max = EditMode == ModifiersEditMode.ProductEditorModifierSchema ? MaxAmount : 99;
            return ChildrenSummaryDefaultAmount + diff <= max;
        }

        /// <summary>
        /// Outside ProductEditorModifierSchema mode, raises max to the new summed default. It never
        /// lowers max when defaults fall.
        /// </summary>
        internal void ChildDefaultAmountChanged()
        {
            if (EditMode == ModifiersEditMode.ProductEditorModifierSchema)
            {
                return;
            }

            var childrenSummaryDefaultAmount = ChildrenSummaryDefaultAmount;
            if (maxAmount < childrenSummaryDefaultAmount)
            {
                maxAmount = childrenSummaryDefaultAmount;
            }
        }

        /// <summary>
        /// Does nothing in ProductEditorModifierSchema mode, and a falling sum of child minimums
        /// never lowers the group's min.
        /// </summary>
        internal void ChildMinAmountChanged()
        {
            if (EditMode == ModifiersEditMode.ProductEditorModifierSchema)
            {
                return;
            }

            // Min is raised to the sum of the child minimums so that the group can still be
            // satisfied. Max is raised with it when needed, so min never passes max.
            var childrenSummaryMinAmount = children.Sum(c => c.MinAmount);
            if (minAmount < childrenSummaryMinAmount)
            {
                minAmount = CoerceRange(childrenSummaryMinAmount, 0, 99);
                maxAmount = CoerceRange(maxAmount, minAmount, 99);
            }
        }

        /// <summary>
        /// Outside ProductEditorModifierSchema mode, lowers min to the sum of the child maxima when
        /// min exceeds it. For example, child maxima 1 and 2 bring a min of 5 down to 3. Max is
        /// left unchanged.
        /// </summary>
        internal void ChildMaxAmountChanged()
        {
            if (EditMode == ModifiersEditMode.ProductEditorModifierSchema)
            {
                return;
            }

            var childrenSummaryMaxAmount = children.Sum(c => c.MaxAmount);
            if (minAmount > childrenSummaryMaxAmount)
            {
                minAmount = childrenSummaryMaxAmount;
            }
        }

        #region Explicit IModifierAmountAspect implementation

        IModifiersList IModifierAmountAspect.ModifiersList
        {
            get { return ModifiersList; }
        }

        /// <summary>
        /// Each nullable setter in this region rejects null and then forwards to the internal
        /// property, so the internal rules apply unchanged.
        /// </summary>
        int? IModifierAmountAspect.FreeOfChargeAmount
        {
            get { return FreeOfChargeAmount; }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                FreeOfChargeAmount = value.Value;
            }
        }

        bool? IModifierAmountAspect.Splittable
        {
            get { return Splittable; }
            
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                Splittable = value.Value;
            }
        }

        int? IModifierAmountAspect.MinAmount
        {
            get { return MinAmount; }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                MinAmount = value.Value;
            }
        }

        int? IModifierAmountAspect.MaxAmount
        {
            get { return MaxAmount; }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                MaxAmount = value.Value;
            }
        }

        bool? IModifierAmountAspect.Required
        {
            get { return Required; }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                Required = value.Value;
            }
        }

        /// <summary>
        /// A group has no default of its own, so it reports the children's summed default and
        /// refuses writes.
        /// </summary>
        int? IModifierAmountAspect.DefaultAmount
        {
            get { return ChildrenSummaryDefaultAmount; }
            set { throw new NotSupportedException(); }
        }

        bool? IModifierAmountAspect.HideIfDefaultAmount
        {
            get { return HideIfDefaultAmount; }
            // Passes null through, and the internal setter then throws ArgumentNullException.
            set { HideIfDefaultAmount = value; }
        }

        bool? IModifierAmountAspect.ChildModifiersHaveMinMaxRestrictions
        {
            get { return ChildModifiersHaveMinMaxRestrictions; }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                ChildModifiersHaveMinMaxRestrictions = value.Value;
            }
        }

        /// <summary>
        /// Applies the same summed-default floor that the MaxAmount setter enforces.
        /// </summary>
        bool IModifierAmountAspect.CanChangeMaxAmount(int amount)
        {
            CheckAmountRange(amount, "amount");
            return amount >= ChildrenSummaryDefaultAmount;
        }

        /// <summary>
        /// With child restrictions on, a min is allowed only up to the sum of the child maxima.
        /// Without them, any in-range amount is accepted.
        /// </summary>
        bool IModifierAmountAspect.CanChangeMinAmount(int amount)
        {
            CheckAmountRange(amount, "amount");
            return childModifiersHaveMinMaxRestrictions
                       ? amount <= children.Sum(c => c.MaxAmount)
                       : true;
        }

        /// <summary>
        /// Group defaults come from the children, so this query is not supported.
        /// </summary>
        bool IModifierAmountAspect.CanChangeDefaultAmount(int amount)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
