using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TerminalsSettings")]
    public class TerminalsSettings
    {
        private object reservePrintersBindings;

        private List<object> billPrintersBindings;

        public TerminalsSettings()
        {
        }

        public List<object> BillPrintersBindings
        {
            get { return billPrintersBindings; }
            set { billPrintersBindings = value; }
        }

        public object ReservePrintersBindings
        {
            get { return reservePrintersBindings; }
            set { reservePrintersBindings = value; }
        }
    }
}
