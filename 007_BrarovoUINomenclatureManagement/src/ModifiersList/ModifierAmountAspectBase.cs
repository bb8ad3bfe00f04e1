/*
 * Shared base for the modifier amount aspects. It holds the owning modifiers list and exposes that
 * list's edit mode. It also provides range checks and clamping for amounts kept between 0 and 99,
 * plus a helper that caps child free-of-charge amounts at a parent's value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList {
  internal abstract class ModifierAmountAspectBase {
    protected readonly IModifiersList ModifiersList;

    protected ModifierAmountAspectBase(IModifiersList modifiersList) {
      if (modifiersList == null) {
        throw new ArgumentNullException("modifiersList");
      }

      ModifiersList = modifiersList;
    }

    protected ModifiersEditMode EditMode {
      get {
        return ModifiersList.EditMode;
      }
    }

    protected static void CheckAmountRange(int value) {
      CheckAmountRange(value, "value");
    }

    /// <summary>
    /// A null value passes because comparisons with null are false. A value of -1 or 100 throws.
    /// </summary>
    protected static void CheckAmountRange(int? value, string paramName) {
      if ((value < 0) || (value > 99)) {
        throw new ArgumentOutOfRangeException(paramName, value, string.Format("{0} must be null or value between 0 and {1}", paramName, 99));
      }
    }

    /// <summary>
    /// A null min or max makes every comparison with it false, so that bound is ignored. For
    /// example, (5, null, 3) returns 3.
    /// </summary>
    protected static int? CoerceRange(int? value, int? min, int? max) {
      if (min > max) {
        throw new ArgumentException("Min must be less or equal than max.", "min");
      }

      if (value == null) {
        return null;
      }

      if (value < min) {
        return min;
      }

      if (value > max) {
        return max;
      }
      return value;
    }

    protected static int CoerceRange(int value, int min, int max) {
      if (min > max) {
        throw new ArgumentException("Min must be less or equal than max.", "min");
      }

      return Math.Max(Math.Min(value, max), min);
    }

    /// <summary>
    /// With a null limit no child changes, because every comparison with null is false. With a
    /// limit of 2, children at 3 and 5 are set to 2 and a child at 1 is left alone.
    /// </summary>
    protected void CoerceChildFreeOfChargeAmounts(IEnumerable<IModifierAmountAspect> children, int? freeOfChargeAmount) {
      children.Where(ch => ch.FreeOfChargeAmount > freeOfChargeAmount).ForEach(ch => ch.FreeOfChargeAmount = freeOfChargeAmount);
    }
  }
}
