namespace VideoClient.Tests
{
    using System;
    using SolneDor.Base;
    using SolneDor.BusinessLogic;
    using SolneDor.Controls;
    using Xunit;

    public class LoginTests : ServerTest
    {
        [Fact]
        public void LoginWithTheShippedUserIsTurnedBackAtTheLicence()
        {
            MethodResult<Guid> result = InstallationManager.GetInstance().Init(LoginInfo("admin", "admin"));

            // The range App.OnLoginFinished sends into the licence flow, which shows the product id
            // of the first installation with a licence problem.
            Assert.InRange(result.Result.Number, -21000, -20900);
            var problem = InstallationManager.GetInstance().InstallationsWithLicenseProblems[0];
            var productID = new ProductIDViewModel(problem.Item1.InstallationID) { ProductID = problem.Item2 };
            Assert.Equal((Guid)Site["InstallationID"], problem.Item1.InstallationID);
            Assert.StartsWith("VMS-", productID.ProductID);
        }

        [Fact]
        public void WrongPasswordIsRefusedBeforeTheLicence()
        {
            MethodResult<Guid> result = InstallationManager.GetInstance().Init(LoginInfo("admin", "wrong"));

            Assert.Equal(ErrorCode.Invalid_Login_Credentials, result.Result.Code);
            Assert.Empty(InstallationManager.GetInstance().InstallationsWithLicenseProblems);
            Assert.Empty(InstallationManager.GetInstance().GetInstallationIDs());
        }

        [Fact]
        public void NoServerAtTheAddressIsATroubledConnection()
        {
            var info = LoginInfo("admin", "admin");
            info.Port = FreePort();

            Assert.Equal(ErrorCode.Troubled_Connection_Auth, InstallationManager.GetInstance().Init(info).Result.Code);
        }

        [Fact]
        public void UploadedLicenceIsRefused()
        {
            InstallationFacade installation = Connect();
            var service = new LicenseService();

            Error result = service.UploadLicense(installation.InstallationID, new byte[] { 1, 2, 3 });
            service.Dispose();

            Assert.NotEqual(Error.OK, result);
            Assert.InRange(result.Number, -21000, -20900);
        }
    }
}
