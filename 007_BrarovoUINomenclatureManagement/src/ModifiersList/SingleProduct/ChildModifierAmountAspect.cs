/*
 * Holds the amount settings of one product inside a group modifier when a single product is
 * edited. It keeps min ≤ default ≤ max within 0..99 and reports each change to its parent
 * GroupModifierAmountAspect. The parent limits the summed child defaults. In
 * ProductEditorModifierSchema mode, a new value is clamped against the others. In any other mode,
 * the others move to make room, which can trigger nested setters. The constructor registers the
 * aspect with its parent after all fields are set.
 */
using System;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProduct {
  internal sealed class ChildModifierAmountAspect : ModifierAmountAspectBase, IModifierAmountAspect {
    private int minAmount;
    private int maxAmount;
    private int defaultAmount;
    private int freeOfChargeAmount;

    private readonly GroupModifierAmountAspect parent;

    #region Constructors

    /// <summary>
    /// Defaults are min 0, max equal to the parent's max, default 0, no hiding and 0 free of
    /// charge.
    /// </summary>
    internal ChildModifierAmountAspect(IModifiersList modifiersList, GroupModifierAmountAspect parent)
        : this(modifiersList, parent, 0, GetParentMaxAmount(parent), 0, false, 0) {
    }

    internal ChildModifierAmountAspect(IModifiersList modifiersList, GroupModifierAmountAspect parent, int minAmount, int maxAmount, int defaultAmount, bool hideIfDefaultAmount, int freeOfChargeAmount)
        : base(modifiersList) {
      if (modifiersList == null) {
        throw new ArgumentNullException("modifiersList");
      }
      if (parent == null) {
        throw new ArgumentNullException("parent");
      }

      this.parent = parent;
      // Clamping is done in order: min, then max from min, then default between the two. For
      // example, min 5, max 3 and default 10 become 5, 5 and 5.
      this.minAmount = CoerceRange(minAmount, 0, 99);
      this.maxAmount = CoerceRange(maxAmount, this.minAmount, 99);
      this.defaultAmount = CoerceRange(defaultAmount, this.minAmount, this.maxAmount);
      this.freeOfChargeAmount = freeOfChargeAmount;

      HideIfDefaultAmount = modifiersList.CoerceHideIfDefaultAmount(hideIfDefaultAmount, this.defaultAmount);

      parent.AddChild(this);
    }

    #endregion

    #region Internal properties

    internal int MinAmount {
      get {
        return minAmount;
      }
      set {
        CheckAmountRange(value);

        // In schema mode the min is clamped to at most the default. Otherwise a larger min raises
        // the default first, which can also raise the max or throw if the parent refuses the
        // increase. For example, with 0/2/3, setting min to 5 gives 5/5/5.
        if (EditMode == ModifiersEditMode.ProductEditorModifierSchema) {
          minAmount = CoerceRange(value, 0, defaultAmount);
        } else {
          if(value > defaultAmount) {
            DefaultAmount = value;
          }
          minAmount = value;
        }
        parent.ChildMinAmountChanged();
      }
    }

    internal int MaxAmount {
      get {
        return maxAmount;
      }
      set {
        CheckAmountRange(value);

        // In schema mode the max cannot go below the default. Otherwise a smaller max lowers the
        // default, which can in turn lower the min.
        if (EditMode == ModifiersEditMode.ProductEditorModifierSchema) {
          maxAmount = CoerceRange(value, defaultAmount, 99);
        } else {
          if (value < defaultAmount) {
            DefaultAmount = value;
          }
          maxAmount = value;
        }
        parent.ChildMaxAmountChanged();
      }
    }

    internal bool Required {
      get {
        return minAmount > 0;
      }
      set {
        // Setting true raises a min of 0 to 1 and keeps any larger min. Setting false resets the
        // min to 0.
        if (value) {
          if (minAmount == 0) {
            MinAmount = 1;
          }
        } else if (minAmount > 0) {
          MinAmount = 0;
        }
      }
    }

    internal int DefaultAmount {
      get {
        return defaultAmount;
      }
      set {
        CheckAmountRange(value);
        var amountIncrease = value - defaultAmount;
        // Only increases are checked with the parent, and the check happens before any field
        // changes. Decreases are always allowed.
        if (amountIncrease > 0 && !parent.CanIncreaseChildDefaultAmount(amountIncrease)) {
          throw new InvalidOperationException("Cannot increase default amount because children summary default amount become greater than " + 99);
        }

        if (EditMode == ModifiersEditMode.ProductEditorModifierSchema) {
          defaultAmount = CoerceRange(value, minAmount, maxAmount);
        } else {
          // The min or max is moved to the new default, so the order min ≤ default ≤ max still
          // holds.
          if (value < minAmount) {
            MinAmount = value;
          }
          else if (value > maxAmount) {
            MaxAmount = value;
          }

          defaultAmount = value;

          HideIfDefaultAmount = ModifiersList.CoerceHideIfDefaultAmount(HideIfDefaultAmount, defaultAmount);
        }

        parent.ChildDefaultAmountChanged();
      }
    }

    internal bool HideIfDefaultAmount { get; set; }

    internal int FreeOfChargeAmount {
      get {
        return freeOfChargeAmount;
      }
      set {
        CheckAmountRange(value);

        // In schema mode the free amount is capped at the max. Otherwise the max is raised to at
        // least the free amount, and the parent is told about the max change.
        if (EditMode == ModifiersEditMode.ProductEditorModifierSchema) {
          freeOfChargeAmount = CoerceRange(value, 0, maxAmount);
        } else {
          freeOfChargeAmount = value;
          maxAmount = CoerceRange(maxAmount, freeOfChargeAmount, 99);
          parent.ChildMaxAmountChanged();
        }

        // The parent's free amount only grows here, so it stays at least as large as each child's.
        if(parent.FreeOfChargeAmount < freeOfChargeAmount) {
          parent.FreeOfChargeAmount = freeOfChargeAmount;
        }
      }
    }

    internal bool Splittable { get; set; }

    #endregion

    #region IModifierAmountAspect implementation

    IModifiersList IModifierAmountAspect.ModifiersList {
      get {
        return ModifiersList;
      }
    }

    /// <summary>
    /// The nullable interface setters on this type reject null, because every amount and flag here
    /// always has a value.
    /// </summary>
    int? IModifierAmountAspect.FreeOfChargeAmount {
      get {
        return FreeOfChargeAmount;
      }
      set {
        if (!value.HasValue) {
          throw new ArgumentNullException("value");
        }
        FreeOfChargeAmount = value.Value;
      }
    }

    bool? IModifierAmountAspect.Splittable {
      get {
        return Splittable;
      }
      set {
        if (!value.HasValue) {
          throw new ArgumentNullException("value");
        }
        Splittable = value.Value;
      }
    }

    int? IModifierAmountAspect.MinAmount {
      get {
        return MinAmount;
      }
      set {
        if (!value.HasValue) {
          throw new ArgumentNullException("value");
        }
        MinAmount = value.Value;
      }
    }

    int? IModifierAmountAspect.MaxAmount {
      get {
        return MaxAmount;
      }
      set {
        if (!value.HasValue) {
          throw new ArgumentNullException("value");
        }
        MaxAmount = value.Value;
      }
    }

    bool? IModifierAmountAspect.Required {
      get {
        return Required;
      }
      set {
        if (!value.HasValue) {
          throw new ArgumentNullException("value");
        }
        Required = value.Value;
      }
    }

    int? IModifierAmountAspect.DefaultAmount {
      get {
        return DefaultAmount;
      }
      set {
        if (!value.HasValue) {
          throw new ArgumentNullException("value");
        }
        DefaultAmount = value.Value;
      }
    }

    bool? IModifierAmountAspect.HideIfDefaultAmount {
      get {
        return HideIfDefaultAmount;
      }
      set {
        if (!value.HasValue) {
          throw new ArgumentNullException("value");
        }
        HideIfDefaultAmount = value.Value;
      }
    }

    bool? IModifierAmountAspect.ChildModifiersHaveMinMaxRestrictions {
      get {
        return null;
      }
      set {
        throw new NotSupportedException();
      }
    }

    bool IModifierAmountAspect.CanChangeMaxAmount(int amount) {
      throw new NotSupportedException();
    }

    bool IModifierAmountAspect.CanChangeDefaultAmount(int amount) {
      CheckAmountRange(amount, "amount");

      var amountIncrease = amount - defaultAmount;
      return amountIncrease <= 0 || parent.CanIncreaseChildDefaultAmount(amountIncrease);
    }

    bool IModifierAmountAspect.CanChangeMinAmount(int amount) {
      CheckAmountRange(amount, "amount");

      // Uses the same test as CanChangeDefaultAmount, because in non-schema mode a min above the
      // current default pushes the default up.
      var amountIncrease = amount - defaultAmount;
      return amountIncrease <= 0 || parent.CanIncreaseChildDefaultAmount(amountIncrease);
    }

    #endregion

    #region Private static methods

    /// <summary>
    /// This runs in the constructor's initializer, before the body's null check. Without its own
    /// check, a null parent would cause a NullReferenceException.
    /// </summary>
    private static int GetParentMaxAmount(GroupModifierAmountAspect parent) {
      if (parent == null) {
        throw new ArgumentNullException("parent");
      }

      return parent.MaxAmount;
    }

    #endregion
  }
}
