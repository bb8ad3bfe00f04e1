using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CustomerDisplayDeviceType")]
    public class CustomerDisplayDeviceType : DeviceTypeBase
    {
        public CustomerDisplayDeviceType()
        {
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }
    }
}
