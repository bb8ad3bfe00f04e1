namespace Brarovo.Licensing.Client
{
	/// <summary>
	/// Where a licence client gets the licence information from.
	/// </summary>
	public interface ILicenseInformationAccessor
	{
		/// <summary>The server's licence information; null when none is installed.</summary>
		LicenseInfoResult GetLicenseInfo();
	}
}
