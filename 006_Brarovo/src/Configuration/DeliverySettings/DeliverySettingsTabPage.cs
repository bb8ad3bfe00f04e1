/*
 * Registers the delivery settings page in the configuration window. It creates the
 * DeliverySettingsControl and supplies the tab name and id. On LoadData it builds a controller
 * over the delivery settings, cities and cancel cause repositories, asks the controller for a
 * model and hands both to the control.
 */
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Dependencies;
using Brarovo.Framework.Data;
using Brarovo.Framework.Services;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Data;
using Brarovo.Licensing.Client;
// using Brarovo.Licensing.Client.External.Models; -- names no namespace of the client
using Brarovo.UI.BRDCustomers.Cities;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.DeliverySettings
{
    public class DeliverySettingsTabPage : BaseTabPage
    {
        /// <summary>
        /// Fixed key returned by GetTabPageId.
        /// </summary>
        private const string tabPageId = "deliverySettingsTabPage";

        public DeliverySettingsTabPage() :
            base(Resources.DeliverySettings, 508)
        {
        }

        public override System.Windows.Forms.UserControl CreateControl()
        {
            return new DeliverySettingsControl();
        }

        public override string GetTabPageName()
        {
            return Resources.DeliverySettings;
        }

        public override string GetTabPageId()
        {
            return tabPageId;
        }

        public override bool LoadData(System.Windows.Forms.UserControl control)
        {
            // A new controller is built on every load, each time over the shared repository
            // instances.
            var dsController = new DeliverySettingsController(DeliverySettingsRepository.Instance,
                CitiesRepository.Instance, CancelCauseRepository.Instance);
            var dsModel = dsController.CreateDeliverySettingsModel();
            // A null model means the settings can't be loaded yet; the user sees an error, and
            // returning false leaves the page unfilled.
            if (dsModel == null)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Brarovo.Common.Properties.Resources.DeliverySettingsNotAvailableBeforeReplication);
                return false;
            }
            // Subscribed after the model is built and before the control receives it, so filling
            // the child lists isn't reported as edits but later list edits are.
            dsModel.SubscribeToChildEvents();
            ((DeliverySettingsControl)control).LoadData(dsController, dsModel);
            return true;
        }
    }
}
