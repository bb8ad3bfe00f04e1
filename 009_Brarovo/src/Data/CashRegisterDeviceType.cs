using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashRegisterDeviceType")]
    public class CashRegisterDeviceType : DeviceTypeBase
    {
        private string prompt;

        private List<object> driverSettings;

        public CashRegisterDeviceType()
        {
        }

        public List<object> DriverSettings
        {
            get { return driverSettings; }
            set { driverSettings = value; }
        }

        public string Prompt
        {
            get { return prompt; }
            set { prompt = value; }
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }
    }
}
