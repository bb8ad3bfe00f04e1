using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Shows a menu entry only to users who have the permission.
    /// </summary>
    public sealed class UserHasPermissionVisibleCondition : IMenuItemVisibleCondition
    {
        private readonly Permission permission;

        public UserHasPermissionVisibleCondition(Permission permission)
        {
            this.permission = permission;
        }

        public bool IsVisible()
        {
            return permission.IsAllowedForCurrentUser;
        }
    }
}
