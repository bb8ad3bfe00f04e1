namespace SolneDor.BusinessLogic
{
    /// <summary>
    /// Lowers stream quality when the network is short of bandwidth.
    /// </summary>
    public interface IBandwidthOptimizationManager
    {
    }
}
