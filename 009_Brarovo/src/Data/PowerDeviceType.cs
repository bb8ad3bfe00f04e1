using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PowerDeviceType")]
    public class PowerDeviceType : DeviceTypeBase
    {
        public PowerDeviceType()
        {
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }
    }
}
