using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OposCustomerDisplaySettings")]
    public class OposCustomerDisplaySettings : DeviceSettings
    {
        private int idleTimeMillis;

        private string idleText;

        private string deviceName;

        private int brightness;

        public OposCustomerDisplaySettings()
        {
        }

        public int Brightness
        {
            get { return brightness; }
            set { brightness = value; }
        }

        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        public string IdleText
        {
            get { return idleText; }
            set { idleText = value; }
        }

        public int IdleTimeMillis
        {
            get { return idleTimeMillis; }
            set { idleTimeMillis = value; }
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
