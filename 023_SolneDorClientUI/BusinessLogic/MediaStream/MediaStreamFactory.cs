namespace SolneDor.BusinessLogic.MediaStream
{
    /// <summary>
    /// Opens media streams of an installation over TCP or UDP.
    /// </summary>
    public class MediaStreamFactory
    {
        private readonly InstallationManager _installationManager;
        private readonly TcpDemuxManager _tcpDemuxManager;
        private readonly UDPDemuxManager _udpDemuxManager;

        public MediaStreamFactory(InstallationManager installationManager, TcpDemuxManager tcpDemuxManager, UDPDemuxManager udpDemuxManager)
        {
            _installationManager = installationManager;
            _tcpDemuxManager = tcpDemuxManager;
            _udpDemuxManager = udpDemuxManager;
        }
    }
}
