/*
 * Keeps a modifier's minimum, maximum, default and free-of-charge amounts as nullable integers
 * that stay consistent with each other. The constructor rejects values that conflict. The setters
 * instead move the other bounds to fit the new value, except in the product-editor schema mode,
 * where the default and free amounts go through CoerceRange and the bounds stay put. The explicit
 * interface members forward to the internal properties, so callers get the same adjustments.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList.MultipleProducts {
	internal sealed class SimpleModifierAmountAspect : ModifierAmountAspectBase, IModifierAmountAspect {
		private int? minAmount;
		private int? maxAmount;
		private int? defaultAmount;
		private int? freeOfChargeAmount;

		/// <summary>
		/// Defaults to min 0, max 1, default 0 and no free-of-charge amount.
		/// </summary>
		internal SimpleModifierAmountAspect(IModifiersList modifiersList) :
			this(modifiersList, 0, 1, 0, null) {
		}
		internal SimpleModifierAmountAspect(IModifiersList modifiersList, int? minAmount, int? maxAmount,
				int? defaultAmount, int? freeOfChargeAmount = null, bool? splittable = null)
			: base(modifiersList) {
			CheckAmountRange(minAmount, "minAmount");
			CheckAmountRange(maxAmount, "maxAmount");
			CheckAmountRange(defaultAmount, "defaultAmount");

			// A lifted comparison is false when either side is null, so a null bound skips these
			// checks: min 2 with max null passes.
			if (maxAmount < minAmount)
				throw new ArgumentOutOfRangeException("maxAmount", maxAmount, string.Format("maxAmount less than minAmount ({0})", minAmount));
			if (defaultAmount < minAmount)
				throw new ArgumentOutOfRangeException("defaultAmount", defaultAmount, string.Format("defaultAmount less than minAmount ({0})", minAmount));
			if (defaultAmount > maxAmount)
				throw new ArgumentOutOfRangeException("defaultAmount", defaultAmount, string.Format("defaultAmount greater than maxAmount ({0})", maxAmount));
			if (freeOfChargeAmount > maxAmount)
				throw new ArgumentOutOfRangeException("freeOfChargeAmount", freeOfChargeAmount, string.Format("freeOfChargeAmount greater than maxAmount ({0})", maxAmount));

			this.minAmount = minAmount;
			this.maxAmount = maxAmount;
			this.defaultAmount = defaultAmount;
			this.freeOfChargeAmount = freeOfChargeAmount;
			Splittable = splittable;
		}
		IModifiersList IModifierAmountAspect.ModifiersList {
			get { return ModifiersList; }
		}

		internal int? MinAmount {
			get { return minAmount; }
			set {
				CheckAmountRange(value, "value");
				minAmount = value;
				// Raising the minimum drags the maximum and default up with it: with max 1 and
				// default 0, setting 3 leaves all three at 3. Setting null changes nothing else,
				// because the comparisons are then false.
				if (maxAmount < minAmount)
					maxAmount = minAmount;

				if (defaultAmount < minAmount)
					defaultAmount = minAmount;
			}
		}
		internal int? MaxAmount {
			get { return maxAmount; }
			set {
				CheckAmountRange(value, "value");
				maxAmount = value;
				// Lowering the maximum pulls the minimum and default down, mirroring MinAmount.
				if (minAmount > maxAmount)
					minAmount = maxAmount;

				if (defaultAmount > maxAmount)
					defaultAmount = maxAmount;
			}
		}
		internal bool? Required {
			// Null when the minimum is null, otherwise true for any minimum above zero.
			get { return minAmount != null ? minAmount > 0 : (bool?)null; }
			set {
				if (value != null) {
					if (value == true) {
						// GetValueOrDefault counts a null minimum as 0, so true sets it to 1, and
						// a minimum already above zero is kept.
						if (minAmount.GetValueOrDefault() == 0) MinAmount = 1;
					} else {
						// null != 0 is true, so false also turns a null minimum into 0.
						if (minAmount != 0) MinAmount = 0;
					}
				} else
					MinAmount = null;
			}
		}
		internal int? DefaultAmount {
			get { return defaultAmount; }
			set {
				CheckAmountRange(value, "value");
				// In this mode the bounds stay fixed and the value is passed to CoerceRange with
				// them.
				if (EditMode == ModifiersEditMode.ProductEditorModifierSchema) {
					defaultAmount = CoerceRange(value, minAmount, maxAmount);
					return;
				}
				defaultAmount = value;
				// Otherwise the bounds widen to include the default: min 1, max 2 and default 5
				// give max 5.
				if (minAmount > defaultAmount)
					minAmount = defaultAmount;

				if (maxAmount < defaultAmount)
					maxAmount = defaultAmount;
			}
		}
		internal int? FreeOfChargeAmount {
			get { return freeOfChargeAmount; }
			set {
				CheckAmountRange(value, "value");
				if (EditMode == ModifiersEditMode.ProductEditorModifierSchema) {
					// Here CoerceRange gets 0 as its lower bound, not the minimum.
					freeOfChargeAmount = CoerceRange(value, 0, maxAmount);
					return;
				}
				freeOfChargeAmount = value;
				if (maxAmount < freeOfChargeAmount)
					maxAmount = freeOfChargeAmount;
			}
		}
		int? IModifierAmountAspect.FreeOfChargeAmount {
			get { return FreeOfChargeAmount; }
			set { FreeOfChargeAmount = value; }
		}
		public bool? Splittable { get; set; }

		int? IModifierAmountAspect.MinAmount {
			get { return MinAmount; }
			set { MinAmount = value; }
		}
		int? IModifierAmountAspect.MaxAmount {
			get { return MaxAmount; }
			set { MaxAmount = value; }
		}
		bool? IModifierAmountAspect.Required {
			get { return Required; }
			set { Required = value; }
		}
		int? IModifierAmountAspect.DefaultAmount {
			get { return DefaultAmount; }
			set { DefaultAmount = value; }
		}
		/// <summary>
		/// Reads return null and writes throw NotSupportedException.
		/// </summary>
		bool? IModifierAmountAspect.HideIfDefaultAmount {
			get { return null; }
			set { throw new NotSupportedException(); }
		}
		bool? IModifierAmountAspect.ChildModifiersHaveMinMaxRestrictions {
			get { return null; }
			set { throw new NotSupportedException(); }
		}

		/// <summary>
		/// These checks run CheckAmountRange and then allow the change, since the setters adjust
		/// the other bounds themselves.
		/// </summary>
		bool IModifierAmountAspect.CanChangeMaxAmount(int amount) {
			CheckAmountRange(amount, "amount");
			return true;
		}
		bool IModifierAmountAspect.CanChangeMinAmount(int amount) {
			CheckAmountRange(amount, "amount");
			return true;
		}
		bool IModifierAmountAspect.CanChangeDefaultAmount(int amount) {
			CheckAmountRange(amount, "amount");
			return true;
		}
	}
}
