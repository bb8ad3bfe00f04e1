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

        public Permission Permission { get; private set; }

        /// <summary>
        /// Null: no condition.
        /// </summary>
        public IEnumerable<IMenuItemVisibleCondition> ItemVisibleConditions { get; set; }
    }
}
