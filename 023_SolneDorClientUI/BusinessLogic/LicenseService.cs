namespace SolneDor.BusinessLogic
{
    using System;
    using SolneDor.Base;

    /// <summary>
    /// Uploads a licence key file to the server of an installation.
    /// </summary>
    public class LicenseService : IDisposable
    {
        /// <summary>
        /// OK when the server takes the key; otherwise the server's licence error (the stand-in server
        /// refuses every key).
        /// </summary>
        public Error UploadLicense(Guid installationID, byte[] key)
        {
            InstallationFacade installation = InstallationManager.GetInstance().GetInstallation(installationID);
            if (installation == null)
            {
                return new Error(ErrorCode.Not_Authenticated);
            }
            return ServerConnection.ErrorOf(installation.Connection.Call("UploadLicense", new { InstallationID = installationID, Key = key }));
        }

        public void Dispose()
        {
        }
    }
}
