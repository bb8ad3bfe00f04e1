/*
 * Holds money precision and two guest rounding flags, with value equality over all three fields.
 * RoundingSettingsControl uses this equality to decide whether an assigned model changes anything.
 */
using System;

namespace Brarovo.Configuration
{
	public class RoundingSettingsModel : IEquatable<RoundingSettingsModel>
	{
		public int MoneyPrecision { get; set; }
		public bool RoundCostForGuests { get; set; }
		public bool RoundPricePerUnitForGuests { get; set; }

		#region Equals

		public bool Equals(RoundingSettingsModel other)
		{
			if (other == null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			return MoneyPrecision == other.MoneyPrecision
				&& RoundCostForGuests == other.RoundCostForGuests
				&& RoundPricePerUnitForGuests == other.RoundPricePerUnitForGuests;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// A subclass instance never equals a base instance, even when the field values match.
			if(obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((RoundingSettingsModel) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Seeds the hash with the precision, then folds in each flag by multiplying by 397
				// and XORing. For precision 2 with both flags false: 2*397^0 = 794, then 794*397^0
				// = 315218.
				int result = MoneyPrecision;
				result = (result * 397) ^ RoundCostForGuests.GetHashCode();
				result = (result * 397) ^ RoundPricePerUnitForGuests.GetHashCode();
				return result;
			}
		}

		#endregion
	}
}
