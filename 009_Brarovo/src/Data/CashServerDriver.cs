using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashServerDriver")]
    public class CashServerDriver : PrinterDriver
    {
        private CashRegister printerDevice;

        private bool emulateFiscalReports;

        private bool emulateFiscalCheques;

        private object emulateDayShift;

        public CashServerDriver()
        {
        }

        public CashServerDriver(object arg0)
        {
        }

        public object EmulateDayShift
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

        public CashRegister PrinterDevice
        {
            get { return printerDevice; }
            set { printerDevice = value; }
        }
    }
}
