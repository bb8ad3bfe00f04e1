using Brarovo.UI.Plastek;
using Brarovo.Data;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration
{
    using Brarovo.Framework.Data;
    using UI.Common;

    /// <summary>
    /// Shows the card-processing settings sheet for a virtual agent device. It reuses PlastekSheet,
    /// hides the controls this device does not use, and starts from default settings when the
    /// driver has none. After the settings are applied, it sends the device to the agent service
    /// for setup.
    /// </summary>
    public class VirtualPlastekSheet : PlastekSheet
    {
        protected override PlastekSheetVisitor CreateSheetVisitor(PlastekSheet sheet)
        {
            return new VirtualPlastekSheetVisitor(sheet);
        }

        private static VirtualPlastekSettings CreateDefaultSettings(VirtualPlastekDriver driver)
        {
            var settings = new VirtualPlastekSettings("CardProcessing", "https://localhost/", 1, 1, 1, string.Empty, string.Empty, string.Empty);
            // The defaults are also stored on the driver, so the base sheet and the driver share
            // one settings object.
            driver.Settings = settings;
            return settings;
        }

        public VirtualPlastekSheet(AgentDevice device)
            : base(
                device,
                ((VirtualPlastekDriver)device.Driver).Settings ?? CreateDefaultSettings((VirtualPlastekDriver)device.Driver))
        {
        }

        protected override void StoreServerSettings()
        {
        }

        protected override void UpdateControlsStateOverride()
        {
            checkEditStandalone.Visible = false;
            labelPointOfSale.Visible = false;
            rcPointOfSale.Visible = false;
            checkEditBonusEnabled.Visible = false;
            tabPageMenuSettings.Visible = false;
        }

        public override void PostApplySettings()
        {
            // Devices that EntityManager does not yet hold are not sent for remote setup.
            if (!EntityManager.INSTANCE.Contains(Device.Id))
            {
                return;
            }

            // Copies the sheet's values into the driver settings before the device is sent.
            visitor.Load(((VirtualPlastekDriver)Device.Driver).Settings);

            var call = ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(Device));
            var helper = new AsyncCallHelper<AgentPostResult>()
                {
                    Message = string.Format(Resources.EdelweissSheetWaitForDeviceConfigure, System.Environment.NewLine),
                    ErrorMessage = Resources.EdelweissSheetDeviceSettingsChangeFailed,
                    CancelMessage = string.Format(Resources.EdelweissSheetDeviceConfigureInterruptedByUser, System.Environment.NewLine)
                };

            // Runs the SetupDevice call and shows the wait, error and cancel messages set above.
            helper.Call(call);
        }

        private sealed class VirtualPlastekSheetVisitor : PlastekSheetVisitor
        {
            public VirtualPlastekSheetVisitor(PlastekSheet sheet) : base(sheet)
            {
            }

            /// <summary>
            /// On top of the base fields, the sheet's default terminal id is copied into the
            /// settings; Store below copies it back the other way.
            /// </summary>
            public override void Load(VirtualPlastekSettings settings)
            {
                Load((PlastekSettings)settings);
                settings.PlastekTerminalId = Sheet.DefaultTerminalId;
            }

            public override void Store(VirtualPlastekSettings settings)
            {
                Store((PlastekSettings)settings);
                Sheet.DefaultTerminalId = settings.PlastekTerminalId;
            }
        }
    }
}
