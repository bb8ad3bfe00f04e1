using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FV2029Settings")]
    public class FV2029Settings : DeviceSettings
    {
        private bool scrollIdleText;

        private string portType;

        private int portNumber;

        private int idleTimeMillis;

        private string idleText;

        private string commandSet;

        private string codePage;

        private int brightness;

        private int baudRate;

        public FV2029Settings()
        {
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public int Brightness
        {
            get { return brightness; }
            set { brightness = value; }
        }

        public string CodePage
        {
            get { return codePage; }
            set { codePage = value; }
        }

        public string CommandSet
        {
            get { return commandSet; }
            set { commandSet = value; }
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

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public string PortType
        {
            get { return portType; }
            set { portType = value; }
        }

        public bool ScrollIdleText
        {
            get { return scrollIdleText; }
            set { scrollIdleText = value; }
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
