/*
 * Settings tab that creates a MidaRex1SettingsControl and fills it from a controller. The
 * controller is built over the settings repository singleton and the connection tab passed in.
 * LoadData refuses to open the page, showing an error and returning false, when replication is
 * configured but no settings record exists yet.
 */
using System.Windows.Forms;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;

using Brarovo.UI.Common.Helpers;

using Brarovo.UI.Properties;

namespace Brarovo.UI.MidaRex
{
    public class MidaRex1SettingsTabPage : BaseTabPage
    {
        private readonly ITabPage braratroBizConnectionTab;

        public MidaRex1SettingsTabPage(string tabName, ITabPage braratroBizConnectionTab) : base(tabName)
        {
            this.braratroBizConnectionTab = braratroBizConnectionTab;
        }

        private const string PageId = "MidaRex1SettingsTabPage";

        public override UserControl CreateControl()
        {
            return new MidaRex1SettingsControl();
        }

        public override string GetTabPageId()
        {
            return PageId;
        }

        public override bool LoadData(UserControl control)
        {
            if (CompanySetup.IsReplicationConfigured && !MidaRex1SettingsRepository.Instance.SingletonExists)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
                    string.Format(Resources.MidaRex1SettingsNotAvailableBeforeReplication,
                        "braratroCard", "braratroChain"));
                return false;
            }
            var controller = new MidaRex1SettingsController(MidaRex1SettingsRepository.Instance, braratroBizConnectionTab);
            var model = controller.CreateModel();

            ((MidaRex1SettingsControl)control).LoadData(controller, model);

            return true;
        }
    }
}
