/*
 * Copies OPOS printer settings both ways between a settings object, the device's driver and an
 * editing sheet.
 */
using Brarovo.Data;

namespace Brarovo.Configuration {
	internal class OPOSPrinterSheetVisitor : DeviceSettingsVisitor {
		private readonly OPOSPrinterSheet sheet;

		public OPOSPrinterSheetVisitor(OPOSPrinterSheet sheet) {
			this.sheet = sheet;
		}

		/// <summary>
		/// Fills the sheet: the name comes from the settings, but the three font widths come from
		/// the sheet's device driver, which must be an OPOSPrinterDriver or the casts throw.
		/// </summary>
		public override void Store(OPOSPrinterDriverSettings s) {
			sheet.PrinterName = s.PrinterName;
			sheet.Font0Width = ((OPOSPrinterDriver)sheet.device.Driver).OposFont0Width;
			sheet.Font1Width = ((OPOSPrinterDriver)sheet.device.Driver).OposFont1Width;
			sheet.Font2Width = ((OPOSPrinterDriver)sheet.device.Driver).OposFont2Width;
		}

		/// <summary>
		/// Reverse of Store: font widths go straight to the driver, not into s.
		/// </summary>
		public override void Load(OPOSPrinterDriverSettings s) {
			s.PrinterName = sheet.PrinterName;
			((OPOSPrinterDriver)sheet.device.Driver).OposFont0Width = sheet.Font0Width;
			((OPOSPrinterDriver)sheet.device.Driver).OposFont1Width = sheet.Font1Width;
			((OPOSPrinterDriver)sheet.device.Driver).OposFont2Width = sheet.Font2Width;
		}
	}
}
