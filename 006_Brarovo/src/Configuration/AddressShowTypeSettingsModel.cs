/*
 * Holds address display settings with value equality. Two models are equal when both flags match
 * and their AddressShowType values match by _Value. The hash code combines the same three values,
 * so equal models hash alike.
 */
using System;

namespace Brarovo.Configuration
{
	public class AddressShowTypeSettingsModel : IEquatable<AddressShowTypeSettingsModel>
	{
		public bool UseNewFormat { get; set; }
		public bool UseLiveSearch { get; set; }
		public Data.AddressShowType AddressShowType { get; set; }

		#region Equals

		public bool Equals(AddressShowTypeSettingsModel other)
		{
			if (other is null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			return UseNewFormat == other.UseNewFormat
				   && UseLiveSearch == other.UseLiveSearch
				   && AddressShowType._Value == other.AddressShowType._Value;
		}

		public override bool Equals(object obj)
		{
			if (obj is null)
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// An object of any other runtime type, including a subclass, never compares equal.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((AddressShowTypeSettingsModel) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = UseNewFormat.GetHashCode();
				hashCode = (hashCode * 397) ^ UseLiveSearch.GetHashCode();
				hashCode = (hashCode * 397) ^ AddressShowType._Value.GetHashCode();
				return hashCode;
			}
		}

		#endregion
	}
}
