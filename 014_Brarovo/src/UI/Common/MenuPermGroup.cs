using Brarovo.BackApi.Core;
using Brarovo.Data;

namespace Brarovo.UI.Common {
    /// <summary>
    /// A navigation panel group shown only while its condition holds and to users with its
    /// permission (and only when one of its items is shown).
    /// </summary>
    public class MenuPermGroup : MenuGroup {
        public MenuPermGroup(string caption, BaseMenuItem[] items, string name)
            : this(caption, null, null, items, name) {
        }

        public MenuPermGroup(string caption, Permission permission, BaseMenuItem[] items, string name)
            : this(caption, null, permission, items, name) {
        }

        public MenuPermGroup(string caption, IMenuItemVisibleCondition condition, BaseMenuItem[] items, string name)
            : this(caption, condition, null, items, name) {
        }

        /// <param name="caption">The caption shown.</param>
        /// <param name="condition">Null: no condition.</param>
        /// <param name="permission">Null: no permission needed.</param>
        /// <param name="items">The entries.</param>
        /// <param name="name">The group's id.</param>
        public MenuPermGroup(string caption, IMenuItemVisibleCondition condition, Permission permission, BaseMenuItem[] items, string name)
            : base(caption, items, name) {
            ItemVisibleCondition = condition;
            Permission = permission;
        }

        public IMenuItemVisibleCondition ItemVisibleCondition { get; private set; }

        public Permission Permission { get; private set; }
    }
}
