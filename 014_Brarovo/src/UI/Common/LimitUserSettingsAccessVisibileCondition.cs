using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Limits the settings entries: in the full edition every user who holds the entry's permission
    /// sees them; in the Lite edition only an administrator does.
    /// </summary>
    public sealed class LimitUserSettingsAccessVisibileCondition : IMenuItemVisibleCondition
    {
        public bool IsVisible()
        {
            if (CompanySetup.IsEvotorOrFull)
                return true;
            var user = Permission.CurrentUser == null ? null : Permission.CurrentUser();
            return user != null && user.IsAdministrator;
        }
    }
}
