namespace Brarovo.Licensing.Core
{
	public static class RestrictionIdExtensions
	{
		/// <summary>
		/// The text a restriction is shown by.
		/// </summary>
		public static string GetName(this RestrictionId restrictionId)
		{
			return restrictionId.ToString();
		}
	}
}
