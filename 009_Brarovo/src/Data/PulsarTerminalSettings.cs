using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Connection of one Pulsar pin pad: control address, port and timeout, terminal id and its COM port.</summary>
    [DataClass("PulsarTerminalSettings")]
    public class PulsarTerminalSettings
    {
        public PulsarTerminalSettings()
        {
        }

        public PulsarTerminalSettings(string controlAddress, int controlPort, int controlTimeout, string terminalId, int comPort, int baudRate)
        {
            ControlAddress = controlAddress;
            ControlPort = controlPort;
            ControlTimeout = controlTimeout;
            TerminalId = terminalId;
            ComPort = comPort;
            BaudRate = baudRate;
        }

        public string ControlAddress { get; set; }

        public int ControlPort { get; set; }

        public int ControlTimeout { get; set; }

        public string TerminalId { get; set; }

        public int ComPort { get; set; }

        public int BaudRate { get; set; }
    }
}
