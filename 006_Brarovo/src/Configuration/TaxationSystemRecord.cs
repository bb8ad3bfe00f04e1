/*
 * Wraps a taxation system for display. It caches the system's text as TaxName, and records compare
 * by the wrapped system.
 */
using Brarovo.Data;

namespace Brarovo.Configuration
{
	public sealed class TaxationSystemRecord
	{
		public TaxationSystemRecord(TaxationSystem taxationSystem)
		{
			// A null system gives an empty name. TaxName is not refreshed if TaxationSystem is
			// reassigned later.
			TaxName = (taxationSystem != null) ? taxationSystem.ToString() : string.Empty;
			TaxationSystem = taxationSystem;
		}

		public string TaxName { get; set; }


		public TaxationSystem TaxationSystem { get; set; }

		public override string ToString()
		{
			return TaxName;
		}
		private bool Equals(TaxationSystemRecord other)
		{
			return Equals(TaxationSystem, other.TaxationSystem);
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((TaxationSystemRecord) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// A null system hashes to 0. This matches Equals, under which two records with
				// null systems are equal.
				return TaxationSystem != null ? TaxationSystem.GetHashCode() : 0;
			}
		}
	}
}
