namespace Brarovo.Licensing.Core
{
	/// <summary>
	/// Licence modules as they are shown to the user.
	/// </summary>
	public static class ModuleId
	{
		/// <summary>The text a message names a module by.</summary>
		public static string GetName(int moduleId)
		{
			return moduleId.ToString();
		}
	}
}
