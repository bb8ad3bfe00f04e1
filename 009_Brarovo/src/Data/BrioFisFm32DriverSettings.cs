using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BrioFisFm32DriverSettings")]
    public class BrioFisFm32DriverSettings : DeviceSettings
    {
        private int font0Width;

        private int font0Attribute;

        private InternalCustomerDisplaySettings customerDisplaySettings;

        public int Font0Width
        {
            get { return font0Width; }
            set { font0Width = value; }
        }

        public int Font0Attribute
        {
            get { return font0Attribute; }
            set { font0Attribute = value; }
        }

        public InternalCustomerDisplaySettings CustomerDisplaySettings
        {
            get { return customerDisplaySettings; }
            set { customerDisplaySettings = value; }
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
