using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EpitomeDriver")]
    public class EpitomeDriver : PrinterDriver
    {
        private object epitomeDriverSettings;

        public EpitomeDriver()
        {
        }

        public object EpitomeDriverSettings
        {
            get { return epitomeDriverSettings; }
            set { epitomeDriverSettings = value; }
        }
    }
}
