using Brarovo.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Hides a menu entry in the Lite edition.
    /// </summary>
    public sealed class BackOfficeLiteExcludedItemVisible : IMenuItemVisibleCondition
    {
        public bool IsVisible()
        {
            return !CompanySetup.IsBraratroLite;
        }
    }
}
