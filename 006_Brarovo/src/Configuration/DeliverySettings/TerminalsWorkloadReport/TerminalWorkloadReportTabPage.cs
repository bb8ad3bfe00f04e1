using System.Windows.Forms;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.UI.Common;
using Brarovo.Plugin.Delivery.DeliveryTerminals;

namespace Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport
{
    /// <summary>
    /// The delivery terminals' workload report tab.
    /// </summary>
    public class TerminalWorkloadReportTabPage : BaseTabPage
    {
        private const string tabPageId = "terminalWorkloadReportTabPage";

        public TerminalWorkloadReportTabPage() : base(Resources.TerminalWorkloadReport)
        {
        }

        public override UserControl CreateControl()
        {
            return new TerminalWorkloadReportControl();
        }

        public override string GetTabPageName()
        {
            return Resources.TerminalWorkloadReport;
        }

        public override string GetTabPageId() => tabPageId;

        public override bool LoadData(UserControl control)
        {
            var controller = new TerminalsWorkloadReportController(DeliveryTerminalRepository.Instance, DeliveryExchangeStateRepository.Instance);
            ((TerminalWorkloadReportControl)control).LoadData(controller, controller.CreateTerminalsWorkloadModel());
            return true;
        }
    }
}
