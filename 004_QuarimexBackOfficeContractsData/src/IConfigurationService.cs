namespace Quarimex.BackOffice.Contracts
{
	using System.ServiceModel;
	using Quarimex.BackOffice.Contracts.Data;
	using Quarimex.BackOffice.Contracts.Data.Response;

	/// <summary>
	/// The configuration service of the loyalty (MidaRex) main server, as the back office calls it
	/// over WCF through the endpoints "IConfigurationServiceSecured"/"IConfigurationServiceUnsecured".
	/// </summary>
	[ServiceContract]
	public interface IConfigurationService
	{
		/// <summary>
		/// Checks the restaurateur's login and password; a fault means they were refused.
		/// </summary>
		[OperationContract]
		void CheckSettings(RestaurateurLoginInfo loginInfo);

		[OperationContract]
		MarketingCampaign[] GetMarketingCampaigns(RestaurateurLoginInfo loginInfo);

		/// <summary>
		/// The campaigns of each organization asked for, by CRM id; unknown ids come back in
		/// NotFoundCrmIds.
		/// </summary>
		[OperationContract(Name = "GetMarketingCampaignsByCrmIds")]
		MarketingCampaignsResponse GetMarketingCampaigns(MidaRex1CredentialsRequest request);

		/// <summary>
		/// Generates new passwords for the organizations asked for.
		/// </summary>
		[OperationContract]
		MidaRex1GeneratedCredentials Reconnect(MidaRex1CredentialsRequest request);
	}
}
