namespace Brarovo.Common.Licensing
{
	/// <summary>
	/// Licence module ids of optional document modes. The repository names no id for the new OP-21
	/// and OP-12 modes of sales documents, so this placeholder is one no licence holds: the documents
	/// keep their older mode.
	/// </summary>
	public static class LicensedModulesEnum
	{
		public const int NewOP21OP12Modes = -1;
	}
}
