using Brarovo.Data;

namespace Brarovo.Licensing.Client
{
	/// <summary>
	/// Asks the server of the current session for its licence each time; null before login.
	/// </summary>
	public class NonCachedLicenseInformationAccessor : ILicenseInformationAccessor
	{
		private readonly RemoteMethodCaller getLicenseInfoCaller;

		public NonCachedLicenseInformationAccessor()
		{
			getLicenseInfoCaller = new RemoteMethodCaller("license", "getLicenseInfo");
		}

		public LicenseInfoResult GetLicenseInfo()
		{
			if (!ServiceTransport.IsConnected)
			{
				return null;
			}
			return getLicenseInfoCaller.CreateCall<LicenseInfoResult>().CallSync();
		}
	}
}
