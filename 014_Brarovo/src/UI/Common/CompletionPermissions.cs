/*
 * Holds two optional flags that tell a completion control whether to offer its edit and add
 * buttons. Each flag stays null until it is set, either directly or from a Permission.
 */
using Brarovo.Common.Ui.Logic;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    public class CompletionPermissions
    {
        private bool? canShowEditButton = null;
        public bool? CanShowEditButton
        {
            get
            {
                return canShowEditButton;
            }
            set
            {
                canShowEditButton = value;
            }
        }

        private bool? canShowAddButton = null;
        public bool? CanShowAddButton
        {
            get
            {
                return canShowAddButton;
            }
            set
            {
                canShowAddButton = value;
            }
        }

        /// <summary>
        /// A null permission gives false rather than leaving the flag null. Otherwise the flag
        /// mirrors IsAllowedForCurrentUser. SetShowAddPermission works the same way.
        /// </summary>
        public void SetShowEditPermission(Permission permission)
        {
            canShowEditButton = permission != null && permission.IsAllowedForCurrentUser;
        }

        public void SetShowAddPermission(Permission permission)
        {
            canShowAddButton = permission != null && permission.IsAllowedForCurrentUser;
        }
    }
}
