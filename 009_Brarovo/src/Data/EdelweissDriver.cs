using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EdelweissDriver")]
    public class EdelweissDriver : PrinterDriver
    {
        private EdelweissDriverSettings edelweissDriverSettings;

        public EdelweissDriver()
        {
        }

        public EdelweissDriverSettings EdelweissDriverSettings
        {
            get { return edelweissDriverSettings; }
            set { edelweissDriverSettings = value; }
        }
    }
}
