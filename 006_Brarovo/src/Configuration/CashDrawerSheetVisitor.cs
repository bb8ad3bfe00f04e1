/*
 * Copies the three cash drawer values between CashDrawerDriverSettings and a CashDrawerSheet:
 * Store fills the sheet from the settings, and Load fills the settings from the sheet.
 */
using Brarovo.Data;

namespace Brarovo.Configuration
{
    class CashDrawerSheetVisitor : DeviceSettingsVisitor
    {
        private readonly CashDrawerSheet sheet;

        public CashDrawerSheetVisitor(CashDrawerSheet sheet)
        {
            this.sheet = sheet;
        }

        public override void Store(CashDrawerDriverSettings s)
        {
            // Setting OutOfProc ticks the sheet's check box, which raises its CheckedChanged
            // handler.
            sheet.OutOfProc = s.OutOfProc;
            sheet.Name = s.Name;
            sheet.PortType = s.PortType;
        }

        public override void Load(CashDrawerDriverSettings s)
        {
            s.OutOfProc = sheet.OutOfProc;
            s.Name = sheet.Name;
            s.PortType = sheet.PortType;
        }
    }
}
