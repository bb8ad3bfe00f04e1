using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ScaleDeviceType")]
    public class ScaleDeviceType : DeviceTypeBase
    {
        public ScaleDeviceType()
        {
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }

        protected override AgentDevice NewDevice(Guid id)
        {
            return new ScaleDevice(id);
        }

        public override void CreateDeviceList(Brarovo.Configuration.IDeviceListCreator creator)
        {
            creator.Create(this);
        }

        public override IEnumerable<AgentDevice> GetRegisteredDevices()
        {
            return EntityManager.INSTANCE.GetAll<ScaleDevice>();
        }
    }
}
