using System.Collections.Generic;
using Brarovo.BackApi.Core;
using Brarovo.Data;

namespace Brarovo.UI.Common {
    /// <summary>
    /// A navigation panel item shown only to users with its permissions and while its conditions
    /// hold. The panel decides with <see cref="ShowMode"/> whether any or all of the permissions
    /// (and conditions) are needed.
    /// </summary>
    public class MenuPermItem : MenuItem {
        /// <summary>
        /// How the permissions and conditions of an item combine.
        /// </summary>
        public enum ItemShowMode {
            /// <summary>One permission (and one condition) is enough. The default.</summary>
            MustSeeAny,
            /// <summary>Every permission and every condition is needed.</summary>
            MustSeeAll,
            /// <summary>Every permission is needed, and the item is hidden rather than disabled without one (the panel reads it as MustSeeAll).</summary>
            HideIfNoPermission
        }

        /// <summary>
        /// An item that opens the page's tab.
        /// </summary>
        /// <param name="qualifyingId">Added to the page's id when the same page stands in the menu twice.</param>
        public MenuPermItem(ITabPage tabPage, IEnumerable<Permission> permissions = null,
            IEnumerable<IMenuItemVisibleCondition> conditions = null,
            ItemShowMode withCondition = ItemShowMode.MustSeeAny, string qualifyingId = null)
            : base(tabPage.GetTabPageName(), tabPage, QualifiedId(tabPage.GetTabPageId(), qualifyingId)) {
            Init(permissions, conditions, withCondition);
        }

        /// <summary>
        /// An item that runs the action.
        /// </summary>
        public MenuPermItem(string name, LinkClickDelegate action, IEnumerable<Permission> permissions = null,
            IEnumerable<IMenuItemVisibleCondition> conditions = null,
            ItemShowMode withCondition = ItemShowMode.MustSeeAny, string qualifyingId = null)
            : base(name, action, QualifiedId(name, qualifyingId)) {
            Init(permissions, conditions, withCondition);
        }

        /// <summary>
        /// An item that does what its tag does (another item: a copy kept in the favourites).
        /// </summary>
        public MenuPermItem(string name, object tag, IEnumerable<Permission> permissions,
            IEnumerable<IMenuItemVisibleCondition> conditions, ItemShowMode withCondition)
            : base(name, tag, name) {
            Init(permissions, conditions, withCondition);
        }

        /// <summary>
        /// Null: no permission is checked.
        /// </summary>
        public IEnumerable<Permission> PermissionList { get; private set; }

        /// <summary>
        /// Null: no condition is checked.
        /// </summary>
        public IEnumerable<IMenuItemVisibleCondition> ConditionsList { get; private set; }

        public ItemShowMode ShowMode { get; private set; }

        /// <summary>
        /// The item stays available when the licence allows the settings only.
        /// </summary>
        public bool IsWinOfficeSettingsItem { get; set; }

        /// <summary>
        /// The item stays available after the licence has expired (language, licence, help).
        /// </summary>
        public bool IsNotLicensed { get; set; }

        private void Init(IEnumerable<Permission> permissions, IEnumerable<IMenuItemVisibleCondition> conditions, ItemShowMode showMode) {
            PermissionList = permissions;
            ConditionsList = conditions;
            ShowMode = showMode == ItemShowMode.HideIfNoPermission ? ItemShowMode.MustSeeAll : showMode;
        }

        private static string QualifiedId(string id, string qualifyingId) {
            return qualifyingId == null ? id : id + "." + qualifyingId;
        }
    }
}
