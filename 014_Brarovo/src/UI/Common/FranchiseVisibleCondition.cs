using Brarovo.Common;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Shows the franchise settings where the server owns its settings: the chain's office or a
    /// restaurant that belongs to no chain (a chain member takes its settings from the chain).
    /// </summary>
    public sealed class FranchiseVisibleCondition : IMenuItemVisibleCondition
    {
        public bool IsVisible()
        {
            return CompanySetup.IsChainOrStandaloneRms;
        }
    }
}
