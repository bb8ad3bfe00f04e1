using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashDrawerDriverSettings")]
    public class CashDrawerDriverSettings : DeviceSettings
    {
        private string portType;

        private bool outOfProc;

        private string name;

        public CashDrawerDriverSettings()
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool OutOfProc
        {
            get { return outOfProc; }
            set { outOfProc = value; }
        }

        public string PortType
        {
            get { return portType; }
            set { portType = value; }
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
