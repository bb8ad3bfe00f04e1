namespace Quarimex.BackOffice.Contracts.Data
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Members are serialized by name, so renaming one breaks existing clients.
	/// </summary>
	[DataContract]
	public enum BackOfficeContractsVersion
	{
		/// <summary>
		/// None is the default value, zero, when no version is set.
		/// </summary>
		[EnumMember]
		None,
		[EnumMember]
		V1OptimizedMarketingCampaigns,
		[EnumMember]
		Version9,
		[EnumMember]
		INTEGRATION_ACTIONS,
		/// <summary>
		/// The newest version this client speaks; it is sent as INTEGRATION_ACTIONS.
		/// </summary>
		Latest = INTEGRATION_ACTIONS
	}
}
