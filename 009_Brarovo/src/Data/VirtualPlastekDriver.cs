using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VirtualPlastekDriver")]
    public class VirtualPlastekDriver : PrinterDriver
    {
        private VirtualPlastekSettings settings;

        public VirtualPlastekDriver()
        {
        }

        public VirtualPlastekSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }
    }
}
