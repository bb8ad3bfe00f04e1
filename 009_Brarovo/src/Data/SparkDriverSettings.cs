using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SparkDriverSettings")]
    public class SparkDriverSettings : DeviceSettings
    {
        private RestaurantPrintOption restaurantPrintOption;

        private string prepayRegisterId;

        private int portNumber;

        private int font0Width;

        private int cashNumber;

        private int baudRate;

        private string accessKey;

        public SparkDriverSettings()
        {
        }

        public string AccessKey
        {
            get { return accessKey; }
            set { accessKey = value; }
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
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

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public string PrepayRegisterId
        {
            get { return prepayRegisterId; }
            set { prepayRegisterId = value; }
        }

        public RestaurantPrintOption RestaurantPrintOption
        {
            get { return restaurantPrintOption; }
            set { restaurantPrintOption = value; }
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
