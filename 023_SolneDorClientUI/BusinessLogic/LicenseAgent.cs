namespace SolneDor.BusinessLogic
{
    using Newtonsoft.Json.Linq;
    using SolneDor.Base;

    /// <summary>
    /// Asks the server for its licence.
    /// </summary>
    public class LicenseAgent
    {
        private readonly ServerConnection _connection;

        public LicenseAgent(ServerConnection connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// The installed licence, or null when the server has none.
        /// </summary>
        public License CurrentLicense
        {
            get { return ServerConnection.ErrorOf(_connection.Call("License")) == Error.OK ? new License() : null; }
        }

        /// <summary>
        /// OK when the server holds a valid licence; otherwise the server's licence error.
        /// </summary>
        public Error CheckLicense(out string productID)
        {
            JObject answer = _connection.Call("License");
            productID = (string)answer["ProductID"];
            return ServerConnection.ErrorOf(answer);
        }
    }
}
