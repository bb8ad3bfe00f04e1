/*
 * Holds the amount settings of one modifier inside a group and keeps them consistent with each
 * other and with its GroupModifierAmountAspect parent. The constructor checks the default amount
 * against maxDefaultAmount and the edit mode, stores the values and then registers with the
 * parent, which can reject the child if the summed child defaults would exceed the group limit.
 * The min, max and default setters pull one another along inside this object first and then call a
 * parent hook so the group's own min or max can follow. NotNullDefaultAmount is the figure the
 * parent sums, so it stays meaningful even when DefaultAmount is null.
 */
using System;


namespace Brarovo.UI.NomenclatureManagement.ModifiersList.MultipleProducts
{
    /// <summary>
    /// Аспект работы с модификатором без дочерних модификаторов.
    /// </summary>
    internal sealed class ChildModifierAmountAspect : ModifierAmountAspectBase, IModifierAmountAspect
    {
        private int? minAmount;
        private int? maxAmount;
        private int? defaultAmount;
        /// <summary>
        /// Figure counted toward the group's summed defaults when defaultAmount is null; the
        /// constructor forces it to equal defaultAmount when that is set and to be non-zero when it
        /// is not.
        /// </summary>
        private readonly int maxDefaultAmount;
        private int? freeOfChargeAmount;
        /// <summary>
        /// Group this child belongs to; changes through the MinAmount, MaxAmount and DefaultAmount
        /// setters are reported to it.
        /// </summary>
        private readonly GroupModifierAmountAspect parent;

        /// <exception cref="System.ArgumentNullException">
        /// Родительский аспект конфигурации групповых модификаторов не определен.
        /// </exception>
        /// <param name="modifiersList">Подконтрольный редактор модификаторов.</param>
        /// <param name="parent">Аспект конфигурации групповых модификаторов.</param>
        internal ChildModifierAmountAspect(IModifiersList modifiersList, GroupModifierAmountAspect parent)
            : this(modifiersList, parent, new int(), GetParentMaxAmount(parent), 0, 0, false, 0)
        {
        }

        /// <exception cref="System.ArgumentNullException">
        /// Родительский аспект конфигурации групповых модификаторов не определен.
        /// </exception>
        /// <param name="freeOfChargeAmount">Бесплатное кол-во.</param>
        /// <param name="hideIfDefaultAmount">Скрывать, если модификатор присутствует в количестве по умолчанию.</param>
        /// <param name="maxDefaultAmount">Максимально допустимое кол-во по умолчанию.</param>
        internal ChildModifierAmountAspect(IModifiersList modifiersList, GroupModifierAmountAspect parent, int? minAmount, int? maxAmount, int? defaultAmount,
            int maxDefaultAmount, bool? hideIfDefaultAmount, int? freeOfChargeAmount)
            : base(modifiersList)
        {
            // The short constructor's GetParentMaxAmount call already throws for a null parent
            // before the base constructor runs; this check covers direct calls to this
            // constructor.
            if (parent == null)
                throw new ArgumentNullException("parent");

            CheckAmountRange(defaultAmount, "defaultAmount");
            CheckAmountRange(maxDefaultAmount, "maxDefaultAmount");

            if (defaultAmount.HasValue)
            {
                // A set default fixes maxDefaultAmount to the same number, so NotNullDefaultAmount
                // equals defaultAmount; for example default 2 with maxDefaultAmount 3 throws.
                if (defaultAmount.Value != maxDefaultAmount)
                    throw new ArgumentOutOfRangeException("maxDefaultAmount", maxDefaultAmount,
                        String.Format("maxDefaultAmount must be equal to defaultAmount ({0})", defaultAmount));
                var editMode = modifiersList.EditMode;
                
                // A zero default outside the CookingPlaceGroup and ProductEditorModifierSchema
                // modes needs an explicit false for hideIfDefaultAmount; both true and null throw
                // here.
                if ((defaultAmount.Value == 0) && editMode != ModifiersEditMode.CookingPlaceGroup && editMode != ModifiersEditMode.ProductEditorModifierSchema)
                {
                    if (hideIfDefaultAmount.HasValue)
                    {
                        if (hideIfDefaultAmount.Value)
                            throw new ArgumentOutOfRangeException("hideIfDefaultAmount", true,
                                "hideIfDefaultAmount cannot be true when defaultAmount is 0");
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException("hideIfDefaultAmount", null,
                            "hideIfDefaultAmount cannot be null when defaultAmount is 0");
                    }
                }
            }
            else
            {
                // With no default, maxDefaultAmount is the amount the parent sums for this child,
                // so zero is refused.
                if (maxDefaultAmount == 0)
                    throw new ArgumentOutOfRangeException("maxDefaultAmount", maxDefaultAmount,
                        "maxDefaultAmount cannot be 0 when defaultAmount is null");
            }

            this.minAmount = minAmount;
            this.maxAmount = maxAmount;
            this.defaultAmount = defaultAmount;
            this.maxDefaultAmount = maxDefaultAmount;
            this.freeOfChargeAmount = freeOfChargeAmount;
            HideIfDefaultAmount = hideIfDefaultAmount;

            // Registration comes last because AddChild reads NotNullDefaultAmount from the stored
            // fields; it throws if the group's summed defaults would pass
            // MaxPossibleChildrenSummaryDefaultAmount and otherwise can raise the group's max to
            // the new sum.
            this.parent = parent;
            parent.AddChild(this);
        }

        #region IModifierAmountAspect

        #region Min/Max

        internal int? MinAmount
        {
            get { return minAmount; }
            set
            {
                CheckAmountRange(value, "value");

                // Raising the minimum above the default pulls the default up through
                // DefaultAmount, which throws if the group cannot absorb the rise; a comparison
                // with a null side is false, so nothing is pulled then. Example: default 1, min
                // set to 3 makes the default 3 first.
                if (value > defaultAmount)
                    DefaultAmount = value;

                minAmount = value;
                // The group raises its own minimum to the sum of its children's minimums when that
                // sum is higher.
                parent.ChildMinAmountChanged();
            }
        }

        internal int? MaxAmount
        {
            get { return maxAmount; }
            set
            {
                CheckAmountRange(value, "value");

                // Lowering the maximum below the default pulls the default down with it, e.g.
                // default 4 and max 2 give default 2.
                if (value < defaultAmount)
                    DefaultAmount = value;

                maxAmount = value;
                // The group may lower its minimum to the sum of its children's maximums.
                parent.ChildMaxAmountChanged();
            }
        }

        internal bool? Required
        {
            // Derived from minAmount: null when it is unset, true when it is above zero.
            get { return minAmount.HasValue ? minAmount.Value > 0 : (bool?) null; }
            set
            {
                // True raises a null or zero minimum to 1 and keeps a larger one; false sets a
                // null or non-zero minimum to 0, because GetValueOrDefault(1) treats null as
                // non-zero.
                if (value != null)
                {
                    if (value.Value)
                    {
                        if (minAmount.GetValueOrDefault() == 0)
                            MinAmount = 1;
                    }
                    else
                    {
                        if (minAmount.GetValueOrDefault(1) != 0)
                            MinAmount = 0;
                    }
                }
                else
                    MinAmount = null;
            }
        }

        #endregion

        internal int? DefaultAmount
        {
            get { return defaultAmount; }
            set
            {
                CheckAmountRange(value, "value");

                // The rise is measured from NotNullDefaultAmount, so a null default counts from
                // maxDefaultAmount; a null value yields a null increment and skips the parent
                // check. Example: default 2 set to 5 asks the parent to accept 3 more.
                var increment = value - NotNullDefaultAmount;

                if (increment > 0 && !parent.CanIncreaseChildDefaultAmount(increment.Value))
                    throw new InvalidOperationException(
                        "Cannot increase default amount because children summary default amount become greater than " + GroupModifierAmountAspect.MaxPossibleChildrenSummaryDefaultAmount);

                // The min or max is widened to include the new default before it is stored, and
                // that setter notifies the parent as well.
                if (value < minAmount)
                    MinAmount = value;

                else if (value > maxAmount)
                    MaxAmount = value;

                defaultAmount = value;

                if (defaultAmount != null)
                {
                    // Outside ProductEditorModifierSchema a zero default forces
                    // HideIfDefaultAmount to false, and a null default clears it to null.
                    if (defaultAmount.Value == 0 && ModifiersList.EditMode != ModifiersEditMode.ProductEditorModifierSchema)
                    {
                        HideIfDefaultAmount = false;
                    }
                }
                else
                {
                    HideIfDefaultAmount = null;
                }

                // The group then raises its maximum to the new sum of child defaults if that sum
                // is higher.
                parent.ChildDefaultAmountChanged();
            }
        }

        internal bool? HideIfDefaultAmount { get; set; }

        /// <summary>
        /// Amount this child contributes to the group's summed default: the default when set,
        /// otherwise maxDefaultAmount.
        /// </summary>
        internal int NotNullDefaultAmount
        {
            get { return defaultAmount ?? maxDefaultAmount; }
        }

        #endregion

        #region FreeOfChargeAmount

        internal int? FreeOfChargeAmount
        {
            get { return freeOfChargeAmount; }
            set
            {
                CheckAmountRange(value, "value");

                freeOfChargeAmount = value;

                // When the free amount exceeds the maximum, ProductEditorModifierSchema clamps the
                // free amount down, while other modes raise maxAmount through the field so no
                // default or parent hook runs. Example: max 3, free 5 gives free 3 or max 5.
                if (maxAmount < freeOfChargeAmount)
                {
                    if (EditMode == ModifiersEditMode.ProductEditorModifierSchema)
                        freeOfChargeAmount = maxAmount;
                    else
                        maxAmount = freeOfChargeAmount;
                }

                // A child's free amount lifts the group's free amount to match; the group setter
                // then runs CoerceChildFreeOfChargeAmounts over its children.
                if (parent.FreeOfChargeAmount < freeOfChargeAmount)
                    parent.FreeOfChargeAmount = freeOfChargeAmount;
            }
        }

        #endregion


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

        public bool? Splittable { get; set; }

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
            get
            {
                return DefaultAmount;
            }
            set
            {
                DefaultAmount = value;
            }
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

        /// <summary>
        /// Min/max restrictions are kept on the group; a child always reports null here and rejects
        /// setting.
        /// </summary>
        bool? IModifierAmountAspect.ChildModifiersHaveMinMaxRestrictions
        {
            get
            {
                return default(bool?);
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        bool IModifierAmountAspect.CanChangeMaxAmount(int amount)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Keeping or lowering the default is always allowed; only a rise has to fit within the
        /// group's limit.
        /// </summary>
        bool IModifierAmountAspect.CanChangeDefaultAmount(int amount)
        {
            CheckAmountRange(amount, "amount");

            var increment = amount - NotNullDefaultAmount;
            return increment <= 0 || parent.CanIncreaseChildDefaultAmount(increment);
        }

        /// <summary>
        /// Uses the default-amount test because a minimum above the default drags the default up to
        /// it; the amount is compared with NotNullDefaultAmount, not with the current minimum.
        /// </summary>
        bool IModifierAmountAspect.CanChangeMinAmount(int amount)
        {
            CheckAmountRange(amount, "amount");

            var increment = amount - NotNullDefaultAmount;
            return increment <= 0 || parent.CanIncreaseChildDefaultAmount(increment);
        }


        /// <summary>
        /// Gives the short constructor the group's current MaxAmount as the child's starting
        /// maximum; it runs before the base constructor, so a null parent fails here first.
        /// </summary>
        private static int? GetParentMaxAmount(GroupModifierAmountAspect parent)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            return parent.MaxAmount;
        }
    }
}
