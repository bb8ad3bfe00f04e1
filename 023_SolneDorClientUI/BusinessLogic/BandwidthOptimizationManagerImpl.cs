namespace SolneDor.BusinessLogic
{
    /// <summary>
    /// Bandwidth optimization switched off: streams keep their quality.
    /// </summary>
    public class BandwidthOptimizationManagerImpl : IBandwidthOptimizationManager
    {
    }
}
