using System.Windows.Forms;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
    /// <summary>
    /// The delivery logistics settings tab.
    /// </summary>
    public class LogisticsSettingsTabPage : BaseTabPage
    {
        private const string tabPageId = "logisticsSettingsTabPage";

        public LogisticsSettingsTabPage() : base(Resources.LogisticsSettings)
        {
        }

        public override UserControl CreateControl()
        {
            return new LogisticsSettingsControl();
        }

        public override string GetTabPageName()
        {
            return Resources.LogisticsSettings;
        }

        public override string GetTabPageId() => tabPageId;

        public override bool LoadData(UserControl control)
        {
            var controller = new LogisticsSettingsController(LogisticsSettingsRepository.Instance);
            ((LogisticsSettingsControl)control).LoadData(controller, controller.CreateLogisticsSettingsModel());
            return true;
        }
    }
}
