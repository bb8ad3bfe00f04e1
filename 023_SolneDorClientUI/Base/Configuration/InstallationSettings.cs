namespace SolneDor.Base.Configuration
{
    using System;

    /// <summary>
    /// One installation (server) the client knows.
    /// </summary>
    public class InstallationSettings
    {
        public InstallationSettings()
        {
            EntityMgr = new EntityManagerSettings();
            Authentication = new AuthenticationSettings();
        }

        public Guid InstallationID { get; set; }
        public string DefaultName { get; set; }
        public EntityManagerSettings EntityMgr { get; set; }
        public AuthenticationSettings Authentication { get; set; }
        public bool AutoConnectOnStart { get; set; }

        /// <summary>
        /// Logged into automatically in a multi-installation login.
        /// </summary>
        public bool AutoConnectOnMIL { get; set; }

        public bool UseNatMapping { get; set; }
        public bool IsFrench { get; set; }
    }
}
