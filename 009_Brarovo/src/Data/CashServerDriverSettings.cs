using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashServerDriverSettings")]
    public class CashServerDriverSettings : DeviceSettings
    {
        public CashServerDriverSettings()
        {
        }

        public CashServerDriverSettings(object arg0)
        {
        }
    }
}
