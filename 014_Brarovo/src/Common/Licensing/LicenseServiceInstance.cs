using Brarovo.Licensing.Client;

namespace Brarovo.Common.Licensing
{
	/// <summary>
	/// The client's licence client, set at start-up; what the screens ask about the licence.
	/// </summary>
	public static class LicenseServiceInstance
	{
		public static ILicenseServiceClient Instance { get; set; }

		/// <summary>
		/// True when this client holds a seat (connection) for the module, or the server gives it
		/// one now.
		/// </summary>
		public static bool CheckExistingConnectionOrGetNew(int moduleId)
		{
			var instance = Instance;
			return instance != null && instance.CheckExistingConnectionOrGetNew(moduleId);
		}
	}
}
