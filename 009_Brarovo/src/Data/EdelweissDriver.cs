using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EdelweissDriver")]
    public class EdelweissDriver : PrinterDriver
    {
        private object edelweissDriverSettings;

        public EdelweissDriver()
        {
        }

        public object EdelweissDriverSettings
        {
            get { return edelweissDriverSettings; }
            set { edelweissDriverSettings = value; }
        }
    }
}
