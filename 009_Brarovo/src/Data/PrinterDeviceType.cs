using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrinterDeviceType")]
    public class PrinterDeviceType : DeviceTypeBase
    {
        public PrinterDeviceType()
        {
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }
    }
}
