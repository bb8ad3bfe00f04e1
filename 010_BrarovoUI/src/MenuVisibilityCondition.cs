/*
 * Shows the menu item when no chain or single department is selected, or when the selected one
 * allows menu editing.
 */
using Brarovo.UI.Common;
using Brarovo.UI.MenuManagement;

namespace Brarovo.UI {
	internal class MenuVisibilityCondition : IMenuItemVisibleCondition {
		public bool IsVisible() {
			var selected = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
		    return selected == null 
                || BaseMenuChangesDocumentController.IsAllowEditMenuFor(selected);
		}
	}
}
