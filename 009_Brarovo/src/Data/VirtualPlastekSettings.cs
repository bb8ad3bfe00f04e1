using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VirtualPlastekSettings")]
    public class VirtualPlastekSettings : PlastekSettings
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
