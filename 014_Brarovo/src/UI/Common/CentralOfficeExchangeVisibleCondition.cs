using Brarovo.Common;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Shows the exchange with the central office where it can be set up: on a restaurant's server.
    /// </summary>
    public sealed class CentralOfficeExchangeVisibleCondition : IMenuItemVisibleCondition
    {
        public bool IsVisible()
        {
            return CompanySetup.IsReplicationEnabled;
        }
    }
}
