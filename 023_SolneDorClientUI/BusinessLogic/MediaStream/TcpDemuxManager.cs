namespace SolneDor.BusinessLogic.MediaStream
{
    /// <summary>
    /// Shares TCP media connections of an installation among streams.
    /// </summary>
    public class TcpDemuxManager
    {
        private readonly InstallationManager _installationManager;

        public TcpDemuxManager(InstallationManager installationManager)
        {
            _installationManager = installationManager;
        }
    }
}
