namespace Brarovo.Licensing.Core
{
	/// <summary>
	/// Licence modules as they are shown to the user.
	/// </summary>
	public static class ModuleId
	{
		/// <summary>
		/// Export of excess cost pricing (the cost calculation print items). The repository names no
		/// id for this module: a placeholder no licence holds, so the items stay hidden.
		/// </summary>
		public const int ExportExcessCostPricing = -2;

		/// <summary>The text a message names a module by.</summary>
		public static string GetName(int moduleId)
		{
			return moduleId.ToString();
		}
	}
}
