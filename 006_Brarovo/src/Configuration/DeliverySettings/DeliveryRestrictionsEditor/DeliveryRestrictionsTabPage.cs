using System.Windows.Forms;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Plugin.Delivery.DeliveryTerminals;
using Brarovo.UI.Common.Helpers;
using CommonResources = Brarovo.Common.Properties.Resources;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
    /// <summary>
    /// The delivery zones and restrictions tab.
    /// </summary>
    public class DeliveryRestrictionsTabPage : BaseTabPage
    {
        private const string tabPageId = "deliveryRestrictionsTabPage";

        public DeliveryRestrictionsTabPage() : base(Resources.DeliveryRestrictions)
        {
        }

        public override UserControl CreateControl()
        {
            return new DeliveryRestrictionsControl();
        }

        public override string GetTabPageName()
        {
            return Resources.DeliveryRestrictions;
        }

        public override string GetTabPageId() => tabPageId;

        public override bool LoadData(UserControl control)
        {
            var controller = new DeliveryRestrictionsController(DeliveryRestrictionsRepository.Instance, DeliveryTerminalRepository.Instance);
            var model = controller.CreateDeliveryRestrictionsModel();
            if (model == null)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, CommonResources.DeliverySettingsNotAvailableBeforeReplication);
                return false;
            }
            ((DeliveryRestrictionsControl)control).LoadData(controller, model);
            return true;
        }
    }
}
