using Brarovo.Common;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Shows the EDI connection settings where the server owns its settings: the chain's office or
    /// a restaurant that belongs to no chain.
    /// </summary>
    public sealed class KonturConnectionSettingsVisibleCondition : IMenuItemVisibleCondition
    {
        public bool IsVisible()
        {
            return CompanySetup.IsChainOrStandaloneRms;
        }
    }
}
