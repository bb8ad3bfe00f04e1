using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.BackApi.Core;

namespace Brarovo.UI.Common {
    /// <summary>
    /// A menu item whose tab works on one department: it is shown only while the panel works on
    /// a single department, unless it opens for the first of the selected ones.
    /// </summary>
    public class MenuMDItem : MenuPermItem {
        public enum MultiDepartmentShowMode {
            /// <summary>Shown only while a single department is selected (or on a restaurant's server).</summary>
            SingleDepartmentOnly,
            /// <summary>Always shown; with several departments selected the tab opens for the first.</summary>
            OnlyFirstDepartment
        }

        public MenuMDItem(ITabPage tabPage, IEnumerable<Permission> permissions = null,
            IEnumerable<IMenuItemVisibleCondition> conditions = null,
            MultiDepartmentShowMode departmentShowMode = MultiDepartmentShowMode.SingleDepartmentOnly)
            : base(tabPage, permissions, conditions) {
            DepartmentShowMode = departmentShowMode;
        }

        public MultiDepartmentShowMode DepartmentShowMode { get; private set; }

        /// <summary>
        /// Whether the item may be shown for the departments now selected.
        /// </summary>
        public bool CheckModeVisible() {
            return DepartmentShowMode == MultiDepartmentShowMode.OnlyFirstDepartment
                   || MultiDepartments.Instance.IsRmsOrSingleDepartmentMode;
        }
    }
}
