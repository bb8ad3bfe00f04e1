using System.ServiceModel;

namespace Brarovo.UI.BraratroBizLicenseQueryController
{
    /// <summary>
    /// The WCF contract of the licence query service that BraratroBizLicenseQueryServiceClient calls.
    /// </summary>
    [ServiceContract(Namespace = "Brarovo.Card.Presentation", ConfigurationName = "IBraratroBizLicenseQueryService")]
    public interface IBraratroBizLicenseQueryService
    {
        [OperationContract]
        BraratroBizLicenseQueryResult GetLicenseStatus(string hwId, System.Guid licenseId, string companyName);

        [OperationContract]
        BraratroBizLicenseQueryResult CheckRestriction(string hwId, System.Guid licenseId, string companyName, string restrictionName, decimal restrictionValue);

        [OperationContract]
        BraratroBizLicenseQueryResult GetDemoLicenseForUser(string login, string password, string hardwareId);
    }
}
