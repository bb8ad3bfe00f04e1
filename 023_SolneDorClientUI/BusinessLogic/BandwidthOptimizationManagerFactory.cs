namespace SolneDor.BusinessLogic
{
    public static class BandwidthOptimizationManagerFactory
    {
        public static IBandwidthOptimizationManager Manager { get; set; }
    }
}
