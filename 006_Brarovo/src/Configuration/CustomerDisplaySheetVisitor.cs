/*
 * Copies customer-display settings between a CustomerDisplaySheet and device settings objects,
 * with one Store and Load overload pair per settings type. Store fills the sheet from the settings
 * and Load writes the sheet's values back. The terminal is in neither settings object: Store reads
 * it from the sheet's Device and Load writes it back there.
 */
using Brarovo.Data;

namespace Brarovo.Configuration
{
    internal class CustomerDisplaySheetVisitor : DeviceSettingsVisitor
    {
        /// <summary>
        /// Every overload dereferences its Device, so that must be non-null.
        /// </summary>
        private readonly CustomerDisplaySheet sheet;

        public CustomerDisplaySheetVisitor(CustomerDisplaySheet sheet)
        {
            this.sheet = sheet;
        }

        #region DeviceSettingsVisitor.

        public override void Store(FV2029Settings s)
        {
            this.sheet.PortType = s.PortType;
            this.sheet.PortNumber = s.PortNumber;
            this.sheet.BaudRate = s.BaudRate;
            this.sheet.CommandSet = s.CommandSet;
            this.sheet.Brightness = s.Brightness;
            // IdleTimeMillis is copied without conversion, so both hold the same number.
            this.sheet.IdleTime = s.IdleTimeMillis;
            this.sheet.IdleText = s.IdleText;
            this.sheet.CodePage = s.CodePage;
            this.sheet.ScrollIdleText = s.ScrollIdleText;
            this.sheet.Terminal = sheet.Device.Terminal;
        }

        public override void Load(FV2029Settings s)
        {
            s.PortType = this.sheet.PortType;
            s.PortNumber = this.sheet.PortNumber;
            s.BaudRate = this.sheet.BaudRate;
            s.CommandSet = this.sheet.CommandSet;
            s.Brightness = this.sheet.Brightness;
            s.IdleTimeMillis = this.sheet.IdleTime;
            s.IdleText = this.sheet.IdleText;
            s.CodePage = this.sheet.CodePage;
            s.ScrollIdleText = this.sheet.ScrollIdleText;
            sheet.Device.Terminal = sheet.Terminal;
        }

        /// <summary>
        /// OPOS settings carry only four fields, so Store leaves the sheet's port, baud rate,
        /// command set, code page and scroll values untouched.
        /// </summary>
        public override void Store(OposCustomerDisplaySettings s)
        {
            this.sheet.Brightness = s.Brightness;
            this.sheet.IdleTime = s.IdleTimeMillis;
            this.sheet.IdleText = s.IdleText;
            this.sheet.DeviceName = s.DeviceName;
            this.sheet.Terminal = sheet.Device.Terminal;
        }

        public override void Load(OposCustomerDisplaySettings s)
        {
            s.Brightness = this.sheet.Brightness;
            s.IdleTimeMillis = this.sheet.IdleTime;
            s.IdleText = this.sheet.IdleText;
            s.DeviceName = this.sheet.DeviceName;
            sheet.Device.Terminal = sheet.Terminal;
        }

        #endregion
    }
}
