using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VirtualPlastekSettings")]
    public class VirtualPlastekSettings : DeviceSettings
    {
        private string plastekTerminalId;

        public VirtualPlastekSettings()
        {
        }

        public VirtualPlastekSettings(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7)
        {
        }

        public string PlastekTerminalId
        {
            get { return plastekTerminalId; }
            set { plastekTerminalId = value; }
        }
    }
}
