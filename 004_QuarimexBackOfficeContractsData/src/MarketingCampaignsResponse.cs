namespace Quarimex.BackOffice.Contracts.Data
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	/// <summary>
	/// The campaigns of each organization found, keyed by CRM id, and the CRM ids not found.
	/// </summary>
	[DataContract]
	public class MarketingCampaignsResponse
	{
		[DataMember]
		public Dictionary<string, MarketingCampaign[]> MarketingCampaigns { get; set; } = new Dictionary<string, MarketingCampaign[]>();

		[DataMember]
		public string[] NotFoundCrmIds { get; set; } = new string[0];
	}
}
