using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a device driven by an outside driver: the driver describes its own settings.
    /// </summary>
    [DataClass("ExternalDeviceSettings")]
    public class ExternalDeviceSettings : DeviceSettings
    {
        private List<ExternalDeviceSetting> settings = new List<ExternalDeviceSetting>();

        public List<ExternalDeviceSetting> Settings
        {
            get { return settings; }
            set { settings = value; }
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
