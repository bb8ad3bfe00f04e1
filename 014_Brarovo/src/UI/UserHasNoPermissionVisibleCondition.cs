using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Shows a menu entry only to users who lack the permission (an entry that a fuller one
    /// replaces for users who have it).
    /// </summary>
    public sealed class UserHasNoPermissionVisibleCondition : IMenuItemVisibleCondition
    {
        private readonly Permission permission;

        public UserHasNoPermissionVisibleCondition(Permission permission)
        {
            this.permission = permission;
        }

        public bool IsVisible()
        {
            return !permission.IsAllowedForCurrentUser;
        }
    }
}
