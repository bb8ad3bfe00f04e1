namespace Brarovo.Licensing.Core
{
	/// <summary>
	/// One restriction of a licensed module: its kind and its limit (a count, a date, a
	/// ConnectionsAndExpirations list, a text, by kind).
	/// </summary>
	public class LicenseRestriction
	{
		public LicenseRestriction(RestrictionId id, object threshold)
		{
			Id = id;
			Threshold = threshold;
		}

		public RestrictionId Id { get; }

		public object Threshold { get; }
	}
}
