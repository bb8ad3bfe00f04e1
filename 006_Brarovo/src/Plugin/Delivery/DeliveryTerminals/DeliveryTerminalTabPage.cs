/*
 * Defines the delivery terminals tab. CreateControl returns null unless the license holds either
 * of its two modules. Otherwise it builds a controller over the two repository singletons, a fresh
 * model and the grid control, and calls InitializeControl before returning it. LoadData then has
 * that control fetch its rows.
 */
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.Properties;
// using Brarovo.Configuration.Tenzo.Delivery; -- names no namespace of the client
using Brarovo.Framework.UI.Common;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals
{
    public class DeliveryTerminalTabPage : BaseTabPage
    {
        private const string PAGE_ID = "DeliveryTerminalTabPage";
        private const int CALL_CENTER_MODULE = 1400;
        private const int DELIVERY_ORDERS_MODULE = 400;
        private const int CALL_CENTER_ICON = 514;

        override public UserControl CreateControl()
        {
            if (!TryGetCallCenterOrDeliveryLicence()) return null;
            var controller = new DeliveryTerminalController(DeliveryTerminalRepository.Instance, DeliveryExchangeStateRepository.Instance);
            var model = new DeliveryTerminalsModel();
            var control = new DeliveryTerminalGridControl(controller, model);
            control.InitializeControl();
            return control;
        }

        private static bool TryGetCallCenterOrDeliveryLicence()
        {
            return LicenseServiceInstance.Instance.IsModulePresent(CALL_CENTER_MODULE) 
                || LicenseServiceInstance.Instance.IsModulePresent(DELIVERY_ORDERS_MODULE);
        }

        override public string GetTabPageName()
        {
            return Resources.DeliveryTerminals;
        }

        override public string GetTabPageId()
        {
            return PAGE_ID;
        }

        /// <summary>
        /// The cast assumes the control came from CreateControl. The result is always true,
        /// whatever loading does.
        /// </summary>
        override public bool LoadData(UserControl control)
        {
            ((DeliveryTerminalGridControl)control).LoadData();

            return true;
        }

        public DeliveryTerminalTabPage() : base(
            Resources.DeliveryTerminals,
            CALL_CENTER_ICON)
        {
        }
    }
}
