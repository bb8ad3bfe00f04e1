namespace Quarimex.BackOffice.Contracts.Data
{
	using System.Runtime.Serialization;

	/// <summary>
	/// An organization asked about, by its CRM id.
	/// </summary>
	[DataContract]
	public class OrganizationRequestInfo
	{
		public OrganizationRequestInfo(string crmId)
		{
			CrmId = crmId;
		}

		[DataMember]
		public string CrmId { get; set; }
	}
}
