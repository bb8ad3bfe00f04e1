using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SparkFnDriverSettings")]
    public class SparkFnDriverSettings : DeviceSettings
    {
        private string ofdProtocolVersion;

        private int font0Width;

        private int cashNumber;

        private string accessKey;

        public SparkFnDriverSettings()
        {
        }

        public string AccessKey
        {
            get { return accessKey; }
            set { accessKey = value; }
        }

        public int CashNumber
        {
            get { return cashNumber; }
            set { cashNumber = value; }
        }

        public int Font0Width
        {
            get { return font0Width; }
            set { font0Width = value; }
        }

        public string OfdProtocolVersion
        {
            get { return ofdProtocolVersion; }
            set { ofdProtocolVersion = value; }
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
