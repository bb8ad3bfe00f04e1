/*
 * Shows the terminal workload report menu item whenever the configured delivery delay prediction
 * mode is anything other than Disabled.
 */
namespace Brarovo.UI.Common.MenuItemsVisibleConditions {

    public sealed class TerminalWorkloadReportVisible : IMenuItemVisibleCondition {

        public bool IsVisible() {
            return Brarovo.Common.RmsConfig.GetDeliveryDelayPredictionMode() !=
                   Brarovo.Common.Services.DeliveryServices.DeliveryDelayPrediction.DeliveryDelayPredictionServiceMode.Disabled;
        }

    }

}
