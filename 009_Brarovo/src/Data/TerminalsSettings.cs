using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TerminalsSettings")]
    public class TerminalsSettings
    {
        private Dictionary<Terminal, IPrinterDevice> reservePrintersBindings = new Dictionary<Terminal, IPrinterDevice>();

        private Dictionary<Terminal, IPrinterDevice> billPrintersBindings = new Dictionary<Terminal, IPrinterDevice>();

        public TerminalsSettings()
        {
        }

        public Dictionary<Terminal, IPrinterDevice> BillPrintersBindings
        {
            get { return billPrintersBindings; }
            set { billPrintersBindings = value; }
        }

        public Dictionary<Terminal, IPrinterDevice> ReservePrintersBindings
        {
            get { return reservePrintersBindings; }
            set { reservePrintersBindings = value; }
        }
    }
}
