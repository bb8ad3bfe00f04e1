/*
 * Keeps the amount limits of a simple modifier: min, max and default amounts within 0..99, plus a
 * free-of-charge amount and a splittable flag. CoerceRange keeps min, default and max in that
 * order. Each setter checks its value, then moves the other bounds to fit instead of refusing,
 * which is why every CanChange query answers true after its range check. In
 * ProductEditorModifierSchema mode the default and free-of-charge setters fit inside the existing
 * min and max instead of moving them. The explicit interface members expose the values as
 * nullables, reject null writes, and read null for the group-only properties.
 */
namespace Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProduct
{
    using System;

    internal sealed class SimpleModifierAmountAspect : ModifierAmountAspectBase, IModifierAmountAspect
    {
        private int minAmount;
        private int maxAmount;
        private int defaultAmount;
        private int freeOfChargeAmount;

        /// <summary>
        /// Defaults to an optional single unit: min 0, max 1, default 0, not splittable.
        /// </summary>
        internal SimpleModifierAmountAspect(IModifiersList modifiersList)
            : this(modifiersList, 0, 1, 0, false)
        {
        }

        /// <summary>
        /// Bounds are applied in the order min, max, default, so each one uses the already-bounded
        /// value before it.
        /// </summary>
        internal SimpleModifierAmountAspect(IModifiersList modifiersList, int minAmount, int maxAmount, int defaultAmount, bool splittable)
            : base(modifiersList)
        {
            this.minAmount = CoerceRange(minAmount, 0, 99);
            this.maxAmount = CoerceRange(maxAmount, this.minAmount, 99);
            this.defaultAmount = CoerceRange(defaultAmount, this.minAmount, this.maxAmount);
            Splittable = splittable;
        }

        #region Amount properties

        internal int MinAmount
        {
            get { return minAmount; }

            // Raising min pulls max up and then fits the default into min..max. For example, min
            // 0, max 1, default 0 and a new min of 3 leave max and default at 3.
            set
            {
                CheckAmountRange(value);

                minAmount = value;
                maxAmount = CoerceRange(maxAmount, minAmount, 99);
                defaultAmount = CoerceRange(defaultAmount, minAmount, maxAmount);
            }
        }

        internal int MaxAmount
        {
            get { return maxAmount; }

            // Min is re-bounded before the default, so the default's range uses the final min and
            // max.
            set
            {
                CheckAmountRange(value);

                maxAmount = value;
                minAmount = CoerceRange(minAmount, 0, maxAmount);
                defaultAmount = CoerceRange(defaultAmount, minAmount, maxAmount);
            }
        }

        /// <summary>
        /// As in the group form, true only lifts a min of 0 to 1 and false drops min to 0. Both go
        /// through MinAmount, so max and default follow.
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

        internal int DefaultAmount
        {
            get { return defaultAmount; }

            // In ProductEditorModifierSchema mode the value is fitted into the current min..max.
            // Elsewhere it is kept as given and min and max move to contain it; for example, min
            // 0, max 1 and default 3 give max 3 with min still 0.
            set
            {
                CheckAmountRange(value);

                if (EditMode == ModifiersEditMode.ProductEditorModifierSchema)
                {
                    defaultAmount = CoerceRange(value, minAmount, maxAmount);
                }
                else
                {
                    defaultAmount = value;
                    minAmount = CoerceRange(minAmount, 0, defaultAmount);
                    maxAmount = CoerceRange(maxAmount, defaultAmount, 99);
                }
            }
        }
        #region ModifierAmountAspectBase members

        internal int FreeOfChargeAmount
        {
            get { return freeOfChargeAmount; }

            // In ProductEditorModifierSchema mode the amount is capped at the current max.
            // Elsewhere it is kept and max rises to at least it, leaving min and default
            // untouched.
            set
            {
                CheckAmountRange(value);

                if (EditMode == ModifiersEditMode.ProductEditorModifierSchema)
                {
                    freeOfChargeAmount = CoerceRange(value, 0, maxAmount);
                    return;
                }

                freeOfChargeAmount = value;
                maxAmount = CoerceRange(maxAmount, freeOfChargeAmount, 99);
            }
        }

        #endregion

        #endregion

        internal bool Splittable { get; set; }

        #region Explicit IModifierAmountAspect implementation

        IModifiersList IModifierAmountAspect.ModifiersList
        {
            get { return ModifiersList; }
        }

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

        int? IModifierAmountAspect.DefaultAmount
        {
            get { return DefaultAmount; }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                DefaultAmount = value.Value;
            }
        }

        /// <summary>
        /// A simple modifier has no children, so both group-only properties read null and refuse
        /// writes.
        /// </summary>
        bool? IModifierAmountAspect.HideIfDefaultAmount
        {
            get { return null; }
            set { throw new NotSupportedException(); }
        }

        bool? IModifierAmountAspect.ChildModifiersHaveMinMaxRestrictions
        {
            get { return null; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// The setters adjust the other bounds instead of failing, so any amount that passes the
        /// range check is accepted.
        /// </summary>
        bool IModifierAmountAspect.CanChangeMaxAmount(int amount)
        {
            CheckAmountRange(amount, "amount");
            return true;
        }

        bool IModifierAmountAspect.CanChangeMinAmount(int amount)
        {
            CheckAmountRange(amount, "amount");
            return true;
        }

        bool IModifierAmountAspect.CanChangeDefaultAmount(int amount)
        {
            CheckAmountRange(amount, "amount");
            return true;
        }

        #endregion
    }
}
