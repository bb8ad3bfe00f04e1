/*
 * Moves serial port settings between power device driver settings and the sheet: Store fills the
 * sheet, Load writes it back, and each copies the table channel map between sheet and device.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration {
    internal class PowerDeviceSheetVisitor : DeviceSettingsVisitor {

        private readonly PowerDeviceSheet sheet;

        public PowerDeviceSheetVisitor(PowerDeviceSheet sheet) {
            this.sheet = sheet;
        }

        public override void Store(PowerDeviceDriverSettings s) {
            this.sheet.PortNumber = s.PortNumber;
            this.sheet.BaudRate = s.BaudRate;
            this.sheet.Parity = s.Parity;
            this.sheet.TableChannelMap.AddRange(this.sheet.device.TableChannelMap);
        }

        public override void Load(PowerDeviceDriverSettings s) {
            s.PortNumber = this.sheet.PortNumber;
            s.BaudRate = this.sheet.BaudRate;
            s.Parity = this.sheet.Parity;
            // Clearing first leaves the device map an exact copy of the sheet's entries, not an
            // accumulation.
            this.sheet.device.TableChannelMap.Clear();
            this.sheet.device.TableChannelMap.AddRange(this.sheet.TableChannelMap);
        }
    }
}
