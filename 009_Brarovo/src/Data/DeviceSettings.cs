using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeviceSettings")]
    public class DeviceSettings
    {
        public DeviceSettings()
        {
        }

        public void FillPreviousSettings(object arg0)
        {
        }

        public void Load(object arg0)
        {
        }

        public void Store(object arg0)
        {
        }

        public bool ValidateOfd(object arg0, object arg1)
        {
            return default(bool);
        }

        public bool ValidatePassword(object arg0)
        {
            return default(bool);
        }
    }
}
