namespace SolneDor.BusinessLogic.MediaStream
{
    /// <summary>
    /// Shares UDP media ports among streams.
    /// </summary>
    public class UDPDemuxManager
    {
    }
}
