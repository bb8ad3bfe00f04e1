namespace SolneDor.BusinessLogic
{
    using System;

    /// <summary>
    /// A connected installation.
    /// </summary>
    public class Installation
    {
        public Installation(Guid installationID, IEntityAgent entityAgent)
        {
            InstallationID = installationID;
            EntityAgent = entityAgent;
        }

        public Guid InstallationID { get; private set; }

        public IEntityAgent EntityAgent { get; private set; }
    }
}
