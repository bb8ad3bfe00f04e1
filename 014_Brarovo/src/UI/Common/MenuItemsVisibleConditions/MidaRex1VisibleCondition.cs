/*
 * Shows the menu item only when the license service reports either of two module numbers present,
 * checking on every IsVisible call.
 */
using Brarovo.Common.Licensing;

namespace Brarovo.UI.Common.MenuItemsVisibleConditions {

    public class MidaRex1VisibleCondition : IMenuItemVisibleCondition {

        public bool IsVisible() {
            return LicenseServiceInstance.Instance.IsModulePresent(21011219) ||
                LicenseServiceInstance.Instance.IsModulePresent(21011218);
        }

    }

}
