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

        /// <summary>
        /// Takes over what the device's earlier settings kept; plain settings keep nothing.
        /// </summary>
        public virtual void FillPreviousSettings(Brarovo.Common.PreviousDeviceSettings previousSettings)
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

        /// <summary>
        /// Copies what the visitor holds into these settings (see DeviceSettingsVisitor).
        /// </summary>
        public virtual void Load(DeviceSettingsVisitor visitor)
        {
        }

        /// <summary>
        /// Hands these settings to the visitor (see DeviceSettingsVisitor).
        /// </summary>
        public virtual void Store(DeviceSettingsVisitor visitor)
        {
        }

        /// <summary>
        /// Builds the settings sheet for these settings through the creator's overload for their type.
        /// </summary>
        public virtual Brarovo.Configuration.IValidator CreateConfigPage(Brarovo.Configuration.IConfigPageCreator creator, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings)
        {
            return null;
        }

        /// <summary>
        /// Checks the OFD data-transfer settings; settings without OFD data are always valid.
        /// </summary>
        public virtual bool ValidateOfd(DeviceSettingsVisitor visitor, out string info)
        {
            info = null;
            return true;
        }

        /// <summary>
        /// Checks the device password; settings without password rules take any password.
        /// </summary>
        public virtual bool ValidatePassword(string password)
        {
            return true;
        }
    }
}
