using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeviceSettingsVisitor")]
    public class DeviceSettingsVisitor
    {
        public DeviceSettingsVisitor()
        {
        }

        public void Load(object arg0)
        {
        }
    }
}
