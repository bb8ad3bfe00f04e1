using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PreviousDeviceSettings")]
    public class PreviousDeviceSettings
    {
        private int portNumber;

        private object hostPort;

        private string hostAddress;

        private object fullCheque;

        private Guid deviceId;

        private int cashNumber;

        private int baudRate;

        public PreviousDeviceSettings()
        {
        }

        public PreviousDeviceSettings(object arg0)
        {
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public int CashNumber
        {
            get { return cashNumber; }
            set { cashNumber = value; }
        }

        public Guid DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        public object FullCheque
        {
            get { return fullCheque; }
            set { fullCheque = value; }
        }

        public string HostAddress
        {
            get { return hostAddress; }
            set { hostAddress = value; }
        }

        public object HostPort
        {
            get { return hostPort; }
            set { hostPort = value; }
        }

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }
    }
}
