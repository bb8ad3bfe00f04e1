/*
 * Registers the delivery confirmation settings tab. CreateControl only builds an empty control.
 * The controller and model are made in LoadData and handed to that control, but only after two
 * checks pass. If a check fails, LoadData shows an error on the main form and returns false
 * without loading the control.
 */
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using CommonResources = Brarovo.Common.Properties.Resources;

namespace Brarovo.Configuration.DeliverySettings.DeliveryConfirmation
{
    public class DeliveryConfirmationSettingsTabPage : BaseTabPage
    {
        private const string tabPageId = "deliveryConfirmationSettingsTabPage";

        public DeliveryConfirmationSettingsTabPage() : base(Resources.DeliveryConfirmationSettings, 523)
        {

        }

        public override UserControl CreateControl()
        {
            return new DeliveryConfirmationSettingsControl();
        }

        public override string GetTabPageName()
        {
            return Resources.DeliveryConfirmationSettings;
        }

        public override string GetTabPageId() => tabPageId;

        public override bool LoadData(UserControl control)
        {
            // This check and the null-model check below show different messages. The first refers
            // to first replication, and the second to settings being unavailable before
            // replication.
            if (!Data.DeliveryConfirmationSettings.CheckInitialized())
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, CommonResources.BraratroDeliveryDemandsFirstReplication);
                return false;
            }
            // A new controller is made on every load, over the shared repository instance.
            var controller = new DeliveryConfirmationSettingsController(DeliveryConfirmationSettingsRepository.Instance);
            var model = controller.CreateDeliveryConfirmationSettingsModel();
            if(model == null)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, CommonResources.DeliverySettingsNotAvailableBeforeReplication);
                return false;
            }
            ((DeliveryConfirmationSettingsControl)control).LoadData(controller, model);
            return true;
        }


    }
}
