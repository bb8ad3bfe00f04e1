namespace SolneDor.BusinessLogic
{
    using SolneDor.Base;

    /// <summary>
    /// Asks the server for its licence.
    /// </summary>
    public class LicenseAgent
    {
        private readonly VmsServer.Server _server;

        public LicenseAgent(VmsServer.Server server)
        {
            _server = server;
        }

        /// <summary>
        /// The installed licence, or null when the server has none.
        /// </summary>
        public License CurrentLicense
        {
            get { return _server.CheckLicense().Accepted ? new License() : null; }
        }

        /// <summary>
        /// OK when the server holds a valid licence; otherwise the server's licence error.
        /// </summary>
        public Error CheckLicense(out string productID)
        {
            VmsServer.LicenseAnswer answer = _server.CheckLicense();
            productID = answer.ProductID;
            return answer.Accepted ? Error.OK : new Error((ErrorCode)answer.ErrorNumber, answer.Message);
        }
    }
}
