using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EpitomeDriver")]
    public class EpitomeDriver : PrinterDriver
    {
        private EpitomeDriverSettings epitomeDriverSettings;

        public EpitomeDriver()
        {
        }

        public EpitomeDriverSettings EpitomeDriverSettings
        {
            get { return epitomeDriverSettings; }
            set { epitomeDriverSettings = value; }
        }
    }
}
