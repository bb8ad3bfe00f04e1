namespace Brarovo.Common.Licensing
{
	/// <summary>
	/// Licence module ids the menu documents ask the licence about.
	/// </summary>
	public static class ILicenseModule
	{
		/// <summary>
		/// Franchisee licence (menu documents are read-only to a franchisee). The repository names no
		/// id for this module, so this placeholder is one no licence holds.
		/// </summary>
		public const int FRANCHISEE = -2;
	}
}
