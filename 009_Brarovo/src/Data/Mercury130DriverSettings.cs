using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Mercury130DriverSettings")]
    public class Mercury130DriverSettings : DeviceSettings
    {
        private int portNumber;

        private int cashNumber;

        private int cashDrawerCRPort;

        private int cashDrawerCOMPort;

        private int baudRate;

        private string accessKey;

        public Mercury130DriverSettings()
        {
        }

        public string AccessKey
        {
            get { return accessKey; }
            set { accessKey = value; }
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public int CashDrawerCOMPort
        {
            get { return cashDrawerCOMPort; }
            set { cashDrawerCOMPort = value; }
        }

        public int CashDrawerCRPort
        {
            get { return cashDrawerCRPort; }
            set { cashDrawerCRPort = value; }
        }

        public int CashNumber
        {
            get { return cashNumber; }
            set { cashNumber = value; }
        }

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public override void Load(DeviceSettingsVisitor visitor)
        {
            visitor.Load(this);
        }

        public override void Store(DeviceSettingsVisitor visitor)
        {
            visitor.Store(this);
        }

        public override Brarovo.Configuration.IValidator CreateConfigPage(Brarovo.Configuration.IConfigPageCreator creator, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings)
        {
            return creator.Create(this, previousDeviceSettings);
        }
    }
}
