namespace SolneDor.BusinessLogic
{
    using System;
    using SolneDor.Base.UserTracking;
    using SolneDor.BusinessLogic.Analysis.Events;

    /// <summary>
    /// A connected installation with all its agents.
    /// </summary>
    public class InstallationFacade : Installation, IDisposable
    {
        internal InstallationFacade(VmsServer.Server server, VmsServer.ServerUser user, Profile profile)
            : base(server.InstallationID, new EntityAgent(server, user))
        {
            Server = server;
            EventAgent = new EventAgent(profile);
            LicenseAgent = new LicenseAgent(server);
            AuthAgent = new AuthAgent(user);
            RecognitionAgent = new RecognitionAgent();
        }

        internal VmsServer.Server Server { get; private set; }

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
            InstallationManager.GetInstance().Remove(this);
        }
    }
}
