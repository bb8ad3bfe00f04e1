namespace SolneDor.TextResources
{
    using SolneDor.Base;

    /// <summary>
    /// Chooses the branded variant. This build is the plain product: no OEM variant.
    /// </summary>
    public class OemResourcesHandler
    {
        public void Init()
        {
            OemResources.IsOemVersion = false;
            OemResources.IsOnSSIVersion = false;
            OemResources.IsZaldaLiaVersion = false;
            OemResources.VersionName = string.Join(".", ProductInfo.GetCurrentProductVersion());
        }
    }
}
