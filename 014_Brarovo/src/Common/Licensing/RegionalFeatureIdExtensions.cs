using Brarovo.Data;

namespace Brarovo.Common.Licensing
{
	/// <summary>
	/// Whether a country-specific feature is switched on. Regional features come with the licence;
	/// the licence client of this build reports none, so no regional feature is allowed.
	/// </summary>
	public static class RegionalFeatureIdExtensions
	{
		public static bool IsFeatureAllowed(this RegionalFeatureId feature)
		{
			return false;
		}
	}
}
