using Brarovo.Data;

namespace Brarovo.Licensing.Client
{
	/// <summary>
	/// Asks the server of the current session for its licence each time; null before login.
	/// </summary>
	public class NonCachedLicenseInformationAccessor : ILicenseInformationAccessor
	{
		public LicenseInfoResult GetLicenseInfo()
		{
			if (!ServiceTransport.IsConnected)
			{
				return null;
			}
			return ServiceTransport.Invoke<LicenseInfoResult>("license", "getLicenseInfo", new string[0], new object[0], null);
		}
	}
}
