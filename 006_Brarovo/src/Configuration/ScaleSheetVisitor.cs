/*
 * Moves scale driver settings between a ScaleDriverSettings object and the fields of a ScaleSheet,
 * in both directions. Store fills the sheet from the settings and Load copies the sheet's values
 * back into them. The terminal is the one value that does not travel through the settings: both
 * methods read or write it on the sheet's ScaleDevice, so that device must be set before either is
 * called.
 */
using Microsoft.Win32;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    internal class ScaleSheetVisitor : DeviceSettingsVisitor
    {
        /// <summary>
        /// Shared by all instances and read once from the resources; used only when the settings
        /// carry no code page.
        /// </summary>
        private readonly static string DefaultCodePage = Configuration.Properties.Resources.DeviceDefaultCodePage;
        private readonly ScaleSheet sheet;

        public ScaleSheetVisitor(ScaleSheet sheet)
        {
            this.sheet = sheet;
        }

        public override void Store(ScaleDriverSettings settings)
        {
            sheet.ScaleName = settings.ScaleName;
            sheet.PortNumber = settings.PortNumber;
            sheet.TimeStable = settings.TimeStableInMs;
            sheet.DescriptionWidth = settings.LabelDescriptionWidth;
            // A null or empty code page falls back to the resource default, so the sheet never
            // shows a blank value.
            sheet.CodePage = !string.IsNullOrEmpty(settings.CodePage) ? settings.CodePage : DefaultCodePage;
            sheet.PortTimeout = settings.PortTimeoutInMs;
            sheet.PortType = settings.PortType;
            sheet.Address = settings.Address;
            sheet.RemoteTcpPort = settings.RemoteTcpPort;
            sheet.LocalUdpPort = settings.LocalUdpPort;
            sheet.RemoteUdpPort = settings.RemoteUdpPort;
            sheet.Password = settings.Password;
            sheet.BaudRate = settings.BaudRate;
            sheet.PriceFormat = settings.PriceFormat;
            sheet.Terminal = sheet.ScaleDevice.Terminal;
            sheet.DriverType = settings.Driver;
            // Only hides these controls; nothing in this class shows them again for other drivers.
            if (sheet.ScaleDevice.Driver is DigiScaleDriver)
            {
                sheet.labelPortNumber.Visible = false;
                sheet.spinPortNumber.Visible = false;
            }
        }

        public override void Load(ScaleDriverSettings settings)
        {
            settings.ScaleName = sheet.ScaleName;
            settings.PortNumber = sheet.PortNumber;
            settings.TimeStableInMs = sheet.TimeStable;
            settings.LabelDescriptionWidth = sheet.DescriptionWidth;
            // Copied as-is, so a default chosen in Store is saved into the settings here.
            settings.CodePage = sheet.CodePage;
            settings.PortTimeoutInMs = sheet.PortTimeout;
            settings.PortType = sheet.PortType;
            settings.Address = sheet.Address;
            settings.RemoteTcpPort = sheet.RemoteTcpPort;
            settings.LocalUdpPort = sheet.LocalUdpPort;
            settings.RemoteUdpPort = sheet.RemoteUdpPort;
            settings.Password = sheet.Password;
            settings.BaudRate = sheet.BaudRate;
            settings.PriceFormat = sheet.PriceFormat;
            // Goes back to the device rather than the settings, mirroring Store.
            sheet.ScaleDevice.Terminal = sheet.Terminal;
            settings.Driver = sheet.DriverType;
        }
    }
}
