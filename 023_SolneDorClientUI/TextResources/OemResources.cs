namespace SolneDor.TextResources
{
    /// <summary>
    /// Which branded variant of the client runs. OemResourcesHandler sets it at start-up.
    /// </summary>
    public static class OemResources
    {
        public static bool IsOemVersion { get; set; }
        public static bool IsOnSSIVersion { get; set; }
        public static bool IsZaldaLiaVersion { get; set; }
        public static string VersionName { get; set; }
    }
}
