namespace Quarimex.BackOffice.Contracts.Data
{
	using System.Runtime.Serialization;

	/// <summary>
	/// A request about several organizations, made in a given version of the contracts.
	/// RequestTicks is the UTC time of the request (zero when not given).
	/// </summary>
	[DataContract]
	public class MidaRex1CredentialsRequest
	{
		public MidaRex1CredentialsRequest(OrganizationRequestInfo[] organizations, BackOfficeContractsVersion version)
			: this(organizations, 0, version)
		{
		}

		public MidaRex1CredentialsRequest(OrganizationRequestInfo[] organizations, long requestTicks, BackOfficeContractsVersion version)
		{
			Organizations = organizations;
			RequestTicks = requestTicks;
			Version = version;
		}

		[DataMember]
		public OrganizationRequestInfo[] Organizations { get; set; }

		[DataMember]
		public long RequestTicks { get; set; }

		[DataMember]
		public BackOfficeContractsVersion Version { get; set; }
	}
}
