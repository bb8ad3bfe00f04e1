using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Maria301DriverSettings")]
    public class Maria301DriverSettings : DeviceSettings
    {
        private int portNumber;

        private int baudRate;

        private string accessKey;

        public Maria301DriverSettings()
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
