using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeviceSettings")]
    public class DeviceSettings
    {
        private string javaDriver;

        private string javaDevice;

        private string friendlyName;

        private bool autorun;

        public DeviceSettings()
        {
        }

        public bool Autorun
        {
            get { return autorun; }
            set { autorun = value; }
        }

        public void FillPreviousSettings(object arg0)
        {
        }

        public string FriendlyName
        {
            get { return friendlyName; }
            set { friendlyName = value; }
        }

        public string JavaDevice
        {
            get { return javaDevice; }
            set { javaDevice = value; }
        }

        public string JavaDriver
        {
            get { return javaDriver; }
            set { javaDriver = value; }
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
