using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CardProcessingDeviceType")]
    public class CardProcessingDeviceType : DeviceTypeBase
    {
        public CardProcessingDeviceType()
        {
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }

        protected override AgentDevice NewDevice(Guid id)
        {
            return new CardProcessingDevice(id);
        }

        public override void CreateDeviceList(Brarovo.Configuration.IDeviceListCreator creator)
        {
            creator.Create(this);
        }

        public override IEnumerable<AgentDevice> GetRegisteredDevices()
        {
            return EntityManager.INSTANCE.GetAll<CardProcessingDevice>();
        }
    }
}
