using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashDrawerDeviceType")]
    public class CashDrawerDeviceType : DeviceTypeBase
    {
        public CashDrawerDeviceType()
        {
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }
    }
}
