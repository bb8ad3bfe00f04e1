/*
 * Provides shared menu-visibility conditions for delivery-related menu items, each deciding from
 * the license service which business modules are present. One instance of each condition is
 * created in a static field and exposed through a read-only property, so every caller gets the
 * same object. The license is queried each time IsVisible is called, not when the objects are
 * created. The conditions build on each other: delivery items need the call-center or delivery
 * module and must also pass the lite-exclusion condition, and logistics items add the logistics
 * module on top of the delivery rule.
 */
using Brarovo.Common.Licensing;
using Brarovo.UI;
// using UserManager.BusinessLogic; -- names no namespace of the client
using IMenuItemVisibleCondition = Brarovo.UI.Common.IMenuItemVisibleCondition;

namespace Brarovo.Configuration.DeliverySettings
{
    public static class DeliveryMenuItemVisibleConditions
    {
        /// <summary>
        /// These objects hold no state of their own, so sharing one instance of each among all menu
        /// items is enough.
        /// </summary>
        private static readonly IMenuItemVisibleCondition callCenterItemsVisibleCondition = new CallCenterItemVisible();
        private static readonly IMenuItemVisibleCondition deliveryItemsVisibleCondition = new DeliveryItemVisible();
        private static readonly IMenuItemVisibleCondition logisticsItemsVisibleCondition = new LogisticsItemVisible();
        private static readonly IMenuItemVisibleCondition terminalWorkloadVisibleCondition = new Brarovo.UI.Common.MenuItemsVisibleConditions.TerminalWorkloadReportVisible();
        private static readonly IMenuItemVisibleCondition deliveryPlusItemVisible = new DeliveryCourierMapVisible();
        /// <summary>
        /// This condition has no public property and is used only inside
        /// DeliveryItemVisible.IsVisible, by which time all the static fields have been set.
        /// </summary>
        private static readonly IMenuItemVisibleCondition lightExcludedItemVisibleCondition = new BackOfficeLiteExcludedItemVisible();

        public static IMenuItemVisibleCondition CallCenterItemsVisibleCondition
        {
            get { return callCenterItemsVisibleCondition; }
        }

        public static IMenuItemVisibleCondition DeliveryItemsVisibleCondition
        {
            get { return deliveryItemsVisibleCondition; }
        }

        /// <summary>
        /// The property name differs from the check it exposes: it returns the condition that tests
        /// for the DeliveryCourierMap module.
        /// </summary>
        public static IMenuItemVisibleCondition DeliveryPlusItemVisibleCondition
        {
            get { return deliveryPlusItemVisible; }
        }

        public static IMenuItemVisibleCondition LogisticsItemsVisibleCondition
        {
            get { return logisticsItemsVisibleCondition; }
        }

        public static IMenuItemVisibleCondition TerminalWorkloadVisibleCondition
        {
            get { return terminalWorkloadVisibleCondition; }
        }

        private sealed class CallCenterItemVisible : IMenuItemVisibleCondition
        {
            public bool IsVisible()
            {
                return LicenseServiceInstance.Instance.IsModulePresent(BusinessModuleType.CallCenter);
            }
        }

        private sealed class DeliveryCourierMapVisible : IMenuItemVisibleCondition
        {
            public bool IsVisible()
            {
                return LicenseServiceInstance.Instance.IsModulePresent(BusinessModuleType.DeliveryCourierMap);
            }
        }

        private sealed class DeliveryItemVisible : IMenuItemVisibleCondition
        {
            public bool IsVisible()
            {
                // Either module is enough, but the lite-exclusion condition must also hold. For
                // example, if CallCenter is present and Delivery is absent, the item shows only if
                // BackOfficeLiteExcludedItemVisible also returns true.
                return (LicenseServiceInstance.Instance.IsModulePresent(BusinessModuleType.CallCenter)
                    || LicenseServiceInstance.Instance.IsModulePresent(BusinessModuleType.Delivery))
                    && lightExcludedItemVisibleCondition.IsVisible();
            }
        }

        private sealed class LogisticsItemVisible : IMenuItemVisibleCondition
        {
            public bool IsVisible()
            {
                // This goes through the public property, so logistics items need everything
                // delivery items need. A license with only the Logistics module, and neither
                // CallCenter nor Delivery, hides them.
                return LicenseServiceInstance.Instance.IsModulePresent(BusinessModuleType.Logistics)
                    && DeliveryItemsVisibleCondition.IsVisible();
            }
        }
    }
}
