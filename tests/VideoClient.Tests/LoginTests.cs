namespace VideoClient.Tests
{
    using System;
    using SolneDor.Base;
    using SolneDor.BusinessLogic;
    using Xunit;

    public class LoginTests : ServerTest
    {
        [Fact]
        public void LoginWithTheShippedUserIsTurnedBackAtTheLicence()
        {
            MethodResult<Guid> result = InstallationManager.GetInstance().Init(LoginInfo("admin", "admin"));

            // The range App.OnLoginFinished sends into the licence flow.
            Assert.InRange(result.Result.Number, -21000, -20900);
            var problem = InstallationManager.GetInstance().InstallationsWithLicenseProblems[0];
            Assert.Equal(Server.InstallationID, problem.Item1.InstallationID);
            Assert.Equal(Server.ProductID, problem.Item2);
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
            info.Port = Port + 1;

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
            Assert.Equal(1, Server.RefusedLicenseUploads);
        }
    }
}
