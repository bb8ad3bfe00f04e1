using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChequePrinterStub")]
    public class ChequePrinterStub : PrinterDriver
    {
        private CashRegister printerDevice;

        private object emulateFiscalReports;

        private bool emulateFiscalCheques;

        private object emulateDayShift;

        public ChequePrinterStub()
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

        public object EmulateFiscalReports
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
