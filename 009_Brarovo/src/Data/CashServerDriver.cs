using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashServerDriver")]
    public class CashServerDriver : PrinterDriver
    {
        private IPrinterDevice printerDevice;

        private bool emulateFiscalReports;

        private bool emulateFiscalCheques;

        private bool emulateDayShift;

        public CashServerDriver()
        {
        }

        public CashServerDriver(IPrinterDevice printerDevice)
        {
            this.printerDevice = printerDevice;
        }

        public bool EmulateDayShift
        {
            get { return emulateDayShift; }
            set { emulateDayShift = value; }
        }

        public bool EmulateFiscalCheques
        {
            get { return emulateFiscalCheques; }
            set { emulateFiscalCheques = value; }
        }

        public bool EmulateFiscalReports
        {
            get { return emulateFiscalReports; }
            set { emulateFiscalReports = value; }
        }

        public IPrinterDevice PrinterDevice
        {
            get { return printerDevice; }
            set { printerDevice = value; }
        }
    }
}
