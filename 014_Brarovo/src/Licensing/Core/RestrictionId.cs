namespace Brarovo.Licensing.Core
{
	/// <summary>
	/// The kinds of restriction a licence puts on a module.
	/// </summary>
	public enum RestrictionId
	{
		Count,
		LicenseExpirationDate,
		ConnectionsAndExpirations,
		GroupName,
		LicenseAttributeApplicationVersionMin,
		LicenseAttributeLeadingProduct,
		LicenseAttributeProductLinkId
	}
}
