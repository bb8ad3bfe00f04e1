namespace SolneDor.BusinessLogic
{
    using System;
    using Newtonsoft.Json.Linq;
    using SolneDor.Base.UserTracking;
    using SolneDor.BusinessLogic.Analysis.Events;

    /// <summary>
    /// A connected installation with all its agents, which share its server connection.
    /// </summary>
    public class InstallationFacade : Installation, IDisposable
    {
        /// <summary>
        /// An installation over its connection, with the server's answer to the login.
        /// </summary>
        internal InstallationFacade(ServerConnection connection, JObject login, Profile profile)
            : base((Guid)login["InstallationID"], new EntityAgent(connection, login))
        {
            Connection = connection;
            EventAgent = new EventAgent(connection, profile);
            LicenseAgent = new LicenseAgent(connection);
            AuthAgent = new AuthAgent(connection, (string)login["Name"]);
            RecognitionAgent = new RecognitionAgent(connection);
        }

        internal ServerConnection Connection { get; private set; }

        public EventAgent EventAgent { get; private set; }
        public LicenseAgent LicenseAgent { get; private set; }
        public AuthAgent AuthAgent { get; private set; }
        public RecognitionAgent RecognitionAgent { get; private set; }

        public bool InstallationIsOlderThanClient { get; set; }
        public bool InstallationIsNewerThanClient { get; set; }

        /// <summary>
        /// Closes the connection and forgets the installation.
        /// </summary>
        public void Dispose()
        {
            EntityAgent.Dispose();
            Connection.Dispose();
            InstallationManager.GetInstance().Remove(this);
        }
    }
}
