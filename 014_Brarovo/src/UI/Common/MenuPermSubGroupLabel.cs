using System.Collections.Generic;
using Brarovo.BackApi.Core;
using Brarovo.Data;

namespace Brarovo.UI.Common {
    /// <summary>
    /// A heading inside a group whose section (up to the next heading) is shown only to users
    /// with its permission and while its conditions hold.
    /// </summary>
    public class MenuPermSubGroupLabel : MenuSubGroupLabel {
        /// <param name="name">The heading.</param>
        /// <param name="permission">Null: no permission needed.</param>
        public MenuPermSubGroupLabel(string name, Permission permission = null)
            : base(name) {
            Permission = permission;
        }

        /// <summary>A label shown only while the conditions hold (and the permission, if any, is granted).</summary>
        public MenuPermSubGroupLabel(string name, IEnumerable<IMenuItemVisibleCondition> conditions, Permission permission = null)
            : this(name, permission) {
            ItemVisibleConditions = conditions;
        }

        /// <summary>A label shown only while the condition holds.</summary>
        public MenuPermSubGroupLabel(string name, IMenuItemVisibleCondition condition)
            : this(name, new[] { condition }) {
        }

        public Permission Permission { get; private set; }

        /// <summary>
        /// Null: no condition.
        /// </summary>
        public IEnumerable<IMenuItemVisibleCondition> ItemVisibleConditions { get; set; }
    }
}
