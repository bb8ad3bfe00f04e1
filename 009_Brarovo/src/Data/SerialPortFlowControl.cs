using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SerialPortFlowControl")]
    public class SerialPortFlowControl
    {
        public static readonly SerialPortFlowControl NONE = new SerialPortFlowControl("NONE");
        public static readonly SerialPortFlowControl XON_XOFF = new SerialPortFlowControl("XON_XOFF");
        public static readonly SerialPortFlowControl RTS_CTS = new SerialPortFlowControl("RTS_CTS");

        public static readonly SerialPortFlowControl[] VALUES = { NONE, XON_XOFF, RTS_CTS };

        private readonly string name;

        private SerialPortFlowControl(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
